/*
 * Sends one login record built from the first two command-line arguments, then flushes.
 */
#:project ../src/Utilities/Utilities.csproj
using Common.Utilities.Entities;
using Microsoft.ApplicationInsights.Extensibility;
using Utilities;

Logging.LoginUserInfo(new UserLoginDO { UserID = args[0], SubModule = args[1] });
TelemetryConfiguration.Active.TelemetryChannel.Flush();
