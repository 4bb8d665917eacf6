/*
 * Tests that the settings objects create their XML files when missing, save, and load back. Each
 * test first calls TestSupport.NewStartupPath, because the default paths use {StartupPath}, which
 * is expanded from Global.StartupPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GarroNix.Commons;
using GarroNix.SpeedMT4;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void ApplicationInitializeIsCreatedWithDefaultsThenLoadsBack()
    {
        var dir = TestSupport.NewStartupPath();
        // With true, FromFile creates the file with default values when it is missing; with false,
        // a missing file throws FileNotFoundException.
        var init = ApplicationInitialize.FromFile(Path.Combine(dir, "init.xml"), true);
        Assert.True(File.Exists(init.FilePath));
        // The path is stored with its {StartupPath} text unexpanded.
        Assert.Equal(@"{StartupPath}\Configuration.xml", init.ConfigurationPath);

        init.LoggingPath = @"{StartupPath}\Other";
        init.Save();
        Assert.Equal(@"{StartupPath}\Other", ApplicationInitialize.FromFile(init.FilePath, false).LoggingPath);
        Assert.Throws<FileNotFoundException>(() => ApplicationInitialize.FromFile(Path.Combine(dir, "none.xml"), false));
    }

    [Fact]
    public void ConfigurationIsCreatedAtItsPathAndReviseMendsShortLists()
    {
        var dir = TestSupport.NewStartupPath();
        // The default path is {StartupPath}\Configuration.xml, expanded by ProjectUtility.
        var config = new Configuration();
        config.Initialize();
        Assert.True(File.Exists(Path.Combine(dir, "Configuration.xml")));
        Assert.Equal(new[] { "USDJPY", "EURUSD", "EURJPY", "GBPJPY", "ALL", "SELECT" }, config.ShortcutPairList);

        config.TimeoutSecond = 3;
        // A two-entry list is saved, and loading pads it back to nine entries, with every added
        // entry true.
        config.VisibleLotPanelList = new List<bool> { false, false };
        config.Save();
        var loaded = new Configuration();
        loaded.Initialize();
        Assert.Equal(3, loaded.TimeoutSecond);
        Assert.Equal(new[] { false, false, true, true, true, true, true, true, true }, loaded.VisibleLotPanelList);
    }

    [Fact]
    public void WindowInfoSavesAndLoadsTheWindowState()
    {
        var dir = TestSupport.NewStartupPath();
        var info = new WindowInfo();
        info.Initialize();
        Assert.True(File.Exists(Path.Combine(dir, "WindowInfo.xml")));
        Assert.Equal(-1000000, info.Top);

        info.Pair = "EURUSD";
        info.Lot = 0.3m;
        info.Topmost = true;
        // The nested History object is saved and loaded along with the window's own fields.
        info.History.Left = 12;
        info.Save();
        var loaded = new WindowInfo();
        loaded.Initialize();
        Assert.Equal("EURUSD", loaded.Pair);
        Assert.Equal(0.3m, loaded.Lot);
        Assert.True(loaded.Topmost);
        Assert.Equal(12, loaded.History.Left);
    }

    [Fact]
    public void SpecialFolderTextsConvertBothWays()
    {
        var dir = TestSupport.NewStartupPath();
        var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        var documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        // The folder text is replaced and the rest is kept with its backslash.
        // ConvertToSpecialText does the reverse, and null passes through as null.
        Assert.Equal(dir + @"\a.xml", ProjectUtility.ConvertFromSpecialText(@"{StartupPath}\a.xml"));
        Assert.Equal(appData + @"\b", ProjectUtility.ConvertFromSpecialText(@"{ApplicationData}\b"));
        Assert.Equal(documents + @"\c", ProjectUtility.ConvertFromSpecialText(@"{MyDocuments}\c"));
        Assert.Equal(@"{StartupPath}\a.xml", ProjectUtility.ConvertToSpecialText(dir + @"\a.xml"));
        Assert.Equal(@"{ApplicationData}\b", ProjectUtility.ConvertToSpecialText(appData + @"\b"));
        Assert.Null(ProjectUtility.ConvertFromSpecialText(null));
    }
}
