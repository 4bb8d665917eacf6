/*
 * Checks how ExtensionItem derives its name, type and options as soon as Text is set, and how
 * CheckOverlap demotes repeated items. Each case builds an enabled item through Parse and asserts
 * the derived properties.
 */
using System.Collections.Generic;
using GarroNix.SpeedMT4;
using Xunit;

// The ExtensionItem parsing rules the main window's extension slots rely on
// (MainWindow.Extensions.cs).
public class ExtensionTests
{
    private static ExtensionItem Parse(string text)
    {
        // Setting Text is enough to parse: the tests read Name, type and options straight after
        // this initializer.
        return new ExtensionItem() { Text = text, Enabled = true };
    }

    [Fact]
    public void CityTimesFoldIntoWorldTimeWithTheirZone()
    {
        // A city keyword is stored under the world-time name but keeps the city's zone, while the
        // plain world-time keyword gets GMT Standard Time.
        var item = Parse("[ニューヨーク時間]");
        Assert.Equal("[世界時間]", item.Name);
        Assert.Equal("Eastern Standard Time", item.TimeZone);
        Assert.Equal(ExtensionType.Info, item.ExtensionType);
        Assert.False(item.IsCommunication);
        Assert.Equal("GMT Standard Time", Parse("[世界時間]").TimeZone);
    }

    [Fact]
    public void InfoItemsAskTheTerminalAndUtilityItemsAreNotSent()
    {
        var balance = Parse("[口座残高]");
        Assert.True(balance.IsCommunication);
        Assert.True(balance.SendTerminal);
        Assert.False(Parse("[メモ]").SendTerminal);
        // A {SendTerminal=...} option does not change the flag: the option button stays unsent and
        // the close-all button stays sent.
        Assert.False(Parse("[オプションボタン]{SendTerminal=true}").SendTerminal);
        Assert.True(Parse("[全決済ボタン]{SendTerminal=false}").SendTerminal);
    }

    [Fact]
    public void RateAlertSidesFoldIntoOneName()
    {
        var item = Parse("[レートアラート(売値)]");
        Assert.Equal("[レートアラート]", item.Name);
        Assert.Equal("売", item.RateAlertType);
        Assert.True(item.VisibleCheckBox);
    }

    [Fact]
    public void CheckBoxItemsDoNotShowTheNumericCheckBox()
    {
        // Why InitializeExtensionGrids sets VisibleCheckBox on check box items itself.
        var lockItem = Parse("[注文ロック]");
        Assert.Equal(ExtensionType.CheckBox, lockItem.ExtensionType);
        Assert.False(lockItem.VisibleCheckBox);

        var up = Parse("[損益決済(上昇)]");
        Assert.Equal(ExtensionType.Numeric, up.ExtensionType);
        Assert.True(up.VisibleCheckBox);
        // With no value given, the numeric item starts at 1000000.
        Assert.Equal(1000000m, up.NumericValue);
    }

    [Fact]
    public void ElapsedTimeAndCustomItemsStayLocal()
    {
        var elapsed = Parse("[新規経過時間]{WarningSeconds=60}");
        Assert.Equal(60, elapsed.WarningSeconds);
        Assert.False(elapsed.IsCommunication);

        var custom = Parse("[カスタム]{Content=abc}{Color=Plus}");
        Assert.False(custom.IsCommunication);
        Assert.True(custom.IsContentPlus);
        Assert.Equal("abc", custom.ContentText);
    }

    [Fact]
    public void PairPanelKeepsItsPairsInTheName()
    {
        var item = Parse("[通貨選択]USDJPY|EURUSD");
        Assert.Equal(ExtensionType.PairPanel, item.ExtensionType);
        // The pair list stays part of Name rather than being split off.
        Assert.Equal("[通貨選択]USDJPY|EURUSD", item.Name);
    }

    [Fact]
    public void DuplicateSingleItemsBecomeWarnings()
    {
        // The null entry must be skipped; of the two lock items the first keeps its type and the
        // later one becomes a warning label.
        var items = new List<ExtensionItem>() { Parse("[注文ロック]"), null, Parse("[注文ロック]") };
        ExtensionItem.CheckOverlap(items);
        Assert.Equal(ExtensionType.CheckBox, items[0].ExtensionType);
        Assert.Equal(ExtensionType.Label, items[2].ExtensionType);
        Assert.True(items[2].IsContentWarning);
    }
}
