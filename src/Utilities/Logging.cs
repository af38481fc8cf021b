/*
 * Reports one login record to Application Insights by sending a custom event that carries the
 * record's user ID and sub-module as properties; a fresh client is created for each call.
 */
using Common.Utilities.Entities;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;

namespace Utilities
{
    public class Logging
    {
        public static void LoginUserInfo(UserLoginDO loginInfo)
        {
            var telemetryClient = new TelemetryClient();
            var eventTelemetry = new EventTelemetry("ePSLogs");
            eventTelemetry.Properties.Add("UserID", loginInfo.UserID);
            eventTelemetry.Properties.Add("SubModule", loginInfo.SubModule);
            telemetryClient.TrackEvent(eventTelemetry);

            // The same two values are also sent as a plain Information-level trace message,
            // separate from the event above.
            telemetryClient.TrackTrace("User: " + loginInfo.UserID + "BOT action: " + loginInfo.SubModule, SeverityLevel.Information);
        }
    }
}
