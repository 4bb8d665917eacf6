// TerminalStub: a STAND-IN for the MetaTrader 4 terminal and its SpeedMT4 EA. It is not the real
// terminal nor the real EA: no broker, no market, no MQL; its prices are a seeded random walk.
// It plays only the EA's side of the files SpeedMT4 exchanges (README, "The EA protocol"), so that
// the program and its tests can run where no terminal can be had.
//
//   mono TerminalStub.exe <commonFolder> <terminalId> [seed] [Unicode|ANSI] [chartSymbol]
//
// <commonFolder> is the folder SpeedMT4's TerminalCommonFilesPath points at; the stand-in works in
// <commonFolder>/<terminalId>. It runs until it is stopped (Ctrl+C).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

/// <summary>
/// Polls its terminal folder every 20 ms. Every 200 ms each symbol's bid moves by -3 to +3 points,
/// and every second the polling file is rewritten. Each request file SpeedMT4.Send.&lt;id&gt;.txt
/// that ends in a line break is deleted, parsed from key=value lines and dispatched by its Request
/// value, and the answer goes to SpeedMT4.Recive.&lt;id&gt;.txt. Order, Status and Info all read
/// and change the same in-memory Positions list and balance, and each close appends an escaped row
/// to History and to the history file. Replies are written to a .tmp file and renamed into place,
/// and an exception while handling becomes a Failure reply.
/// </summary>
static class Program
{
    // The EA version the program expects: major.minor of <Version> in src/SpeedMT4/SpeedMT4.csproj.
    const string EAVersion = "1.0";
    const string Company = "TerminalStub (MT4の代役)";
    const string Server = "TerminalStub-Demo";
    /// <summary>
    /// Every pair uses a contract of 100,000 units here, whereas MT4 takes each symbol's contract
    /// size from the broker.
    /// </summary>
    const double ContractSize = 100000;
    const double Leverage = 25;

    class Symbol
    {
        public string Name;
        public int Digits;
        public double Bid;
        public int Spread;
        public double Point { get { return Math.Pow(10, -Digits); } }
        public double Ask { get { return Math.Round(Bid + Spread * Point, Digits); } }
        public double Pip { get { return Point * 10; } }
    }

    class Position
    {
        public int Ticket;
        public DateTime OpenTime;
        public bool Buy;
        public double Lots;
        public string Symbol;
        public double Price;
        public double StopLoss;
        public double TakeProfit;
        public double TrailingStop;
        public double TrailingLimit;
    }

    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Dictionary<string, Symbol> Symbols = new[]
    {
        new Symbol { Name = "USDJPY", Digits = 3, Bid = 110.000, Spread = 3 },
        new Symbol { Name = "EURUSD", Digits = 5, Bid = 1.18000, Spread = 4 },
        new Symbol { Name = "EURJPY", Digits = 3, Bid = 130.000, Spread = 5 },
        new Symbol { Name = "GBPJPY", Digits = 3, Bid = 150.000, Spread = 9 },
        new Symbol { Name = "AUDJPY", Digits = 3, Bid = 80.000, Spread = 6 },
        new Symbol { Name = "EURGBP", Digits = 5, Bid = 0.85000, Spread = 8 },
    }.ToDictionary(s => s.Name);
    static readonly List<Position> Positions = new List<Position>();
    static readonly List<string> History = new List<string>();
    static string _folder;
    static string _encodingName;
    static Encoding _encoding;
    static Random _random;
    static string _accountNumber;
    // The symbol of the chart the EA runs on (ChartSymbol in every status reply).
    static string _chartSymbol;
    static double _balance = 1000000;
    static int _nextTicket = 1000001;

    static int Main(string[] args)
    {
        Console.WriteLine("TerminalStub: a stand-in for the MetaTrader 4 terminal and its SpeedMT4 EA, not the real thing.");
        Console.WriteLine("Prices are a seeded random walk; orders fill at once at those prices.");
        if (args.Length < 2)
        {
            Console.WriteLine("usage: mono TerminalStub.exe <commonFolder> <terminalId> [seed] [Unicode|ANSI] [chartSymbol]");
            return 1;
        }
        _folder = Path.Combine(args[0], args[1]);
        var seed = args.Length > 2 ? int.Parse(args[2], Inv) : Environment.TickCount;
        _encodingName = args.Length > 3 ? args[3] : "Unicode";
        _encoding = _encodingName == "Unicode" ? Encoding.Unicode : Encoding.GetEncoding("shift_jis");
        _chartSymbol = args.Length > 4 ? args[4] : "USDJPY";
        _random = new Random(seed);
        _accountNumber = (10000000 + (seed & 0xFFFFFF)).ToString(Inv);
        Directory.CreateDirectory(_folder);

        // The closed trades of an earlier run stay in the history.
        var historyPath = Path.Combine(_folder, "SpeedMT4.History.txt");
        if (File.Exists(historyPath))
        {
            History.AddRange(File.ReadAllLines(historyPath, _encoding).Where(l => l.Length > 0));
            foreach (var line in History)
            {
                int ticket;
                if (int.TryParse(line.Split(',')[0], out ticket) && ticket >= _nextTicket) _nextTicket = ticket + 1;
            }
        }
        Console.WriteLine("Terminal folder: " + _folder + " (seed " + seed + ", " + _encodingName + ", chart " + _chartSymbol + ")");

        var lastPolling = DateTime.MinValue;
        var lastTick = DateTime.MinValue;
        while (true)
        {
            var now = DateTime.Now;
            if (now - lastTick >= TimeSpan.FromMilliseconds(200))
            {
                foreach (var symbol in Symbols.Values)
                {
                    symbol.Bid = Math.Round(symbol.Bid + _random.Next(-3, 4) * symbol.Point, symbol.Digits);
                }
                lastTick = now;
            }
            if (now - lastPolling >= TimeSpan.FromSeconds(1))
            {
                WritePolling();
                lastPolling = now;
            }
            foreach (var path in Directory.GetFiles(_folder, "SpeedMT4.Send.*.txt"))
            {
                Answer(path);
            }
            Thread.Sleep(20);
        }
    }

    // The heartbeat: the program lists a terminal whose polling file was written in the last 10 s.
    static void WritePolling()
    {
        var polling = new Dictionary<string, string>
        {
            { "AccountCompany", Company },
            { "AccountServer", Server },
            { "AccountNumber", _accountNumber },
            { "EAVersion", EAVersion },
            { "ConnectName", "stand-in" },
            { "MqlVersion", "4" },
            { "Encoding", _encodingName },
        };
        WriteAtOnce(Path.Combine(_folder, "SpeedMT4.Polling.txt"), Serialize(polling), Encoding.GetEncoding("shift_jis"));
    }

    // Written under another name, then renamed, so the reader never sees half a file.
    static void WriteAtOnce(string path, string text, Encoding encoding)
    {
        File.WriteAllText(path + ".tmp", text, encoding);
        if (File.Exists(path)) File.Replace(path + ".tmp", path, null);
        else File.Move(path + ".tmp", path);
    }

    static void Answer(string path)
    {
        string text;
        try
        {
            text = File.ReadAllText(path, _encoding);
        }
        catch (IOException)
        {
            return;
        }
        // Every line ends with a line break: a file without one is still being written.
        if (!text.EndsWith("\n")) return;
        File.Delete(path);
        var request = Deserialize(text);
        Dictionary<string, string> reply;
        try
        {
            reply = Handle(request);
        }
        catch (Exception ex)
        {
            reply = Failure(ex.Message);
        }
        var name = Path.GetFileName(path);
        var guid = name.Substring("SpeedMT4.Send.".Length, name.Length - "SpeedMT4.Send.".Length - ".txt".Length);
        WriteAtOnce(Path.Combine(_folder, "SpeedMT4.Recive." + guid + ".txt"), Serialize(reply), _encoding);
        Console.WriteLine("{0} {1} {2} -> {3} {4}", Get(request, "Request"), Get(request, "OrderType"), Get(request, "Tickets"),
            Get(reply, "Result"), Get(reply, "Message"));
    }

    static Dictionary<string, string> Handle(Dictionary<string, string> request)
    {
        var kind = Get(request, "Request");
        switch (kind)
        {
            case "Order":
                return Order(request);
            case "Status":
                return Status(request);
            case "History":
                File.WriteAllText(Path.Combine(_folder, "SpeedMT4.History.txt"), string.Concat(History.Select(l => l + "\r\n")), _encoding);
                return Success("履歴を更新しました。");
            default:
                return Failure("未対応の要求です。(" + kind + ")");
        }
    }

    static Dictionary<string, string> Order(Dictionary<string, string> request)
    {
        var type = Get(request, "OrderType");
        var symbolName = Get(request, "Symbol");
        var lots = Number(Get(request, "Lots"));
        Symbol symbol;
        Symbols.TryGetValue(symbolName ?? "", out symbol);
        var mine = Positions.Where(p => p.Symbol == symbolName).ToList();
        var opened = new List<Position>();
        var closed = new List<Position>();
        List<Position> changed = null;

        switch (type)
        {
            case "Bid":
            case "Ask":
                if (symbol == null) return Failure("通貨ペアがありません。(" + symbolName + ")");
                if (lots <= 0) return Failure("ロット数が正しくありません。(" + Get(request, "Lots") + ")");
                // Without straddling (両建なし) the order first closes whole opposite positions of
                // the pair, oldest first unless Fifo is false, and opens only what is left.
                if (Get(request, "Straddling") == "false")
                {
                    var opposite = mine.Where(p => p.Buy != (type == "Ask"));
                    foreach (var p in Get(request, "Fifo") == "false" ? opposite.Reverse() : opposite)
                    {
                        if (p.Lots > lots + 1e-9) break;
                        closed.Add(p);
                        lots -= p.Lots;
                    }
                }
                if (lots > 1e-9) opened.Add(Open(symbol, type == "Ask", Math.Round(lots, 2), request));
                break;
            case "CloseAll":
                closed.AddRange(mine);
                break;
            case "BidCloseAll":
                closed.AddRange(mine.Where(p => !p.Buy));
                break;
            case "AskCloseAll":
                closed.AddRange(mine.Where(p => p.Buy));
                break;
            case "AllClose":
                closed.AddRange(Positions);
                break;
            case "TicketsClose":
            {
                string message;
                closed = Held(Get(request, "Tickets"), out message);
                if (closed == null) return Failure(message);
                break;
            }
            case "Doten":
            {
                // Closes the pair's positions (every pair's for Symbol=ALL) and opens, per pair, the
                // other side of what they added up to.
                var pairs = (symbolName == "ALL" ? Positions : mine).GroupBy(p => p.Symbol).ToList();
                if (pairs.Count == 0) return Failure("ドテンするポジションがありません。");
                foreach (var pair in pairs)
                {
                    var net = Math.Round(pair.Sum(p => p.Buy ? p.Lots : -p.Lots), 2);
                    closed.AddRange(pair);
                    if (net != 0) opened.Add(Open(Symbols[pair.Key], net < 0, lots > 0 ? lots : Math.Abs(net), request));
                }
                break;
            }
            case "Straddling":
                // Opens the other side of each of the pair's positions.
                if (mine.Count == 0) return Failure("両建てするポジションがありません。");
                foreach (var p in mine) opened.Add(Open(Symbols[p.Symbol], !p.Buy, p.Lots, request));
                break;
            case "LimitChange":
            case "LimitCancel":
            case "StopChange":
            case "StopCancel":
            case "TrailingStopChange":
            case "TrailingStopCancel":
            case "TrailingLimitChange":
            case "TrailingLimitCancel":
            {
                string message;
                changed = Held(Get(request, "Tickets"), out message);
                if (changed == null) return Failure(message);
                foreach (var p in changed) Change(p, type, request);
                break;
            }
            default:
                return Failure("未対応の注文です。(" + type + ")");
        }

        if (changed == null && opened.Count == 0 && closed.Count == 0) return Failure("決済するポジションがありません。");
        var lines = new List<string>();
        var fill = double.NaN;
        var digits = 5;
        foreach (var p in closed)
        {
            var rate = CloseRate(p);
            var profit = Profit(p, rate);
            Close(p, rate, profit);
            // The P/L is the program's to show (VisibleProfitAndLoss).
            lines.Add(string.Format(Inv, "決済 #{0} {1} {2:0.00} @ {3}", p.Ticket, p.Symbol, p.Lots, Rate(p.Symbol, rate)));
            if (double.IsNaN(fill)) { fill = rate; digits = Symbols[p.Symbol].Digits; }
        }
        foreach (var p in opened)
        {
            lines.Add(string.Format(Inv, "新規{0} #{1} {2} {3:0.00} @ {4}", p.Buy ? "買" : "売", p.Ticket, p.Symbol, p.Lots, Rate(p.Symbol, p.Price)));
            if (double.IsNaN(fill)) { fill = p.Price; digits = Symbols[p.Symbol].Digits; }
        }
        if (changed != null) lines.AddRange(changed.Select(p => string.Format(Inv, "変更 #{0} 指値 {1} 逆指 {2} TS {3} TL {4}",
            p.Ticket, Field(p.TakeProfit, p.Symbol), Field(p.StopLoss, p.Symbol), Pips(p.TrailingStop), Pips(p.TrailingLimit))));

        var reply = Success(string.Join("\n", lines));
        reply["Tickets"] = string.Join(",", (changed ?? closed.Concat(opened)).Select(p => p.Ticket.ToString(Inv)));
        if (!double.IsNaN(fill)) reply["Price"] = fill.ToString("F" + digits, Inv);
        return reply;
    }

    // The positions of a comma list of tickets; null (and a message) when one of them is not held.
    static List<Position> Held(string tickets, out string message)
    {
        var list = new List<Position>();
        foreach (var ticket in (tickets ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            var p = Positions.FirstOrDefault(x => x.Ticket.ToString(Inv) == ticket.Trim());
            if (p == null)
            {
                message = "チケットが見つかりません。(" + ticket.Trim() + ")";
                return null;
            }
            list.Add(p);
        }
        message = "チケットが指定されていません。";
        return list.Count > 0 ? list : null;
    }

    static Position Open(Symbol symbol, bool buy, double lots, Dictionary<string, string> request)
    {
        var p = new Position
        {
            Ticket = _nextTicket++,
            OpenTime = DateTime.Now,
            Buy = buy,
            Lots = lots,
            Symbol = symbol.Name,
            Price = buy ? symbol.Ask : symbol.Bid,
        };
        var side = buy ? 1 : -1;
        var limit = Number(Get(request, "LimitPips"));
        var stop = Number(Get(request, "StopPips"));
        // Take profit and stop loss are only stored here, so no price tick ever closes a position
        // that reaches them. In MT4, the server closes the position at that level.
        if (limit > 0) p.TakeProfit = Math.Round(p.Price + side * limit * symbol.Pip, symbol.Digits);
        if (stop > 0) p.StopLoss = Math.Round(p.Price - side * stop * symbol.Pip, symbol.Digits);
        // The trailing values are only kept in pips and never move the stop loss as the price goes
        // on, unlike an MT4 trailing stop, which follows the price.
        p.TrailingStop = Number(Get(request, "TrailingStopPips"));
        p.TrailingLimit = Number(Get(request, "TrailingLimitPips"));
        Positions.Add(p);
        return p;
    }

    // A limit or stop lies the given pips from the open price, or at the given Price; a trailing
    // value is held in pips; a cancel clears the field.
    static void Change(Position p, string type, Dictionary<string, string> request)
    {
        var symbol = Symbols[p.Symbol];
        var price = Get(request, "Price");
        var side = p.Buy ? 1 : -1;
        switch (type)
        {
            case "LimitChange":
                p.TakeProfit = price != null ? Number(price) : Math.Round(p.Price + side * Number(Get(request, "LimitPips")) * symbol.Pip, symbol.Digits);
                break;
            case "StopChange":
                p.StopLoss = price != null ? Number(price) : Math.Round(p.Price - side * Number(Get(request, "StopPips")) * symbol.Pip, symbol.Digits);
                break;
            case "TrailingStopChange": p.TrailingStop = Number(Get(request, "TrailingStopPips")); break;
            case "TrailingLimitChange": p.TrailingLimit = Number(Get(request, "TrailingLimitPips")); break;
            case "LimitCancel": p.TakeProfit = 0; break;
            case "StopCancel": p.StopLoss = 0; break;
            case "TrailingStopCancel": p.TrailingStop = 0; break;
            case "TrailingLimitCancel": p.TrailingLimit = 0; break;
        }
    }

    // Closes a position: the balance takes its profit and the history file gets its row (fields
    // 4 and 8-13 escaped).
    static void Close(Position p, double rate, double profit)
    {
        Positions.Remove(p);
        _balance += profit;
        var row = string.Join(",", new[]
        {
            p.Ticket.ToString(Inv), Time(p.OpenTime), Time(DateTime.Now), p.Buy ? "buy" : "sell",
            Escape(p.Lots.ToString("#,0.00", Inv)), p.Symbol, Rate(p.Symbol, p.Price), Rate(p.Symbol, rate),
            Escape(PipsOf(p, rate).ToString("#,0.0", Inv)), Escape(Money(profit)), Escape("0"), Escape("0"),
            Escape(Money(profit)), Escape("SpeedMT4"), "0",
        });
        History.Add(row);
        File.AppendAllText(Path.Combine(_folder, "SpeedMT4.History.txt"), row + "\r\n", _encoding);
    }

    static Dictionary<string, string> Status(Dictionary<string, string> request)
    {
        var reply = Success(null);
        foreach (var name in (Get(request, "Symbols") ?? "").Split(','))
        {
            Symbol symbol;
            if (!Symbols.TryGetValue(name.Trim(), out symbol)) continue;
            reply["Bid." + symbol.Name] = Rate(symbol.Name, symbol.Bid);
            reply["Ask." + symbol.Name] = Rate(symbol.Name, symbol.Ask);
            reply["Point." + symbol.Name] = symbol.Point.ToString("0.#####", Inv);
            reply["Spread." + symbol.Name] = symbol.Spread.ToString(Inv);
        }
        reply["ServerTime"] = Time(DateTime.Now);
        reply["ChartSymbol"] = _chartSymbol;
        reply["PositionCount"] = Positions.Count.ToString(Inv);
        for (var i = 0; i < Positions.Count; i++)
        {
            var p = Positions[i];
            // Commission and swap in each row are always 0 here, whereas an MT4 account is charged
            // the broker's commission and swap.
            var rate = CloseRate(p);
            var profit = Profit(p, rate);
            // Ticket, OpenTime, OrderType, Lots, Symbol, Price, StopLos, TakeProfit, ClosePrice,
            // Commission, Swap, Profit, Comment, MagicNumber, TrailingStop, TrailingLimit, Spread, Pips
            reply["Position." + i] = string.Join(",", new[]
            {
                p.Ticket.ToString(Inv), Time(p.OpenTime), p.Buy ? "buy" : "sell", p.Lots.ToString("#,0.00", Inv), p.Symbol,
                Rate(p.Symbol, p.Price), Field(p.StopLoss, p.Symbol), Field(p.TakeProfit, p.Symbol), Rate(p.Symbol, rate),
                "0", "0", Money(profit), "SpeedMT4", "0", Pips(p.TrailingStop), Pips(p.TrailingLimit),
                Symbols[p.Symbol].Spread.ToString(Inv), PipsOf(p, rate).ToString("#,0.0", Inv),
            }.Select(Escape));
        }
        Symbol shown;
        Symbols.TryGetValue((Get(request, "Symbols") ?? "").Split(',')[0].Trim(), out shown);
        foreach (var name in (Get(request, "InfoNames") ?? "").Split('\t'))
        {
            var value = name.Length > 0 ? Info(name, shown) : null;
            if (value != null) reply["Info." + name] = Escape(value);
        }
        return reply;
    }

    // The Info items the stand-in can compute, matched by keyword as ExtensionItem does; others
    // come back absent. [取引可能数量] is for the pair shown (the first of Symbols); [Bid] / [Ask]
    // for the pair in the name ("[Bid] USDJPY"), else the pair shown.
    static string Info(string name, Symbol shown)
    {
        if (name.Contains("[Bid]") || name.Contains("[Ask]"))
        {
            var symbol = Symbols.Values.FirstOrDefault(s => name.Contains(s.Name)) ?? shown;
            return symbol == null ? null : Rate(symbol.Name, name.Contains("[Bid]") ? symbol.Bid : symbol.Ask);
        }
        var profit = Positions.Sum(p => Profit(p, CloseRate(p)));
        var equity = _balance + profit;
        var notional = Positions.Sum(p => p.Lots * ContractSize * ToYen(p.Symbol.Substring(0, 3)));
        var margin = notional / Leverage;
        // Several values are fixed here: the leverage of 25, the account currency JPY, a credit of
        // 0, and the lot limits of 0.01 to 100.00 with a step of 0.01. MT4 takes each of these
        // from the broker's account and symbol settings.
        var table = new[]
        {
            new { Key = "[口座残高]", Value = Money(_balance) },
            new { Key = "[口座クレジット]", Value = Money(0) },
            new { Key = "[残高＋クレジット]", Value = Money(_balance) },
            new { Key = "[口座通貨]", Value = "JPY" },
            new { Key = "[有効証拠金]", Value = Money(equity) },
            new { Key = "[必要証拠金]", Value = Money(margin) },
            new { Key = "[余剰証拠金]", Value = Money(equity - margin) },
            new { Key = "[証拠金維持率]", Value = margin > 0 ? (equity / margin * 100).ToString("#,0", Inv) + "%" : "--" },
            new { Key = "[証拠金維持率(小数表示)]", Value = margin > 0 ? (equity / margin * 100).ToString("#,0.00", Inv) + "%" : "--" },
            new { Key = "[建玉評価損益]", Value = Money(profit) },
            new { Key = "[評価損益合計]", Value = Money(profit) },
            new { Key = "[最大レバレッジ]", Value = Leverage.ToString(Inv) },
            new { Key = "[実効レバレッジ]", Value = (notional / equity).ToString("0.00", Inv) },
            new { Key = "[Lot数合計]", Value = Positions.Sum(p => p.Lots).ToString("#,0.00", Inv) },
            new { Key = "[ポジション数]", Value = Positions.Count.ToString(Inv) },
            new { Key = "[最大取引数量]", Value = "100.00" },
            new { Key = "[最小取引数量]", Value = "0.01" },
            new { Key = "[ロットステップ]", Value = "0.01" },
            new { Key = "[取引可能数量]", Value = shown == null ? null
                : Math.Max(0, Math.Floor((equity - margin) * Leverage / (ContractSize * ToYen(shown.Name.Substring(0, 3))) * 100) / 100).ToString("#,0.00", Inv) },
            new { Key = "[サーバー時間]", Value = Time(DateTime.Now) },
            new { Key = "[アカウント名]", Value = "TerminalStub" },
            new { Key = "[口座番号]", Value = _accountNumber },
            new { Key = "[会社名]", Value = Company },
            new { Key = "[サーバー名]", Value = Server },
        };
        return table.Where(t => name.Contains(t.Key)).Select(t => t.Value).FirstOrDefault();
    }

    static double CloseRate(Position p)
    {
        return p.Buy ? Symbols[p.Symbol].Bid : Symbols[p.Symbol].Ask;
    }

    static double PipsOf(Position p, double rate)
    {
        return Math.Round((p.Buy ? rate - p.Price : p.Price - rate) / Symbols[p.Symbol].Pip, 1);
    }

    // In yen: the price difference times the contract, the quote currency turned into yen.
    static double Profit(Position p, double rate)
    {
        return Math.Round((p.Buy ? rate - p.Price : p.Price - rate) * p.Lots * ContractSize * ToYen(p.Symbol.Substring(3, 3)));
    }

    static double ToYen(string currency)
    {
        Symbol symbol;
        if (currency == "JPY" || !Symbols.TryGetValue(currency + "JPY", out symbol)) return 1;
        return symbol.Bid;
    }

    static string Rate(string symbol, double rate) { return rate.ToString("F" + Symbols[symbol].Digits, Inv); }
    static string Field(double rate, string symbol) { return rate == 0 ? "--" : Rate(symbol, rate); }
    static string Pips(double pips) { return pips == 0 ? "--" : pips.ToString("0.0", Inv); }
    static string Money(double value) { return value.ToString("#,0", Inv); }
    static string Time(DateTime time) { return time.ToString("yyyy.MM.dd HH:mm:ss", Inv); }
    static double Number(string text)
    {
        double value;
        return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, Inv, out value) ? value : 0;
    }

    // The escape rule (CommunicationUtility.EscapeText): '&' -> "&amp;", ',' -> "&#44;", line break -> "&#10;".
    static string Escape(string text)
    {
        return text.Replace("&", "&amp;").Replace(",", "&#44;").Replace("\r", "").Replace("\n", "&#10;");
    }

    static Dictionary<string, string> Success(string message)
    {
        var reply = new Dictionary<string, string> { { "Result", "Success" } };
        if (message != null) reply["Message"] = Escape(message);
        return reply;
    }

    static Dictionary<string, string> Failure(string message)
    {
        return new Dictionary<string, string> { { "Result", "Failure" }, { "Message", Escape(message ?? "") } };
    }

    static string Get(Dictionary<string, string> dict, string key)
    {
        string value;
        return dict.TryGetValue(key, out value) ? value : null;
    }

    static string Serialize(Dictionary<string, string> dict)
    {
        return string.Concat(dict.Select(kv => kv.Key + "=" + kv.Value + "\r\n"));
    }

    static Dictionary<string, string> Deserialize(string text)
    {
        var dict = new Dictionary<string, string>();
        foreach (var line in text.Replace("\r", "").Split('\n'))
        {
            var pos = line.IndexOf('=');
            if (pos > 0) dict[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
        }
        return dict;
    }
}
