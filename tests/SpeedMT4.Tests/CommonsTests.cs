/*
 * Unit tests pin down the shared helpers: terminal equality and version check, extension tag
 * parsing and duplicate detection, weighted random picks, CSV import by column titles, and string
 * encryption round trips. Each test builds its own inputs and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using GarroNix.Commons;
using GarroNix.SpeedMT4;
using Xunit;

public class CommonsTests
{
    [Fact]
    public void TerminalsCompareByEveryReportedField()
    {
        TestSupport.NewStartupPath();
        var a = new TerminalInfo { ID = "T1", AccountNumber = "1", EAVersion = "1.0" };
        var b = new TerminalInfo { ID = "T1", AccountNumber = "1", EAVersion = "1.0" };
        // Two nulls count as equal, but a null against an instance does not.
        Assert.True(TerminalInfo.IsEquals(null, null));
        Assert.True(TerminalInfo.IsEquals(a, b));
        Assert.False(TerminalInfo.IsEquals(a, null));
        // Empty is not equal to a default-constructed instance.
        Assert.False(TerminalInfo.IsEquals(TerminalInfo.Empty, new TerminalInfo()));
        // Only Encoding differs here, so the false result shows Encoding takes part in the
        // comparison.
        b.Encoding = "Unicode";
        Assert.False(TerminalInfo.IsEquals(a, b));

        // The EA must report the program's own major.minor version.
        var version = typeof(TerminalInfo).Assembly.GetName().Version.ToString(2);
        Assert.True(new TerminalInfo { EAVersion = version }.VersionCheck());
        // With an assembly version of 1.2, "1.2" passes but "1.2.1" fails, so the check needs an
        // exact match, not a prefix.
        Assert.False(new TerminalInfo { EAVersion = version + ".1" }.VersionCheck());
    }

    [Fact]
    public void ExtensionTagsParseAndDisabledItemsAreNotDuplicates()
    {
        var item = new ExtensionItem { Text = "[口座残高] {Title=残高}{Color=Warning}" };
        Assert.Equal("[口座残高]", item.Name);
        Assert.Equal("残高", item.Title);
        Assert.True(item.IsContentWarning);

        // {Key=Value} stores the value, {Key} with no '=' stores null, and {=5} keeps "=5" whole
        // as its key.
        var tags = ExtensionItem.GetExtensonTag("{Max=10}{Wide}{=5}");
        Assert.Equal("10", tags["Max"]);
        Assert.Null(tags["Wide"]);
        Assert.True(tags.ContainsKey("=5"));

        var disabled = new ExtensionItem { Text = "[指値入力]", Enabled = false };
        var single = new ExtensionItem { Text = "[指値入力]", Enabled = true };
        // The two items share a name, but the enabled one must not become a Label, so disabled
        // items do not count as duplicates.
        ExtensionItem.CheckOverlap(new List<ExtensionItem> { disabled, single });
        Assert.NotEqual(ExtensionType.Label, single.ExtensionType);
    }

    [Fact]
    public void RandomPicksFollowWeightsAndBounds()
    {
        // Only value 2 has a nonzero weight (3), so all 50 draws must return 2.
        var weights = new List<Tuple<int, int>> { Tuple.Create(1, 0), Tuple.Create(2, 3), Tuple.Create(3, 0) };
        for (int i = 0; i < 50; i++)
        {
            Assert.Equal(2, RandomUtility.FromTuple(weights));
            // Both bounds are inclusive, so 1 is a valid result.
            var n = RandomUtility.NextIncludeMax(0, 1);
            Assert.InRange(n, 0, 1);
        }
        Assert.Equal(7, RandomUtility.Next(new[] { 7 }));
    }

    /// <summary>
    /// Columns are matched by their CsvTitle header text, so Untitled stays null even though the
    /// header has a column of that name.
    /// </summary>
    public class CsvRow
    {
        [CsvTitle("名前")]
        public string Name { get; set; }
        [CsvTitle("数")]
        public int Count { get; set; }
        public string Untitled { get; set; }
    }

    [Fact]
    public void CsvReaderMapsTitledColumnsAndSkipsOthers()
    {
        // The header order differs from the property order, and the blank line is skipped, which
        // leaves 2 rows.
        var rows = new CsvReader<CsvRow>().ImportText("名前,Untitled,数\r\nA,x,3\r\n\r\nB,y,4\r\n");
        Assert.Equal(2, rows.Count);
        Assert.Equal("A", rows[0].Name);
        Assert.Null(rows[0].Untitled);
        Assert.Equal(4, rows[1].Count);
    }

    [Fact]
    public void CryptUtilityRoundTripsWithTheSameKeyOnly()
    {
        var secret = CryptUtility.EncryptString("注文テキスト", "key");
        Assert.NotEqual("注文テキスト", secret);
        Assert.Equal("注文テキスト", CryptUtility.DecryptString(secret, "key"));
        // A wrong key may either throw or decrypt to other text; ThrowsAny covers both, since a
        // text mismatch makes Assert.Equal throw.
        Assert.ThrowsAny<Exception>(() => Assert.Equal("注文テキスト", CryptUtility.DecryptString(secret, "other")));
        // Each encryption draws a fresh salt and IV, so the same text never gives the same string.
        Assert.NotEqual(secret, CryptUtility.EncryptString("注文テキスト", "key"));
    }
}
