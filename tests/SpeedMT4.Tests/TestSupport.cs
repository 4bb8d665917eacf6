using System;
using System.IO;
using GarroNix.SpeedMT4;
using Xunit;

// The program keeps its settings in static Global fields, and WinForms under Mono shares one X
// connection, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh temporary folder as {StartupPath}, with the settings objects the start creates.
/// </summary>
public static class TestSupport
{
    public static string NewStartupPath()
    {
        var dir = Path.Combine(Path.GetTempPath(), "SpeedMT4Tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Global.StartupPath = dir;
        Global.ApplicationInitialize = new ApplicationInitialize();
        Global.ApplicationInitialize.FilePath = Path.Combine(dir, "ApplicationInitialize.xml");
        Global.Configuration = new Configuration();
        return dir;
    }
}
