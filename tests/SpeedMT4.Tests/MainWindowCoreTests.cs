/*
 * Calls MainWindow's static helpers directly and steers them through Global.Configuration, so no
 * window or terminal is needed. xUnit builds a new instance for each test, so the constructor
 * gives every test a fresh startup path and a revised configuration before it changes any
 * settings.
 */
using System;
using System.IO;
using GarroNix.SpeedMT4;
using Xunit;

/// <summary>
/// The plain-code rules of the main window's core: the saved window info under its two
/// names, the EA version check, the lot shortcuts, the pseudo-pairs, the position rows and the
/// display rules of the position summary.
/// </summary>
public class MainWindowCoreTests
{
    public MainWindowCoreTests()
    {
        TestSupport.NewStartupPath();
        Global.Configuration.ReviseInternal();
    }

    [Fact]
    public void OptionAndHistoryWindowInfoAreSavedInWindowInfo()
    {
        // Replacing WindowInfo makes OptionWindowInfo and HistoryWindowInfo point at its Option
        // and History, as the write through Option at the end shows.
        Global.WindowInfo = new WindowInfo();
        Global.OptionWindowInfo.Left = 321;
        Global.HistoryWindowInfo.Top = 654;
        Global.WindowInfo.Save();

        // what the option and history windows stored is in WindowInfo.xml
        WindowInfo saved = WindowInfo.FromFile(Global.WindowInfo.FilePath, false);
        Assert.Equal(321, saved.Option.Left);
        Assert.Equal(654, saved.History.Top);

        // /DP resets WindowInfo.Option and WindowInfo.History (Application.xaml.cs)
        Global.WindowInfo.Option.Left = -1000000;
        Assert.Equal(-1000000, Global.OptionWindowInfo.Left);
    }

    [Fact]
    public void OtherEaVersionIsReportedAndBlocksOrdersOnlyWhenAsked()
    {
        var other = new TerminalInfo { EAVersion = "0.9" };
        Global.Configuration.IsEAVersionCheck = true;
        Global.Configuration.AllowOrderWhenSameVersion = false;

        // messageLink_Click reads the EA version from the first parentheses
        string message = MainWindow.GetVersionMessage(other);
        Assert.Contains("MT4のEAバージョン", message);
        // The text between the first '(' and the first ')' must be the terminal's EA version
        // alone, here 0.9.
        Assert.Equal("0.9", message.Substring(message.IndexOf('(') + 1, message.IndexOf(')') - message.IndexOf('(') - 1));
        // With AllowOrderWhenSameVersion off a mismatched EA may still order; turning it on blocks
        // orders.
        Assert.True(MainWindow.IsOrderAllowed(other));

        Global.Configuration.AllowOrderWhenSameVersion = true;
        Assert.False(MainWindow.IsOrderAllowed(other));
        // The test expects 1.0 to match the app's EA version, so no message is built.
        Assert.Null(MainWindow.GetVersionMessage(new TerminalInfo { EAVersion = "1.0" }));

        Global.Configuration.IsEAVersionCheck = false;
        Global.Configuration.AllowOrderWhenSameVersion = false;
        // With the check off no message is built, even for a mismatch.
        Assert.Null(MainWindow.GetVersionMessage(other));
    }

    [Fact]
    public void LotShortcutsAddTakeAwayClearAndSet()
    {
        Assert.Equal(0.15m, MainWindow.ApplyLotText(0.1m, "+0.05"));
        // 0.1 - 0.5 = -0.4, which is clamped to 0 rather than going negative.
        Assert.Equal(0m, MainWindow.ApplyLotText(0.1m, "-0.5"));
        Assert.Equal(0m, MainWindow.ApplyLotText(2m, "クリア"));
        Assert.Equal(0.3m, MainWindow.ApplyLotText(2m, "0.3"));
        Assert.Null(MainWindow.ApplyLotText(2m, ""));
    }

    [Fact]
    public void PseudoPairsFollowTheirSettings()
    {
        Global.Configuration.EnabledAllPair = false;
        Global.Configuration.EnabledSelectPair = true;
        Assert.False(MainWindow.IsPairAllowed("ALL"));
        Assert.True(MainWindow.IsPairAllowed("select"));
        Assert.False(MainWindow.IsPairAllowed(" "));

        Assert.Equal("NONSELECTED", MainWindow.GetSelectPair(new string[0]));
        // Repeated pairs collapse to one, so two USDJPY entries give USDJPY, while two different
        // pairs give MULTIPLE.
        Assert.Equal("USDJPY", MainWindow.GetSelectPair(new[] { "USDJPY", "USDJPY" }));
        Assert.Equal("MULTIPLE", MainWindow.GetSelectPair(new[] { "USDJPY", "EURUSD" }));
    }

    [Fact]
    public void PositionRowIsSplitAndRestoredPerField()
    {
        // The fourth field holds a comma and is escaped, so the comma-joined line still splits
        // into five fields.
        string line = string.Join(",", new[] { "101", "2020.01.02 10:00", "buy", CommunicationUtility.EscapeText("1,000.00"), "USDJPY" });
        string[] fields = MainWindow.SplitPositionText(line);

        // Splitting undoes the escape per field and pads to the full PositionFields length,
        // leaving the fields the line lacks empty.
        Assert.Equal(CommunicationUtility.PositionFields.Length, fields.Length);
        Assert.Equal("1,000.00", fields[3]);
        Assert.Equal("USDJPY", fields[4]);
        Assert.Equal("", fields[fields.Length - 1]);
    }

    [Fact]
    public void SummaryFormatsFollowSeparatorAndPlusRules()
    {
        Global.Configuration.NumberSeparator = NumberSeparator.Space;
        Global.Configuration.ShowPlusMode = ShowPlusMode.Visible;

        // 1234.4 rounds to 1234, is grouped with a space and gets a plus under
        // ShowPlusMode.Visible.
        Assert.Equal("+1 234", MainWindow.FormatProfit(1234.4));
        Assert.Equal("-5 000", MainWindow.FormatProfit(-5000));
        // a loss that rounds to nothing is 0, and zero pips get no plus sign
        Assert.Equal("0", MainWindow.FormatProfit(-0.4));
        // Pips keep one decimal, so 0.01 rounds to 0.0.
        Assert.Equal("0.0", MainWindow.FormatPips(0.01));

        Global.Configuration.ShowPlusMode = ShowPlusMode.Hidden;
        Assert.Equal("12.5", MainWindow.FormatPips(12.5));
    }

    [Fact]
    public void SpreadIsShownInPips()
    {
        // A point size of 0.001 or 0.00001 counts ten points per pip (3 gives 0.3, 14 gives 1.4);
        // 0.01 counts one (2 gives 2.0).
        Assert.Equal("0.3", MainWindow.FormatSpread(3, 0.001));
        Assert.Equal("1.4", MainWindow.FormatSpread(14, 0.00001));
        Assert.Equal("2.0", MainWindow.FormatSpread(2, 0.01));
    }

    [Fact]
    public void ThemeSignageOnlyForTheThemeChoice()
    {
        // Only the theme keyword is swapped for the given fallback text; any other signage is kept
        // as written.
        Assert.Equal("売注文", MainWindow.GetSignage("[テーマ使用]", "売注文"));
        Assert.Equal("BID", MainWindow.GetSignage("BID", "売注文"));
    }
}
