using System.Collections.Generic;
using GarroNix.SpeedMT4;
using Xunit;

public class SmokeTests
{
    [Fact]
    public void SerializeRoundTrip()
    {
        var d = new Dictionary<string, string> { { "a", "b=c" } };
        Assert.Equal("b=c", CommunicationUtility.Deserialize(CommunicationUtility.Serialize(d))["a"]);
    }
}
public class SmokeTests2
{
    [Fact]
    public void GlobalConfig()
    {
        GarroNix.SpeedMT4.Global.Configuration = new GarroNix.SpeedMT4.Configuration();
        Assert.True(GarroNix.SpeedMT4.Global.Configuration.TimeoutSecond > 0);
    }
}
