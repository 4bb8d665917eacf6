using GarroNix.SpeedMT4;
using Xunit;

public class OrderTests
{
    // A configuration with every おまかせ score at 0, so one score decides the pick.
    private static Configuration NoScores()
    {
        var c = new Configuration();
        c.Omakase0YousumiScore = 0; c.Omakase0LongScore = 0; c.Omakase0ShortScore = 0;
        c.Omakase1NanpinScore = 0; c.Omakase1CloseAllScore = 0;
        c.Omakase2LongScore = 0; c.Omakase2ShortScore = 0; c.Omakase2LongCloseAllScore = 0;
        c.Omakase2ShortCloseAllScore = 0; c.Omakase2CloseAllScore = 0;
        c.Omakase3NanpinScore = 0; c.Omakase3CloseAllScore = 0;
        c.Omakase4LongScore = 0; c.Omakase4ShortScore = 0; c.Omakase4LongCloseAllScore = 0;
        c.Omakase4ShortCloseAllScore = 0; c.Omakase4CloseAllScore = 0;
        return c;
    }

    // Job 12, おまかせ: with no position the ポジ未保有 table is used.
    [Fact]
    public void OmakaseWithoutPositionPicksByTableZero()
    {
        var c = NoScores();
        c.Omakase0ShortScore = 100;
        Assert.Equal(OmakaseType.Short, RandomUtility.Omakase(c, false, false, false, false));
    }

    // 逆ポジる (両建あり, one side held) orders the side not held.
    [Fact]
    public void OmakaseReverseOrdersTheOtherSide()
    {
        var c = NoScores();
        c.Omakase3ReverseScore = 100;
        Assert.Equal(OmakaseType.Short, RandomUtility.Omakase(c, true, true, false, false));
        // The same score is not read without straddling (両建なし has 部分決済 there instead).
        Assert.Equal(OmakaseType.Nothing, RandomUtility.Omakase(c, false, true, false, false));
    }

    // Both sides held: 両建ポジ保有 table, here L全決済 of 両建なし.
    [Fact]
    public void OmakaseWithBothSidesUsesTheStraddledTable()
    {
        var c = NoScores();
        c.Omakase2LongCloseAllScore = 100;
        Assert.Equal(OmakaseType.LongCloseAll, RandomUtility.Omakase(c, false, true, true, false));
    }

    // IsOmakaseLotZero: a lot of 0 takes ロング and ショート out; only 様子見 is left.
    [Fact]
    public void OmakaseLotZeroLeavesNoOrder()
    {
        var c = NoScores();
        c.IsOmakaseLotZero = true;
        c.Omakase0LongScore = 100;
        c.Omakase0YousumiScore = 1;
        Assert.Equal(OmakaseType.Yousumi, RandomUtility.Omakase(c, false, false, false, true));
    }

    // Job 11: a lock box locks the function its button shows (dotenButton = SecondButton).
    [Fact]
    public void LockFollowsTheButtonsFunction()
    {
        var c = new Configuration();
        c.FirstButton = OrderButtonType.CloseAll;
        c.SecondButton = OrderButtonType.Omakase;
        Assert.True(ProjectUtility.IsOrderButtonLocked(c, OrderButtonType.Omakase, false, true, false, false));
        Assert.False(ProjectUtility.IsOrderButtonLocked(c, OrderButtonType.Doten, false, true, false, false));
        Assert.False(ProjectUtility.IsOrderButtonLocked(c, OrderButtonType.CloseAll, false, true, false, false));
    }

    // Job 12: ナンピン only adds to a losing position unless IsTsuigekiNanpinDoNotJudge.
    [Fact]
    public void NanpinIsRefusedInProfit()
    {
        var c = new Configuration();
        Assert.Equal(OrderButtonType.Nothing, ProjectUtility.JudgeTsuigekiNanpin(c, 500, true, false));
        Assert.Equal(OrderButtonType.Nanpin, ProjectUtility.JudgeTsuigekiNanpin(c, -500, true, false));
        c.IsTsuigekiNanpinDoNotJudge = true;
        Assert.Equal(OrderButtonType.Nanpin, ProjectUtility.JudgeTsuigekiNanpin(c, 500, true, false));
    }

    // 追撃ナンピン always adds; a position in profit makes it 追撃.
    [Fact]
    public void TsuigekiNanpinIsNamedByProfit()
    {
        Assert.Equal(OrderButtonType.Tsuigeki, ProjectUtility.JudgeTsuigekiNanpin(new Configuration(), 1, false, false));
    }

    // Job 7/9: under SELECT each order on the selected pair needs its setting; ticket orders none.
    [Fact]
    public void SelectPairOrdersFollowTheirSettings()
    {
        var c = new Configuration();
        c.EnabledSelectDoten = false;
        c.EnabledSelectCloseAll = false;
        Assert.False(ProjectUtility.IsSelectPairAllowed(c, OrderType.Doten));
        Assert.False(ProjectUtility.IsSelectPairAllowed(c, OrderType.AskCloseAll));
        Assert.True(ProjectUtility.IsSelectPairAllowed(c, OrderType.Bid));
        Assert.True(ProjectUtility.IsSelectPairAllowed(c, OrderType.TicketsClose));
    }

    [Fact]
    public void PositionSideFromOrderType()
    {
        Assert.Equal(ShortLong.Long, ProjectUtility.GetShortLong("Buy"));
        Assert.Equal(ShortLong.Short, ProjectUtility.GetShortLong("売"));
        Assert.Equal(ShortLong.NotSet, ProjectUtility.GetShortLong(""));
    }
}
