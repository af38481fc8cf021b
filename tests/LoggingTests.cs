/*
 * Tests the login logger by making the test class itself the global telemetry channel, so every
 * item the logger sends is added to a list that each test then checks in order.
 */
using System.Collections.Generic;
using Common.Utilities.Entities;
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Utilities;
using Xunit;

public class LoggingTests : ITelemetryChannel
{
    readonly List<ITelemetry> sent = new();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with an empty list.
    /// </summary>
    public LoggingTests() => TelemetryConfiguration.Active.TelemetryChannel = this;

    public bool? DeveloperMode { get; set; }
    public string EndpointAddress { get; set; }
    void ITelemetryChannel.Send(ITelemetry item) => sent.Add(item);
    void ITelemetryChannel.Flush() { }
    public void Dispose() { }

    [Fact]
    public void SendsEventAndTrace()
    {
        Logging.LoginUserInfo(new UserLoginDO { UserID = "alice", SubModule = "Leave" });

        // Expects the event first, then the trace.
        Assert.Equal(2, sent.Count);
        var e = Assert.IsType<EventTelemetry>(sent[0]);
        Assert.Equal("ePSLogs", e.Name);
        Assert.Equal("alice", e.Properties["UserID"]);
        Assert.Equal("Leave", e.Properties["SubModule"]);
        var t = Assert.IsType<TraceTelemetry>(sent[1]);
        Assert.Equal("User: aliceBOT action: Leave", t.Message);
        Assert.Equal(SeverityLevel.Information, t.SeverityLevel);
    }

    [Fact]
    public void NullUserIdIsStillSent()
    {
        Logging.LoginUserInfo(new UserLoginDO { SubModule = "Leave" });
        // A missing UserID still yields both items.
        Assert.Equal(2, sent.Count);
    }
}
