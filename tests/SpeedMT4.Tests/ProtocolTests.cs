/*
 * Tests CommunicationUtility's file-based request and reply exchange against a running
 * TerminalStub process, along with its helpers that need no process. Every call reads its folder,
 * timeout and interval from the static Global.Configuration, so TestFolder.Use must run before
 * Request, Send, Receive or GetTerminalList. ProtocolTests shares one StandIn process across its
 * tests, so positions opened by one test are still open in the next. Each test therefore finds its
 * own ticket instead of counting rows. CommunicationUtilityTests builds each terminal folder and
 * file by hand in a new temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using GarroNix.SpeedMT4;
using Xunit;

static class TestFolder
{
    public static string Create()
    {
        // The "N" format gives 32 hex digits with no hyphens, so each call gets a folder no
        // earlier run has used.
        var folder = Path.Combine(Path.GetTempPath(), "SpeedMT4.Tests." + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    // Short waits, so a missing reply costs a second, not ten.
    public static void Use(string folder, int timeoutSecond = 5)
    {
        // Replaces the whole configuration object, so every other setting goes back to the
        // Configuration defaults on each call.
        Global.Configuration = new Configuration { TerminalCommonFilesPath = folder, TimeoutSecond = timeoutSecond, IntervalMillisecond = 20 };
    }
}

/// <summary>
/// The terminal stand-in (stubs/TerminalStub), started with mono as terminal "T1" of a temp folder.
/// </summary>
public sealed class StandIn : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so the folder exists before the process
    /// is started on it.
    /// </summary>
    public readonly string Folder = TestFolder.Create();
    private readonly Process _process;

    public StandIn()
    {
        var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TerminalStub.exe");
        _process = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" T1 7", exe, Folder)) { UseShellExecute = false });
        var polling = Path.Combine(Folder, "T1", "SpeedMT4.Polling.txt");
        // Polls up to 200 times at 50 ms, so it waits at most 10 seconds. If the polling file
        // never appears, the constructor still returns, and the terminal lookup in ProtocolTests
        // then finds nothing.
        for (var i = 0; i < 200 && !File.Exists(polling); i++) Thread.Sleep(50);
    }

    public void Dispose()
    {
        // The process is killed and awaited before the recursive delete, so it is no longer
        // running when its folder is removed.
        _process.Kill();
        _process.WaitForExit();
        Directory.Delete(Folder, true);
    }
}

/// <summary>
/// xUnit creates one StandIn for all tests of this class and disposes it after the last one.
/// </summary>
public class ProtocolTests : IClassFixture<StandIn>
{
    private readonly StandIn _standIn;
    private readonly TerminalInfo _terminal;

    /// <summary>
    /// xUnit builds a new instance for each test, so this puts back the 5-second timeout after
    /// NoReplyWithinTimeoutGivesNullAndWithdrawsTheRequest lowers it, and rereads the terminal
    /// list.
    /// </summary>
    public ProtocolTests(StandIn standIn)
    {
        _standIn = standIn;
        TestFolder.Use(standIn.Folder);
        // SingleOrDefault gives null when "T1" is not listed, and that null is what
        // StandInTerminalIsListed checks.
        _terminal = CommunicationUtility.GetTerminalList().SingleOrDefault(t => t.ID == "T1");
    }

    /// <summary>
    /// Sends one order for 1.00 lot of USDJPY and returns the reply dictionary, which is null when
    /// no reply comes in time.
    /// </summary>
    private Dictionary<string, string> Order(string orderType, string tickets = null)
    {
        var request = new Dictionary<string, string>
        {
            { CommunicationUtility.KeyRequest, CommunicationUtility.RequestOrder },
            { CommunicationUtility.KeyOrderType, orderType },
            { CommunicationUtility.KeySymbol, "USDJPY" },
            { CommunicationUtility.KeyLots, "1.00" },
        };
        // The tickets key is added only when tickets are given, so opening orders carry no
        // KeyTickets entry.
        if (tickets != null) request[CommunicationUtility.KeyTickets] = tickets;
        return CommunicationUtility.Request(_terminal, request);
    }

    // The fields of each Position.<n> of a status reply, restored.
    private List<string[]> Positions()
    {
        var status = CommunicationUtility.Request(_terminal, new Dictionary<string, string>
        {
            { CommunicationUtility.KeyRequest, CommunicationUtility.RequestStatus },
            { CommunicationUtility.KeySymbols, "USDJPY" },
        });
        Assert.True(CommunicationUtility.IsSuccess(status));
        Assert.True(status.ContainsKey(CommunicationUtility.PrefixBid + "USDJPY"));
        // The count n names the entries Position.0 to Position.n-1; int.Parse throws if the count
        // key is missing.
        var count = int.Parse(status[CommunicationUtility.KeyPositionCount]);
        // Each row is split at its commas first and each field is restored afterwards, because a
        // comma inside a field travels escaped and would split the row if it were restored first.
        return Enumerable.Range(0, count)
            .Select(i => status[CommunicationUtility.PrefixPosition + i].Split(',').Select(MainWindow.RestoreEscapeText).ToArray())
            .ToList();
    }

    [Fact]
    public void StandInTerminalIsListed()
    {
        Assert.NotNull(_terminal);
        Assert.Equal("Unicode", _terminal.Encoding);
        Assert.Contains("MT4の代役", _terminal.AccountCompany);
        Assert.True(_terminal.VersionCheck());
    }

    [Fact]
    public void OrderOpensPositionThatStatusListsAtItsFillRate()
    {
        // "Ask" opens a buy position. The reply's KeyTickets holds its ticket, and its KeyPrice is
        // the rate that status then shows in field 5.
        var reply = Order("Ask");
        Assert.True(CommunicationUtility.IsSuccess(reply));

        // Single matches on ticket (field 0), because the shared process still lists positions
        // opened by other tests.
        var row = Positions().Single(f => f[0] == reply[CommunicationUtility.KeyTickets]);
        Assert.Equal(CommunicationUtility.PositionFields.Length, row.Length);
        Assert.Equal(CommunicationUtility.PositionBuy, row[2]);
        Assert.Equal(reply[CommunicationUtility.KeyPrice], row[5]);
    }

    [Fact]
    public void ClosingTicketRemovesItAndHistoryGetsItsRow()
    {
        // "Bid" opens a sell; its ticket is passed back as the tickets of a TicketsClose order.
        var ticket = Order("Bid")[CommunicationUtility.KeyTickets];
        var reply = Order("TicketsClose", ticket);
        Assert.True(CommunicationUtility.IsSuccess(reply));
        Assert.DoesNotContain(Positions(), f => f[0] == ticket);

        // The history request has the terminal write its history file. That file is then read with
        // the encoding GetEncoding picks for this terminal.
        Assert.True(CommunicationUtility.IsSuccess(CommunicationUtility.Request(_terminal,
            new Dictionary<string, string> { { CommunicationUtility.KeyRequest, CommunicationUtility.RequestHistory } })));
        var path = CommunicationUtility.GetHistoryFilePath(_terminal.ID);
        var row = File.ReadAllLines(path, CommunicationUtility.GetEncoding(_terminal)).Select(l => l.Split(',')).Single(f => f[0] == ticket);
        // A history row has 15 fields: field 3 is the side, field 7 the closing rate and field 12
        // the profit.
        Assert.Equal(15, row.Length);
        Assert.Equal(CommunicationUtility.PositionSell, row[3]);
        Assert.Equal(reply[CommunicationUtility.KeyPrice], row[7]);
        // A profit of 1 lot is thousands of yen, written "1&#44;300": it must come back a number.
        double.Parse(MainWindow.RestoreEscapeText(row[12]), NumberStyles.Number, CultureInfo.InvariantCulture);
    }

    [Fact]
    public void UnknownTicketComesBackAsFailure()
    {
        // A failed order still gives a reply dictionary, not null: KeyResult is ResultFailure and
        // the message names the ticket.
        var reply = Order("TicketsClose", "999");
        Assert.NotNull(reply);
        Assert.False(CommunicationUtility.IsSuccess(reply));
        Assert.Equal(CommunicationUtility.ResultFailure, reply[CommunicationUtility.KeyResult]);
        Assert.Contains("999", reply[CommunicationUtility.KeyMessage]);
    }

    [Fact]
    public void NoReplyWithinTimeoutGivesNullAndWithdrawsTheRequest()
    {
        // Lowers the timeout to 1 second for this test only; the next test's constructor sets it
        // back to 5.
        TestFolder.Use(_standIn.Folder, 1);
        // No process serves "Silent", so its folder never gets a reply.
        var silent = new TerminalInfo { ID = "Silent", Encoding = "Unicode" };
        Directory.CreateDirectory(Path.Combine(_standIn.Folder, "Silent"));
        var watch = Stopwatch.StartNew();

        Assert.Null(CommunicationUtility.Request(silent, new Dictionary<string, string> { { CommunicationUtility.KeyRequest, CommunicationUtility.RequestStatus } }));
        // Request waits out the whole configured timeout before it returns null.
        Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(1));
        // After the timeout the request file is deleted again, so the folder ends up empty.
        Assert.Empty(Directory.GetFiles(Path.Combine(_standIn.Folder, "Silent")));
    }
}

public class CommunicationUtilityTests
{
    /// <summary>
    /// Writes a polling file in Shift_JIS and backdates its write time to set how old the
    /// terminal's last poll looks.
    /// </summary>
    private static void WritePolling(string folder, string id, string text, DateTime time)
    {
        Directory.CreateDirectory(Path.Combine(folder, id));
        var path = Path.Combine(folder, id, "SpeedMT4.Polling.txt");
        File.WriteAllText(path, text, Encoding.GetEncoding("shift_jis"));
        File.SetLastWriteTime(path, time);
    }

    [Fact]
    public void TerminalListHasFreshPollingFilesOnlyWithDefaults()
    {
        var folder = TestFolder.Create();
        TestFolder.Use(folder);
        // The 8-second-old file is listed and the 11-second-old one is not, so the freshness
        // cutoff lies between those ages.
        WritePolling(folder, "Fresh", "AccountCompany=代役証券\r\nAccountNumber=123\r\nEAVersion=1.0\r\n", DateTime.Now.AddSeconds(-8));
        WritePolling(folder, "Old", "AccountCompany=x\r\nAccountServer=y\r\n", DateTime.Now.AddSeconds(-11));

        // The keys left out of Fresh show the defaults: AccountServer takes AccountCompany,
        // ConnectName is empty, MqlVersion is "4" and Encoding is "ANSI".
        var terminal = Assert.Single(CommunicationUtility.GetTerminalList());
        Assert.Equal("Fresh", terminal.ID);
        Assert.Equal("代役証券", terminal.AccountCompany);
        Assert.Equal("代役証券", terminal.AccountServer);
        Assert.Equal("123", terminal.AccountNumber);
        Assert.Equal("", terminal.ConnectName);
        Assert.Equal("4", terminal.MqlVersion);
        Assert.Equal("ANSI", terminal.Encoding);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void TerminalListWithoutCommonFolderIsEmpty()
    {
        // This folder is never created, and a missing common folder yields an empty list.
        TestFolder.Use(Path.Combine(Path.GetTempPath(), "SpeedMT4.Tests.none." + Guid.NewGuid().ToString("N")));
        Assert.Empty(CommunicationUtility.GetTerminalList());
    }

    [Fact]
    public void CleanupRemovesOldFilesButSparesHistory()
    {
        var folder = TestFolder.Create();
        TestFolder.Use(folder);
        var dir = Path.Combine(folder, "T");
        Directory.CreateDirectory(dir);
        var names = new[] { "SpeedMT4.Send.a.txt", "SpeedMT4.History.txt", "SpeedMT4.Recive.b.txt", "Other.txt" };
        foreach (var name in names) File.WriteAllText(Path.Combine(dir, name), "x");
        foreach (var name in new[] { "SpeedMT4.Send.a.txt", "SpeedMT4.History.txt", "Other.txt" })
        {
            File.SetLastWriteTime(Path.Combine(dir, name), DateTime.Now.AddSeconds(-61));
        }

        CommunicationUtility.FolderClearn("T");

        // Both sides are sorted because Directory.GetFiles returns names in no set order.
        Assert.Equal(names.Skip(1).OrderBy(n => n), Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void DeserializeSplitsAtFirstEqualsAndDropsBadLines()
    {
        // Traced: "a=b=c" keeps everything after the first "=" as its value; "no equals", "=x" and
        // the empty line are dropped; of d=1 and d=2 the later one wins. Both "\r\n" and "\n" end
        // a line.
        var dict = CommunicationUtility.Deserialize("a=b=c\r\nno equals\n=x\r\n\r\nd=1\nd=2\n");

        Assert.Equal(new Dictionary<string, string> { { "a", "b=c" }, { "d", "2" } }, dict);
        Assert.Equal("a=b=c" + Environment.NewLine, CommunicationUtility.Serialize(new Dictionary<string, string> { { "a", "b=c" } }));
    }

    [Theory]
    [InlineData("Unicode")]
    [InlineData("ANSI")]
    public void SendThenReceiveUseTheTerminalsEncoding(string encodingName)
    {
        var folder = TestFolder.Create();
        TestFolder.Use(folder);
        Directory.CreateDirectory(Path.Combine(folder, "E"));
        var terminal = new TerminalInfo { ID = "E", Encoding = encodingName };
        // "ANSI" maps to Shift_JIS, whose preamble is empty, while "Unicode" files start with a
        // byte-order mark.
        var encoding = encodingName == "Unicode" ? Encoding.Unicode : Encoding.GetEncoding("shift_jis");
        var text = "Message=注文しました\r\n";

        var id = CommunicationUtility.Send(terminal, text);
        var sent = Path.Combine(folder, "E", "SpeedMT4.Send." + id + ".txt");
        Assert.Equal(encoding.GetPreamble().Concat(encoding.GetBytes(text)), File.ReadAllBytes(sent));

        // Receive gives null while no reply file exists. A reply written without a preamble is
        // still decoded, and the file is deleted once read.
        Assert.Null(CommunicationUtility.Receive(terminal, id));
        var reply = Path.Combine(folder, "E", "SpeedMT4.Recive." + id + ".txt");
        File.WriteAllBytes(reply, encoding.GetBytes(text));
        Assert.Equal(text, CommunicationUtility.Receive(terminal, id));
        Assert.False(File.Exists(reply));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void RestoreEscapeTextReversesEscapeText()
    {
        // The input already holds "&#44;" and "&amp;", and they come back unchanged, so escaping
        // also covers "&". The "\r\n" comes back as Environment.NewLine.
        var text = "a,b&#44;c&amp;\r\nd";
        var escaped = CommunicationUtility.EscapeText(text);

        Assert.DoesNotContain(",", escaped);
        Assert.DoesNotContain("\n", escaped);
        Assert.Equal("a,b&#44;c&amp;" + Environment.NewLine + "d", MainWindow.RestoreEscapeText(escaped));
    }
}
