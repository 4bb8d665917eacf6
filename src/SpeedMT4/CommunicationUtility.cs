using GarroNix.Commons;
using static GarroNix.Commons.Logging;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GarroNix.SpeedMT4
{

  /// <summary>
  /// Every terminal has its own subfolder under the common files path, named by its ID. Inside it,
  /// files named "SpeedMT4.*" carry the polling heartbeat, the requests, the replies and the
  /// history.
  /// </summary>
  public static class CommunicationUtility
  {
    /// <summary>
    /// MT4ターミナル接続の共通パスを取得する
    /// </summary>
    public static string GetTerminalPath()
    {
      var path = Global.Configuration.TerminalCommonFilesPath;
      path = ProjectUtility.ConvertFromSpecialText(path);
      return path;
    }

    /// <summary>
    /// ターミナルファイルパスを取得する
    /// </summary>
    public static string GetTerminalFilesPath(string id)
    {
      var path = Global.Configuration.TerminalCommonFilesPath;
      path = ProjectUtility.ConvertFromSpecialText(path);
      path = FileUtility.AppendLastFolder(id, path);
      return path;
    }

    /// <summary>
    /// パスリングファイルパスを取得する
    /// </summary>
    public static string GetPollingFilePath(string id)
    {
      var dir = GetTerminalFilesPath(id);
      var path = FileUtility.AppendLastFolder("SpeedMT4.Polling.txt", dir);
      return path;
    }

    /// <summary>
    /// 履歴ファイルパスを取得する
    /// </summary>
    public static string GetHistoryFilePath(string id)
    {
      var dir = GetTerminalFilesPath(id);
      var path = FileUtility.AppendLastFolder("SpeedMT4.History.txt", dir);
      return path;
    }

    /// <summary>
    /// 接続中のターミナルリストを取得する
    /// </summary>
    public static List<TerminalInfo> GetTerminalList()
    {
      var list = new List<TerminalInfo>();
      // The trailing backslash makes the folder listing run on the common path itself.
      var dirTerminal = GetTerminalPath() + @"\";
      // No common folder yet (no terminal has run the EA): no terminal.
      if (!Directory.Exists(dirTerminal)) return list;
      var dirs = Directory.GetDirectories(dirTerminal);
      foreach (var dir in dirs)
      {
        // A terminal folder that fails to read is skipped quietly, so one bad folder cannot empty
        // the whole list.
        try
        {
          var id = Path.GetFileName(dir);
          var pollingPath = GetPollingFilePath(id);

          // パスリングのチェック
          if (Polling(pollingPath))
          {
            // パスリング内容を取得
            var text = File.ReadAllText(pollingPath, Encoding.GetEncoding("shift_jis"));
            if (text == null) continue;
            var dict = Deserialize(text);

            var terminal = new TerminalInfo();
            terminal.ID = id;
            terminal.AccountCompany = GetText(dict, "AccountCompany");
            terminal.AccountServer = GetText(dict, "AccountServer");
            terminal.AccountNumber = GetText(dict, "AccountNumber");
            terminal.EAVersion = GetText(dict, "EAVersion");
            // Missing keys fall back to these defaults: an empty connect name, MQL version "4" and
            // ANSI text.
            terminal.ConnectName = GetText(dict, "ConnectName") ?? "";
            terminal.MqlVersion = GetText(dict, "MqlVersion") ?? "4";
            terminal.Encoding = GetText(dict, "Encoding") ?? "ANSI";
            // A terminal that reports no server is shown under its company name.
            if (terminal.AccountServer == null) terminal.AccountServer = terminal.AccountCompany;
            list.Add(terminal);
          }
          // This runs for every folder, live or not, so stale files get removed even for terminals
          // that stopped polling.
          FolderClearn(id);
        }
        catch
        {
        }
      }
      return list;
    }
    /// <summary>
    /// Returns null when the key is absent, which lets the caller supply a default with ??.
    /// </summary>
    public static string GetText(Dictionary<string, string> dict, string name)
    {
      var isContainsKey = dict.Keys.Contains(name);
      if (!isContainsKey) return null;
      return dict[name];
    }

    /// <summary>
    /// パスリングされているかチェックを行う
    /// </summary>
    public static bool Polling(string path)
    {
      // A terminal counts as live only if its polling file was written in the last 10 seconds. A
      // file from 11 seconds ago counts as disconnected.
      if (File.Exists(path) && File.GetLastWriteTime(path) + System.TimeSpan.FromSeconds(10) > System.DateTime.Now)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// パスリングされているかチェックを行う
    /// </summary>
    public static bool Polling(TerminalInfo terminal)
    {
      var path = GetPollingFilePath(terminal.ID);
      return Polling(path);
    }

    /// <summary>
    /// 辞書型のデータを文字列に変換する
    /// </summary>
    public static string Serialize(Dictionary<string, string> dict)
    {
      var builder = new StringBuilder();
      foreach (var key in dict.Keys)
      {
        builder.AppendLine(key + "=" + dict[key]);
      }
      return builder.ToString();
    }

    /// <summary>
    /// 文字列を辞書型のデータに変換する
    /// </summary>
    public static Dictionary<string, string> Deserialize(string data)
    {
      var dict = new Dictionary<string, string>();
      // CR characters are stripped so that both CRLF and LF line endings parse the same way.
      var texts = data.Replace("\r", "").Split('\n');
      foreach (var text in texts)
      {
        var trimText = text.Trim();
        if (trimText == string.Empty) continue;
        var pos = trimText.IndexOf('=');
        // The line is split at the first '='. Lines with no '=' or with an empty key are dropped,
        // and a later duplicate key overwrites an earlier one. For example, "a=b=c" gives key "a"
        // and value "b=c".
        if (pos > 0)
        {
          var key = trimText.Substring(0, pos);
          var val = trimText.Substring(pos + 1, trimText.Length - pos - 1);
          dict[key] = val;
        }
      }
      return dict;
    }

    /// <summary>
    /// MT4にファイルを送信する
    /// </summary>
    public static string Send(TerminalInfo terminal, string data)
    {
      // MT4でない場合
      if (terminal == null || terminal == TerminalInfo.Empty || string.IsNullOrWhiteSpace(terminal.ID))
      {
        Log.Write("ファイルの送信に失敗しました。(MT4のIDの取得に失敗)");
        return null;
      }

      string id = null;
      try
      {
        // MT4へ送付ファイルの書き込み
        var path = GetSendFilePath(terminal, out id);
        File.WriteAllText(path, data, GetEncoding(terminal));
      }
      catch (System.Exception ex)
      {
        Log.Write("ファイルの送信に失敗しました。");
        Log.WriteException(ex);
        return null;
      }
      return id;
    }

    /// <summary>
    /// MT4からファイルを受信する
    /// </summary>
    public static string Receive(TerminalInfo terminal, string id)
    {
      string data = null;
      var path = GetReciveFilePath(terminal, id);
      if (!File.Exists(path)) return null;
      try
      {
        // MT4の受信ファイルの読み込み
        data = File.ReadAllText(path, GetEncoding(terminal));
      }
      catch (System.Exception ex)
      {
        Log.Write("ファイルの受信に失敗しました。");
        Log.WriteException(ex);
        return null;
      }
      try
      {
        File.Delete(path);
      }
      catch (System.Exception ex)
      {
        Log.Write("ファイルの削除に失敗しました。");
        Log.WriteException(ex);
        return null;
      }
      return data;
    }

    /// <summary>
    /// 送信先ファイルのパスを取得する
    /// </summary>
    public static string GetSendFilePath(TerminalInfo terminal, out string id)
    {
      var dir = GetTerminalFilesPath(terminal.ID);
      // The loop only retries when a GUID file name already exists. After 9,999 tries it gives up
      // and returns a null path.
      for (int i = 1; i < 10000; i++)
      {
        var guid = System.Guid.NewGuid().ToString();
        var text = string.Format("SpeedMT4.Send.{0}.txt", guid);
        var path = FileUtility.AppendLastFolder(text, dir);
        if (!File.Exists(path))
        {
          id = guid;
          return path;
        }
      }
      id = null;
      return null;
    }

    /// <summary>
    /// 受信先ファイルのパスを取得する
    /// </summary>
    public static string GetReciveFilePath(TerminalInfo terminal, string id)
    {
      var dir = GetTerminalFilesPath(terminal.ID);
      {
        var text = string.Format("SpeedMT4.Recive.{0}.txt", id);
        var path = FileUtility.AppendLastFolder(text, dir);
        return path;
      }
    }

    /// <summary>
    /// フォルダー内のゴミファイルをクリーンする
    /// </summary>
    public static void FolderClearn(string id)
    {
      var dir = GetTerminalFilesPath(id);
      if (!Directory.Exists(dir)) return;
      var paths = Directory.GetFiles(dir, "SpeedMT4.*");
      foreach (var path in paths)
      {
        var fi = new System.IO.FileInfo(path);
        if (fi.Name == "SpeedMT4.History.txt") continue;
        try
        {
          if (File.GetLastWriteTime(path) + System.TimeSpan.FromSeconds(60) < System.DateTime.Now)
          {
            File.Delete(path);
          }
        }
        catch
        {
        }
      }
    }

    /// <summary>
    /// 履歴リストを取得する
    /// </summary>
    public static List<HistoryInfo> GetHistoryList(TerminalInfo terminal)
    {
      // Returns null for a null terminal or a read error, but an empty list when the file has no
      // valid rows.
      if (terminal == null) return null;
      var path = GetHistoryFilePath(terminal.ID);
      var list = new List<HistoryInfo>();
      try
      {
        var sr = new StreamReader(path, GetEncoding(terminal));
        while (sr.Peek() >= 0)
        {
          var line = sr.ReadLine();
          if (line == null) continue;
          var texts = line.Split(',');
          // A row needs at least 15 comma-separated fields; shorter rows are skipped.
          if (texts.Length < 15) continue;
          var info = new HistoryInfo();
          info.Ticket = texts[0];
          info.OpenTime = texts[1];
          info.CloseTime = texts[2];
          info.OrderType = texts[3];
          info.Lots = MainWindow.RestoreEscapeText(texts[4]);
          info.Symbol = texts[5];
          info.Price = texts[6];
          info.ClosePrice = texts[7];
          info.Pips = MainWindow.RestoreEscapeText(texts[8]);
          info.TradingProfit = MainWindow.RestoreEscapeText(texts[9]);
          info.Commission = MainWindow.RestoreEscapeText(texts[10]);
          info.Swap = MainWindow.RestoreEscapeText(texts[11]);
          info.Profit = MainWindow.RestoreEscapeText(texts[12]);
          info.Comment = MainWindow.RestoreEscapeText(texts[13]);
          info.MagicNumber = texts[14];

          // Negative values are shown in red. A Pips value of "--" is left uncoloured.
          if (info.TradingProfit.Contains("-")) info.TradingProfitForeground = System.Windows.Media.Brushes.Firebrick;
          if (info.Pips != "--" && info.Pips.Contains("-")) info.PipsForeground = System.Windows.Media.Brushes.Firebrick;
          if (info.Profit.Contains("-")) info.ProfitForeground = System.Windows.Media.Brushes.Firebrick;
          if (info.Commission.Contains("-")) info.CommissionForeground = System.Windows.Media.Brushes.Firebrick;
          if (info.Swap.Contains("-")) info.SwapForeground = System.Windows.Media.Brushes.Firebrick;

          list.Add(info);
        }
        sr.Close();
      }
      catch (System.Exception ex)
      {
        Log.Write("履歴ファイルの読み込みに失敗しました。");
        Log.WriteException(ex);
        return null;
      }
      return list;
    }

    // The EA protocol: what travels in SpeedMT4.Send.<guid>.txt and SpeedMT4.Recive.<guid>.txt
    // (README, "The EA protocol"). Every request names its kind under KeyRequest; every reply
    // carries KeyResult and KeyMessage.
    public const string KeyRequest = "Request";
    public const string RequestOrder = "Order";
    public const string RequestStatus = "Status";
    public const string RequestHistory = "History";

    // An order request.
    public const string KeyOrderType = "OrderType";
    public const string KeySymbol = "Symbol";
    public const string KeyLots = "Lots";
    public const string KeySlippage = "Slippage";
    public const string KeyLimitPips = "LimitPips";
    public const string KeyStopPips = "StopPips";
    public const string KeyTrailingStopPips = "TrailingStopPips";
    public const string KeyTrailingLimitPips = "TrailingLimitPips";
    public const string KeyPrice = "Price";
    public const string KeyTickets = "Tickets";
    public const string KeyStreaming = "Streaming";
    public const string KeyFifo = "Fifo";
    public const string KeyQuickClose = "QuickClose";
    public const string KeyStraddlingClose = "StraddlingClose";
    /// <summary>
    /// true: a new order is held beside the opposite positions (両建). false: the EA first closes
    /// the pair's opposite positions (in Fifo order) and opens only what is left.
    /// </summary>
    public const string KeyStraddling = "Straddling";
    /// <summary>
    /// Netting accounts: a new order without limit / stop cancels the existing ones.
    /// </summary>
    public const string KeyNettingLimitStopCancel = "NettingLimitStopCancel";
    public const string KeyExtension = "Extension";
    /// <summary>
    /// "Extension.<item name>=<value>": one line for each extension item marked SendTerminal.
    /// </summary>
    public const string PrefixExtension = "Extension.";

    // A status request: the symbols shown, and the names of the Info items the EA fills.
    public const string KeySymbols = "Symbols";
    public const string KeyInfoNames = "InfoNames";

    // The reply.
    public const string KeyResult = "Result";
    public const string ResultSuccess = "Success";
    public const string ResultFailure = "Failure";
    public const string KeyMessage = "Message";
    /// <summary>
    /// "Bid.<symbol>", "Ask.<symbol>", "Point.<symbol>", "Spread.<symbol>" (in points) for each
    /// symbol of the status request.
    /// </summary>
    public const string PrefixBid = "Bid.";
    public const string PrefixAsk = "Ask.";
    public const string PrefixPoint = "Point.";
    public const string PrefixSpread = "Spread.";
    /// <summary>
    /// "Info.<item name>=<text>": the value of each Info item named in KeyInfoNames.
    /// </summary>
    public const string PrefixInfo = "Info.";
    public const string KeyServerTime = "ServerTime";
    /// <summary>
    /// The symbol of the chart the EA runs on (UseTerminalPair, DisablePairChange).
    /// </summary>
    public const string KeyChartSymbol = "ChartSymbol";
    public const string KeyPositionCount = "PositionCount";
    /// <summary>
    /// "Position.<n>" (n from 0): one open position as the PositionFields, escaped and joined by
    /// commas.
    /// </summary>
    public const string PrefixPosition = "Position.";
    public static readonly string[] PositionFields = {
      "Ticket", "OpenTime", "OrderType", "Lots", "Symbol", "Price", "StopLos", "TakeProfit",
      "ClosePrice", "Commission", "Swap", "Profit", "Comment", "MagicNumber", "TrailingStop",
      "TrailingLimit", "Spread", "Pips" };
    /// <summary>
    /// The OrderType field of a position or history row; an unset stop, limit or trailing value is
    /// "--".
    /// </summary>
    public const string PositionBuy = "buy";
    public const string PositionSell = "sell";

    /// <summary>
    /// The escape rule of history rows, position rows and messages: '&' is written as "&amp;", ','
    /// as "&#44;" and a line break as "&#10;", so a field never splits a row or a key=value line.
    /// MainWindow.RestoreEscapeText is its reverse.
    /// </summary>
    public static string EscapeText(string text)
    {
      if (text == null) return null;
      return text.Replace("&", "&amp;").Replace(",", "&#44;").Replace("\r", "").Replace("\n", "&#10;");
    }

    /// <summary>
    /// Sends one request, then waits for its reply: the reply file is looked for every
    /// IntervalMillisecond until TimeoutSecond has passed. Returns the reply's keys, or null when
    /// nothing could be sent or no reply came in time (both are logged; an unanswered request file
    /// is deleted).
    /// </summary>
    public static Dictionary<string, string> Request(TerminalInfo terminal, Dictionary<string, string> request)
    {
      var id = Send(terminal, Serialize(request));
      if (id == null) return null;
      var limit = System.DateTime.Now + System.TimeSpan.FromSeconds(Global.Configuration.TimeoutSecond);
      while (System.DateTime.Now < limit)
      {
        System.Threading.Thread.Sleep(Global.Configuration.IntervalMillisecond);
        var data = Receive(terminal, id);
        if (data != null) return Deserialize(data);
      }
      Log.Write(string.Format("MT4からの応答がありませんでした。({0})", GetText(request, KeyRequest)));
      // The unanswered request is withdrawn, so that an EA coming back late cannot still carry out
      // an order the caller has reported as failed.
      try
      {
        File.Delete(FileUtility.AppendLastFolder(string.Format("SpeedMT4.Send.{0}.txt", id), GetTerminalFilesPath(terminal.ID)));
      }
      catch
      {
      }
      return null;
    }

    /// <summary>
    /// True when the reply exists and says Success.
    /// </summary>
    public static bool IsSuccess(Dictionary<string, string> reply)
    {
      return reply != null && GetText(reply, KeyResult) == ResultSuccess;
    }

    /// <summary>
    /// Only the exact value "Unicode" selects UTF-16; every other value, and a null terminal, uses
    /// Shift_JIS.
    /// </summary>
    public static System.Text.Encoding GetEncoding(TerminalInfo terminal)
    {
      if (terminal != null && terminal.Encoding == "Unicode")
      {
        return System.Text.Encoding.Unicode;
      }
      else
      {
        return System.Text.Encoding.GetEncoding("shift_jis");
      }
    }
  }
}
