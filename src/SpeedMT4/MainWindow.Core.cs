using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using GarroNix.Commons;
using static GarroNix.Commons.Logging;

namespace GarroNix.SpeedMT4
{
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [MT4との通信]
        //*****************************************************************

        //  選択中のターミナル（未選択は TerminalInfo.Empty）
        private TerminalInfo _terminal = TerminalInfo.Empty;

        //  選択中のターミナル（履歴ウィンドウが読む）
        internal TerminalInfo Terminal { get { return _terminal; } }

        //  最後に受信した状態（null は未受信）
        private Dictionary<string, string> _status;

        //  最後に受信したポジション
        private List<PositionInfo> _positions = new List<PositionInfo>();

        /// <summary>
        /// The reverse of CommunicationUtility.EscapeText: "&#44;" becomes ',', "&#10;" a line break
        /// and "&amp;" '&', in that order so that an escaped "&amp;#44;" stays "&#44;".
        /// </summary>
        public static string RestoreEscapeText(string text)
        {
            if (text == null) return null;
            return text.Replace("&#44;", ",").Replace("&#10;", Environment.NewLine).Replace("&amp;", "&");
        }

        //  選択中のターミナルのパスリングが生きているか（ターミナル確認タイマーが更新）
        private bool _isTerminalLive;

        //  接続後のEAバージョン確認を済ませたか（切断・ターミナル変更で戻す）
        private bool _isVersionChecked;

        //  ターミナル一覧の取得中か、状態要求の応答待ちか（待っている間のタイマーは飛ばす）
        private bool _isTerminalListing;
        private bool _isStatusRequesting;

        //  ターミナルコンボボックスを組み直し中か（SelectionChanged を無視する）
        private bool _isTerminalUpdating;

        private DispatcherTimer _terminalTimer;
        private DispatcherTimer _rateTimer;

        //  ターミナル確認の間隔（パスリングは10秒以内の書き込みで生きているとみなす）
        private const int TerminalIntervalMillisecond = 1000;



        //*****************************************************************
        //  [画面の状態]
        //*****************************************************************

        //  拡張項目の枠。Configuration.ExtensionList と同じ並び（InitializeExtensionGrids が組む、それまでは空）
        private List<ExtensionGrid> _extensionGridList = new List<ExtensionGrid>();

        private DateTime _rateReaderTime = DateTime.MinValue;
        private DateTime _orderImageTime = DateTime.MinValue;
        private DateTime _openTime = DateTime.MaxValue;
        private DateTime _closedTime = DateTime.MaxValue;
        private DateTime _orderTime = DateTime.MaxValue;

        //  決済ボタンのロック（チェックボックスの逆）
        private bool _bidCloseLock = true;
        private bool _dotenLock = true;
        private bool _closeLock = true;
        private bool _askCloseLock = true;

        //  次のレートアラート判定を1回飛ばす（通貨ペア変更時）
        private bool _rateAlerThrough;

        //  選択中の通貨ペア（通貨ペア名、"ALL" または "SELECT"）
        private string _currentPair = string.Empty;

        //  前回レートを表示した通貨ペア（SELECT では選択したポジションの通貨ペア）
        private string _rateSymbol;

        //  通貨ペアを合わせたチャートの通貨ペア（UseTerminalPair、チャートが変わったら合わせ直す）
        private string _chartSymbol;

        private VoiceCommand _voiceCommand;

        //  オプション画面を表示中か
        private bool _workOption;

        //  Window_Loaded が終わったか、閉じたか
        private bool _isLoaded;
        private bool _isClosed;

        //  通貨ペアコンボボックスを更新中か（SelectionChanged を無視する）
        private bool _isPairUpdating;

        public const string PairAll = "ALL";
        public const string PairSelect = "SELECT";

        /// <summary>
        /// True while the option window is open: voice commands are ignored then (VoiceCommand.cs).
        /// </summary>
        public bool WorkOption
        {
            get { return _workOption; }
        }



        //*****************************************************************
        //  [起動・終了]
        //*****************************************************************

        public MainWindow()
        {
            Global.MainWindow = this;

            InitializeComponent();

            //  テーマはテストボタンの既定の色を読むので、画面を組み立てた後に作る
            InitializeTheme();
            SelectTheme();

            InitializeControls();
        }

        /// <summary>
        /// Global.Theme follows Configuration.Theme; a slot InitializeTheme left empty falls back to
        /// the standard theme.
        /// </summary>
        private void SelectTheme()
        {
            Themes themes = Global.Themes;
            Theme theme;
            switch (Global.Configuration.Theme)
            {
                case WindowTheme.Classic: theme = themes.Classic; break;
                case WindowTheme.Simple: theme = themes.Simple; break;
                case WindowTheme.NightBlue: theme = themes.NightBlue; break;
                case WindowTheme.Broadcast: theme = themes.Broadcast; break;
                case WindowTheme.QuickBoardWhite: theme = themes.QuickBoardWhite; break;
                case WindowTheme.QuickBoardBlack: theme = themes.QuickBoardBlack; break;
                case WindowTheme.Prism: theme = themes.Prism; break;
                case WindowTheme.RosePink: theme = themes.RosePink; break;
                case WindowTheme.Professional: theme = themes.Professional; break;
                case WindowTheme.ModernGray: theme = themes.ModernGray; break;
                default: theme = themes.Standard; break;
            }
            Global.Theme = theme ?? themes.Standard;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            WindowInfo info = Global.WindowInfo;

            //  最前面
            Topmost = info.Topmost;
            topmostMenuItem.IsChecked = info.Topmost;

            //  ターミナル（保存された空の TerminalInfo は未選択）
            _terminal = (info.Terminal == null || string.IsNullOrEmpty(info.Terminal.ID)) ? TerminalInfo.Empty : info.Terminal;
            _isTerminalUpdating = true;
            terminalComboBox.Items.Clear();
            if (_terminal != TerminalInfo.Empty)
            {
                terminalComboBox.Items.Add(_terminal);
                terminalComboBox.SelectedItem = _terminal;
            }
            _isTerminalUpdating = false;

            //  ロット（アプリ起動時にリセットする設定ならクリア）
            lotNumericTextBox.Text = FormatLot(info.Lot);
            if (Global.Configuration.IsLotResetApplicationStart)
                ChangeLot("クリア", false, false);

            //  決済ボタンのロック（チェックは「決済してよい」）
            bidCloseCheckBox.IsChecked = !info.IsBidCloseLock;
            dotenCheckBox.IsChecked = !info.IsDotenLock;
            closeCheckBox.IsChecked = !info.IsCloseLock;
            askCloseCheckBox.IsChecked = !info.IsAskCloseLock;
            _bidCloseLock = info.IsBidCloseLock;
            _dotenLock = info.IsDotenLock;
            _closeLock = info.IsCloseLock;
            _askCloseLock = info.IsAskCloseLock;

            //  指値・逆指値・トレーリングの変更値
            limitNumericPanel.Value = (decimal)info.LimitChangePips;
            limitNumericTextBox.Value = (decimal)info.LimitChangeRate;
            limitRadioButton1.IsChecked = !info.IsLimitChangeRate;
            limitRadioButton2.IsChecked = info.IsLimitChangeRate;
            stopNumericPanel.Value = (decimal)info.StopChangePips;
            stopNumericTextBox.Value = (decimal)info.StopChangeRate;
            stopRadioButton1.IsChecked = !info.IsStopChangeRate;
            stopRadioButton2.IsChecked = info.IsStopChangeRate;
            trailingStopNumericPanel.Value = (decimal)info.TrailingStopChangePips;
            trailingLimitNumericPanel.Value = (decimal)info.TrailingLimitChangePips;

            //  ポジション一覧の並び順と列
            positionPanel.SortColumn = info.SortColumn;
            positionPanel.IsSortAscending = info.IsSortAscending;
            if (Global.Configuration.IsPositionViewColumn)
            {
                positionPanel.SetColumnList(info.PositionViewColumnList);
            }

            //  位置（/DP では復元しない）と大きさ
            if (!App.DisabledPosition && Global.Configuration.IsWindowPosition && info.Left > -1000000 && info.Top > -1000000)
            {
                Left = info.Left;
                Top = info.Top;
                if (Global.Configuration.IsDisplayOutOfRangeCheck)
                {
                    MoveIntoScreen();
                }
            }
            if (!Global.Configuration.IsWindowResize && info.Width > 0 && info.Height > 0)
            {
                SizeToContent = SizeToContent.Manual;
                mainCanvas.ClearValue(WidthProperty);
                mainCanvas.ClearValue(HeightProperty);
                Width = info.Width;
                Height = info.Height;
            }

            //  通貨ペア（未保存なら最初のショートカット）と拡張パネル
            downExpander.IsExpanded = info.IsDownExpanded;
            rightExpander.IsExpanded = info.IsRightExpanded && Global.Configuration.EnabledPositionView;

            ApplyConfiguration();

            ChangePair(IsPairAllowed(info.Pair) ? info.Pair : GetDefaultPair(), false, false);

            InitializeCommand();

            _isLoaded = true;
            RefleshPositionViewVisible();
            ExtensionWindowResize();

            //  タイマー
            _terminalTimer = new DispatcherTimer();
            _terminalTimer.Interval = TimeSpan.FromMilliseconds(TerminalIntervalMillisecond);
            _terminalTimer.Tick += terminalTimer_Tick;
            _terminalTimer.Start();

            _rateTimer = new DispatcherTimer();
            _rateTimer.Interval = TimeSpan.FromMilliseconds(Math.Max(1, Global.Configuration.RateIntervalMillisecond));
            _rateTimer.Tick += rateTimer_Tick;
            _rateTimer.Start();

            terminalTimer_Tick(null, null);
        }

        /// <summary>
        /// Applies the current Configuration to the window: at load and after the options OK. The
        /// check boxes take the values the option window shows for them (WindowToConfig).
        /// </summary>
        private void ApplyConfiguration()
        {
            Configuration config = Global.Configuration;

            SelectTheme();

            if (!config.EnabledPositionView)
            {
                rightExpander.IsExpanded = false;
            }

            if (_rateTimer != null)
            {
                _rateTimer.Interval = TimeSpan.FromMilliseconds(Math.Max(1, config.RateIntervalMillisecond));
            }

            InitializeShortcuts();

            //  起動時は後の InitializeExtensionGrids が保存した拡張項目の値をこれらに戻し、
            //  オプションの OK 後はこの値が拡張項目に写ってから組み直される
            straddlingCheckBox.IsChecked = config.IsStraddling;
            isLimitCheckBox.IsChecked = config.IsLimit;
            isStopCheckBox.IsChecked = config.IsStop;
            isTrailingStopCheckBox.IsChecked = config.IsTrailingStop;
            isTrailingLimitCheckBox.IsChecked = config.IsTrailingLimit;

            InitializeExtensionGrids();

            UpdateVoiceCommand();
            SetBackgroundImage();

            //  選べなくなった通貨ペア（ALL・SELECT）からは最初のショートカットへ（未選択はそのまま）
            if (_isLoaded && _currentPair != "" && !IsPairAllowed(_currentPair))
            {
                ChangePair(GetDefaultPair(), false, false);
            }

            ExtensionWindowResize();
            ChangeEnabled();
            SetTheme();
            UpdateTitle();

            //  列ヘッダーの表示（PositionViewHeaderLong）
            positionPanel.SortDraw();
        }

        private static string GetDefaultPair()
        {
            return Global.Configuration.ShortcutPairList.FirstOrDefault(p => IsPairAllowed(p) && !string.Equals(p.Trim(), PairSelect, StringComparison.OrdinalIgnoreCase)) ?? "USDJPY";
        }

        /// <summary>
        /// Moves the window onto the virtual screen when the restored position leaves it out of
        /// sight (IsDisplayOutOfRangeCheck).
        /// </summary>
        private void MoveIntoScreen()
        {
            double left = SystemParameters.VirtualScreenLeft;
            double top = SystemParameters.VirtualScreenTop;
            double right = left + SystemParameters.VirtualScreenWidth;
            double bottom = top + SystemParameters.VirtualScreenHeight;

            //  タイトルバーの一部が見えていればよい
            if (Left + 100 > right || Left + 100 < left || Top < top || Top + 30 > bottom)
            {
                Left = left + 50;
                Top = top + 50;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            WindowInfo info = Global.WindowInfo;

            info.Terminal = _terminal;
            info.Pair = _currentPair;
            info.Lot = lotNumericTextBox.Value ?? 0;
            info.Topmost = Topmost;

            Rect bounds = WindowState == WindowState.Normal ? new Rect(Left, Top, ActualWidth, ActualHeight) : RestoreBounds;
            if (Global.Configuration.IsWindowPosition)
            {
                info.Left = bounds.Left;
                info.Top = bounds.Top;
            }
            info.Width = bounds.Width;
            info.Height = bounds.Height;

            info.IsDownExpanded = downExpander.IsExpanded;
            info.IsRightExpanded = rightExpander.IsExpanded;

            info.IsBidCloseLock = _bidCloseLock;
            info.IsDotenLock = _dotenLock;
            info.IsCloseLock = _closeLock;
            info.IsAskCloseLock = _askCloseLock;

            info.LimitChangePips = (double)(limitNumericPanel.Value ?? 0);
            info.LimitChangeRate = (double)(limitNumericTextBox.Value ?? 0);
            info.IsLimitChangeRate = limitRadioButton2.IsChecked == true;
            info.StopChangePips = (double)(stopNumericPanel.Value ?? 0);
            info.StopChangeRate = (double)(stopNumericTextBox.Value ?? 0);
            info.IsStopChangeRate = stopRadioButton2.IsChecked == true;
            info.TrailingStopChangePips = (double)(trailingStopNumericPanel.Value ?? 0);
            info.TrailingLimitChangePips = (double)(trailingLimitNumericPanel.Value ?? 0);

            info.SortColumn = positionPanel.SortColumn;
            info.IsSortAscending = positionPanel.IsSortAscending;
            if (Global.Configuration.IsPositionViewColumn)
            {
                info.PositionViewColumnList = positionPanel.GetColumnList();
            }

            //  拡張項目の値（ExtensionSaveList）
            SaveExtensionGrids();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            _isClosed = true;

            if (_terminalTimer != null) _terminalTimer.Stop();
            if (_rateTimer != null) _rateTimer.Stop();

            DisposeVoiceCommand();
            DisposeCommand();

            //  履歴ウィンドウは自分の閉じる時に WindowInfo.History を書くので、保存は全て閉じた後
            try
            {
                Global.WindowInfo.Save();
            }
            catch (Exception ex)
            {
                Log.Write("ウィンドウ情報ファイルの保存に失敗しました。");
                Log.WriteException(ex);
            }
        }



        //*****************************************************************
        //  [ターミナル]
        //*****************************************************************

        /// <summary>
        /// Lists the live terminals off the UI thread (the folder scan also cleans old files) and
        /// applies the list on the dispatcher; a tick is skipped while the last one runs.
        /// </summary>
        private void terminalTimer_Tick(object sender, EventArgs e)
        {
            if (_isTerminalListing || _isClosed) return;
            _isTerminalListing = true;

            Task.Run(() =>
            {
                List<TerminalInfo> list;
                try
                {
                    list = CommunicationUtility.GetTerminalList();
                }
                catch
                {
                    //  共通フォルダがまだ無い（どのターミナルもEAを動かしていない）
                    list = new List<TerminalInfo>();
                }
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    _isTerminalListing = false;
                    if (!_isClosed) ApplyTerminalList(list);
                }));
            });
        }

        /// <summary>
        /// Fills terminalComboBox with the live terminals and keeps the choice in it even while its
        /// terminal is down. The chosen terminal is matched by its folder ID, so a new EA version
        /// or account reported by the same terminal replaces the stored one.
        /// </summary>
        private void ApplyTerminalList(List<TerminalInfo> list)
        {
            TerminalInfo live = _terminal == TerminalInfo.Empty ? null : list.FirstOrDefault(t => t.ID == _terminal.ID);
            if (live != null)
            {
                _terminal = live;
            }

            List<TerminalInfo> items = new List<TerminalInfo>(list);
            if (live == null && _terminal != TerminalInfo.Empty)
            {
                items.Insert(0, _terminal);
            }

            bool same = items.Count == terminalComboBox.Items.Count;
            for (int i = 0; same && i < items.Count; i++)
            {
                same = TerminalInfo.IsEquals(items[i], terminalComboBox.Items[i] as TerminalInfo);
            }
            //  毎回新しく読んだ TerminalInfo なので、選択も値で比べる（同じなら組み直さない）
            if (!same || !TerminalInfo.IsEquals(terminalComboBox.SelectedItem as TerminalInfo, _terminal == TerminalInfo.Empty ? null : _terminal))
            {
                _isTerminalUpdating = true;
                terminalComboBox.Items.Clear();
                foreach (TerminalInfo item in items)
                {
                    terminalComboBox.Items.Add(item);
                }
                terminalComboBox.SelectedItem = _terminal == TerminalInfo.Empty ? null : _terminal;
                _isTerminalUpdating = false;
            }

            bool isLive = live != null;
            bool changed = isLive != _isTerminalLive;
            _isTerminalLive = isLive;
            if (!isLive)
            {
                //  つながり直したらもう一度確認する
                _isVersionChecked = false;
            }
            CheckVersion();

            UpdateConnectLabel();
            if (changed)
            {
                ChangeEnabled();
                SetTheme();
            }
        }

        private void terminalComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isTerminalUpdating) return;

            TerminalInfo terminal = terminalComboBox.SelectedItem as TerminalInfo ?? TerminalInfo.Empty;
            if (TerminalInfo.IsEquals(terminal, _terminal)) return;

            _terminal = terminal;
            Global.WindowInfo.Terminal = terminal;
            _isTerminalLive = terminal != TerminalInfo.Empty && CommunicationUtility.Polling(terminal);
            _isVersionChecked = false;

            //  前のターミナルの状態は捨てる
            ApplyStatus(null);
            _rateAlerThrough = true;
            _chartSymbol = null;

            //  MT4を変更したとき通貨ペアを未選択にする、Lot数をリセットする
            if (Global.Configuration.ResetPairWhenTerminalChange)
                ChangePair("", false, false);
            if (Global.Configuration.IsLotResetTerminalChange)
                ChangeLot("クリア", false, false);

            CheckVersion();
            UpdateConnectLabel();
            ChangeEnabled();
            SetTheme();
        }

        /// <summary>
        /// Once per connection: a terminal whose EA version differs from this program's gets the
        /// message that the message link explains (MainWindow.ControlEvents.cs, messageLink_Click).
        /// </summary>
        private void CheckVersion()
        {
            if (_isVersionChecked || !_isTerminalLive || _terminal == TerminalInfo.Empty) return;
            _isVersionChecked = true;

            string message = GetVersionMessage(_terminal);
            if (message != null)
            {
                WriteMessage(message);
            }
        }

        /// <summary>
        /// The message for an EA version other than this program's major.minor, or null when they
        /// match or neither IsEAVersionCheck nor AllowOrderWhenSameVersion asks for the check. The
        /// EA version is the text in the first parentheses, which messageLink_Click reads back.
        /// </summary>
        public static string GetVersionMessage(TerminalInfo terminal)
        {
            if (!Global.Configuration.IsEAVersionCheck && !Global.Configuration.AllowOrderWhenSameVersion) return null;
            if (terminal.VersionCheck()) return null;

            string message = string.Format("MT4のEAバージョン({0})が画面のバージョン({1})と異なります。",
                terminal.EAVersion, Assembly.GetExecutingAssembly().GetName().Version.ToString(2));
            if (Global.Configuration.AllowOrderWhenSameVersion)
            {
                message += "注文できません。";
            }
            return message;
        }

        /// <summary>
        /// False only when AllowOrderWhenSameVersion asks for the same version and the terminal's
        /// EA has another.
        /// </summary>
        public static bool IsOrderAllowed(TerminalInfo terminal)
        {
            return !Global.Configuration.AllowOrderWhenSameVersion || terminal.VersionCheck();
        }

        /// <summary>
        /// True when a terminal is chosen, its polling file is live and its EA may take orders.
        /// </summary>
        public bool IsConnected()
        {
            return _terminal != TerminalInfo.Empty && _isTerminalLive && IsOrderAllowed(_terminal);
        }

        /// <summary>
        /// Not set (no terminal chosen), connected (its EA polls) or disconnected, in the theme's
        /// brushes; the tool tip says which.
        /// </summary>
        private void UpdateConnectLabel()
        {
            Theme theme = Global.Theme;
            if (_terminal == TerminalInfo.Empty)
            {
                connectLabel.Background = theme.ConnectNotSetBackground;
                connectToolTip.Text = "MT4が選択されていません。";
            }
            else if (_isTerminalLive)
            {
                connectLabel.Background = theme.ConnectConnectBackground;
                connectToolTip.Text = IsOrderAllowed(_terminal) ? "MT4と接続しています。" : "MT4と接続しています。(EAのバージョンが異なるため注文できません)";
            }
            else
            {
                connectLabel.Background = theme.ConnectDisconnectBackground;
                connectToolTip.Text = "MT4と切断しています。";
            }
        }



        //*****************************************************************
        //  [レート・ポジション]
        //*****************************************************************

        /// <summary>
        /// Every RateIntervalMillisecond: a status request for the shown pair, sent off the UI
        /// thread (Request waits up to TimeoutSecond) and applied on the dispatcher. A tick is
        /// skipped while a request is out; without a live terminal the display is cleared.
        /// </summary>
        private void rateTimer_Tick(object sender, EventArgs e)
        {
            if (_isStatusRequesting || _isClosed) return;

            if (_terminal == TerminalInfo.Empty || !_isTerminalLive)
            {
                ApplyStatus(null);
                return;
            }

            Dictionary<string, string> request = new Dictionary<string, string>();
            request[CommunicationUtility.KeyRequest] = CommunicationUtility.RequestStatus;
            string symbol = GetRateSymbol();
            request[CommunicationUtility.KeySymbols] = IsSymbol(symbol) ? symbol : "";
            AppendExtensionRequest(request);

            TerminalInfo terminal = _terminal;
            _isStatusRequesting = true;
            Task.Run(() =>
            {
                Dictionary<string, string> reply = null;
                try
                {
                    reply = CommunicationUtility.Request(terminal, request);
                }
                catch (Exception ex)
                {
                    Log.Write("状態の取得に失敗しました。");
                    Log.WriteException(ex);
                }
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    _isStatusRequesting = false;
                    //  応答待ちの間にターミナルが変わったら捨てる（_terminal は毎秒読み直すので値で比べる）
                    if (!_isClosed && TerminalInfo.IsEquals(terminal, _terminal))
                    {
                        ApplyStatus(reply);
                    }
                }));
            });
        }

        /// <summary>
        /// Shows one status reply (null or a failure clears the rates and positions): bid, ask and
        /// spread of the shown pair, the position list and summary, then the rate alert, the
        /// extension items and the read-aloud tick.
        /// </summary>
        private void ApplyStatus(Dictionary<string, string> reply)
        {
            _status = CommunicationUtility.IsSuccess(reply) ? reply : null;

            List<PositionInfo> positions = new List<PositionInfo>();
            bool closable = IsConnected() && !Global.Configuration.IsCloseLock;
            if (_status != null)
            {
                int count = (int)(ParseEaNumber(CommunicationUtility.GetText(_status, CommunicationUtility.KeyPositionCount)) ?? 0);
                for (int i = 0; i < count; i++)
                {
                    string text = CommunicationUtility.GetText(_status, CommunicationUtility.PrefixPosition + i.ToString(CultureInfo.InvariantCulture));
                    if (text == null) continue;

                    PositionInfo position = ToPosition(SplitPositionText(text));
                    //  建て単価未定のポジションを隠す
                    if (Global.Configuration.IsEntryPositionHidden && !(ParseEaNumber(position.Price) > 0)) continue;
                    position.RefleshStyle();
                    position.EnabledButton = closable;
                    positions.Add(position);
                }
            }
            _positions = positions;
            positionPanel.SetPositions(positions, Global.Configuration.RealtimeSort);

            //  チャートの通貨ペアを使用する（チャートの通貨ペアが変わったら通貨ペアを合わせる）
            string chart = _status == null ? null : CommunicationUtility.GetText(_status, CommunicationUtility.KeyChartSymbol);
            if (!Global.Configuration.UseTerminalPair)
            {
                _chartSymbol = null;
            }
            else if (!string.IsNullOrEmpty(chart) && chart != _chartSymbol)
            {
                _chartSymbol = chart;
                ChangePair(chart, false, false);
            }

            double bid, ask;
            UpdateRates(out bid, out ask);
            UpdatePositionSummary();

            //  SELECT の売買ボタンは選択したポジションで変わる
            if (_currentPair == PairSelect && bidButton.IsEnabled != (IsConnected() && IsSymbol(GetRateSymbol()) && Global.Configuration.EnabledSelectBidAsk))
            {
                ChangeEnabled();
                SetTheme();
            }

            //  表示する通貨ペアが変わったら、前のレートでアラートを判定しない
            string symbol = GetRateSymbol();
            if (symbol != _rateSymbol)
            {
                _rateAlerThrough = true;
                _rateSymbol = symbol;
            }
            RateAlert(bid, ask, _currentPair);

            UpdateExtensionGrids();
            RateReaderTick();
        }

        /// <summary>
        /// One "Position.n" value as its PositionFields, each restored (RestoreEscapeText); missing
        /// trailing fields are empty.
        /// </summary>
        public static string[] SplitPositionText(string text)
        {
            string[] values = (text ?? "").Split(',');
            string[] fields = new string[CommunicationUtility.PositionFields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = i < values.Length ? RestoreEscapeText(values[i]) : "";
            }
            return fields;
        }

        /// <summary>
        /// The PositionFields names are PositionInfo's property names.
        /// </summary>
        private static PositionInfo ToPosition(string[] fields)
        {
            PositionInfo position = new PositionInfo();
            for (int i = 0; i < fields.Length; i++)
            {
                typeof(PositionInfo).GetProperty(CommunicationUtility.PositionFields[i]).SetValue(position, fields[i], null);
            }
            return position;
        }

        /// <summary>
        /// A number as the EA writes it ("1,234.5", "+3", " 0.10"); null for empty text, "--" or
        /// anything else that is not a number.
        /// </summary>
        public static double? ParseEaNumber(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            double value;
            if (double.TryParse(text.Replace(",", "").Replace(" ", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Bid and ask into the rate panels and the spread label: a real pair shows its rates from
        /// the last status (0 and a blank panel when it lacks them), ALL, and SELECT with none or
        /// several pairs selected show the panel's text for them.
        /// </summary>
        private void UpdateRates(out double bid, out double ask)
        {
            string symbol = GetRateSymbol();
            bid = 0;
            ask = 0;
            double point = 0;
            double? spread = null;

            if (IsSymbol(symbol) && _status != null)
            {
                bid = ParseEaNumber(CommunicationUtility.GetText(_status, CommunicationUtility.PrefixBid + symbol)) ?? 0;
                ask = ParseEaNumber(CommunicationUtility.GetText(_status, CommunicationUtility.PrefixAsk + symbol)) ?? 0;
                point = ParseEaNumber(CommunicationUtility.GetText(_status, CommunicationUtility.PrefixPoint + symbol)) ?? 0;
                spread = ParseEaNumber(CommunicationUtility.GetText(_status, CommunicationUtility.PrefixSpread + symbol));
            }

            if (symbol == PairAll)
            {
                bidRatePanel.SetPrice(0, 0, PairAll, PairAll);
                askRatePanel.SetPrice(0, 0, PairAll, PairAll);
            }
            else if (IsSymbol(symbol))
            {
                //  レートのない間は通貨ペアを渡さない（次のレートを 0 からの上昇と見ない）
                bidRatePanel.SetPrice(bid, point, bid > 0 ? symbol : null, symbol);
                askRatePanel.SetPrice(ask, point, ask > 0 ? symbol : null, symbol);
            }
            else
            {
                bidRatePanel.SetPrice(0, 0, null, symbol);
                askRatePanel.SetPrice(0, 0, null, symbol);
            }

            spreadLabel.Content = (spread.HasValue && point > 0) ? FormatSpread(spread.Value, point) : "--";
        }

        /// <summary>
        /// The spread in pips from points: a 3 or 5 digit rate has ten points to the pip.
        /// </summary>
        public static string FormatSpread(double points, double point)
        {
            int digits = (int)Math.Round(-Math.Log10(point));
            double pips = (digits == 3 || digits == 5) ? points / 10 : points;
            return pips.ToString("0.0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The short and long lot, average rate, average pips and profit of the positions the pair
        /// selects (all for ALL, the selected ones for SELECT), formatted by ProjectUtility's rules
        /// (number separator, plus sign) and coloured: a loss in WarningForeground, a gain in
        /// PlusForeground when the theme has one.
        /// </summary>
        private void UpdatePositionSummary()
        {
            IEnumerable<PositionInfo> positions;
            if (_currentPair == PairAll)
            {
                positions = _positions;
            }
            else if (_currentPair == PairSelect)
            {
                positions = positionPanel.GetSelectedPositions().Where(p => p != null);
            }
            else
            {
                positions = _positions.Where(p => p.Symbol == _currentPair);
            }

            List<PositionInfo> shorts = positions.Where(p => IsSell(p.OrderType)).ToList();
            List<PositionInfo> longs = positions.Where(p => IsBuy(p.OrderType)).ToList();

            SetSummary(shorts, shortLotLabel, shortRateLabel, shortPipsLabel, shortProfitLabel);
            SetSummary(longs, longLotLabel, longRateLabel, longPipsLabel, longProfitLabel);
        }

        private static bool IsSell(string orderType)
        {
            return orderType != null && (orderType.IndexOf("sell", StringComparison.OrdinalIgnoreCase) >= 0 || orderType.Contains("売"));
        }

        private static bool IsBuy(string orderType)
        {
            return orderType != null && (orderType.IndexOf("buy", StringComparison.OrdinalIgnoreCase) >= 0 || orderType.Contains("買"));
        }

        private void SetSummary(List<PositionInfo> positions, Label lotValue, Label rateValue, Label pipsValue, Label profitValue)
        {
            double lots = 0;
            double price = 0;
            double pips = 0;
            double profit = 0;
            int digits = 0;
            foreach (PositionInfo p in positions)
            {
                double lot = ParseEaNumber(p.Lots) ?? 0;
                lots += lot;
                price += lot * (ParseEaNumber(p.Price) ?? 0);
                pips += lot * (ParseEaNumber(p.Pips) ?? 0);
                profit += ParseEaNumber(p.Profit) ?? 0;
                if (Global.Configuration.IncludeSwapInProfit) profit += ParseEaNumber(p.Swap) ?? 0;
                if (Global.Configuration.IncludeCommissionInProfit) profit += ParseEaNumber(p.Commission) ?? 0;
                int dot = (p.Price ?? "").IndexOf('.');
                if (dot >= 0) digits = Math.Max(digits, p.Price.Length - dot - 1);
            }

            lotValue.Content = lots.ToString("#,0.00", CultureInfo.InvariantCulture).ChangeNumberSeparator();
            bool oneSymbol = positions.Select(p => p.Symbol).Distinct().Count() == 1;
            if (lots > 0 && oneSymbol)
            {
                rateValue.Content = (price / lots).ToString("F" + digits, CultureInfo.InvariantCulture);
            }
            else
            {
                rateValue.Content = "--";
            }
            if (lots > 0)
            {
                pipsValue.Content = FormatPips(pips / lots);
                SetValueForeground(pipsValue, pips);
            }
            else
            {
                pipsValue.Content = "--";
                SetValueForeground(pipsValue, 0);
            }
            profitValue.Content = FormatProfit(profit);
            SetValueForeground(profitValue, profit);
        }

        private void SetValueForeground(Label label, double value)
        {
            Theme theme = Global.Theme;
            if (value < 0)
                label.Foreground = theme.WarningForeground;
            else if (value > 0 && theme.PlusForeground != null)
                label.Foreground = theme.PlusForeground;
            else
                label.Foreground = theme.PanelForeground;
        }

        /// <summary>
        /// Whole currency units with the NumberSeparator setting, and a plus sign on a gain when
        /// ShowPlusMode says so.
        /// </summary>
        public static string FormatProfit(double value)
        {
            value = Math.Round(value);
            string text = (value == 0 ? 0 : value).ToString("#,0", CultureInfo.InvariantCulture).ChangeNumberSeparator();
            return value > 0 ? text.AppendPlus() : text;
        }

        public static string FormatPips(double value)
        {
            value = Math.Round(value, 1);
            string text = (value == 0 ? 0 : value).ToString("#,0.0", CultureInfo.InvariantCulture).ChangeNumberSeparator();
            return value > 0 ? text.AppendPlus() : text;
        }



        //*****************************************************************
        //  [通貨ペア]
        //*****************************************************************

        /// <summary>
        /// The symbol the rates are shown for: the chosen pair, ALL, or for SELECT the pair of the
        /// selected positions (RatePanel's NONSELECTED or MULTIPLE when that is not one pair).
        /// </summary>
        private string GetRateSymbol()
        {
            if (_currentPair == PairSelect)
            {
                return GetSelectPair(positionPanel.GetSelectedPositions().Where(p => p != null).Select(p => p.Symbol));
            }
            return _currentPair;
        }

        /// <summary>
        /// The one pair of the selected positions' symbols, "NONSELECTED" for none and "MULTIPLE"
        /// for several.
        /// </summary>
        public static string GetSelectPair(IEnumerable<string> symbols)
        {
            List<string> list = symbols.Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToList();
            if (list.Count == 0) return "NONSELECTED";
            if (list.Count > 1) return "MULTIPLE";
            return list[0];
        }

        private static bool IsSymbol(string symbol)
        {
            return !string.IsNullOrWhiteSpace(symbol) && symbol != PairAll && symbol != PairSelect && symbol != "NONSELECTED" && symbol != "MULTIPLE";
        }

        /// <summary>
        /// ALL only with EnabledAllPair and SELECT only with EnabledSelectPair; any other non-empty
        /// symbol is taken as the terminal's.
        /// </summary>
        public static bool IsPairAllowed(string pair)
        {
            if (string.IsNullOrWhiteSpace(pair)) return false;
            if (string.Equals(pair.Trim(), PairAll, StringComparison.OrdinalIgnoreCase)) return Global.Configuration.EnabledAllPair;
            if (string.Equals(pair.Trim(), PairSelect, StringComparison.OrdinalIgnoreCase)) return Global.Configuration.EnabledSelectPair;
            return true;
        }

        /// <summary>
        /// Chooses the pair (a symbol, "ALL" or "SELECT"), or none for "" (the state the window
        /// starts in). isVoice: the change came from outside the pair controls (voice trading), so
        /// the message box says it; isSound: the Select sound confirms it, the Invalid sound
        /// refuses a pair that may not be chosen.
        /// </summary>
        public void ChangePair(string pair, bool isVoice, bool isSound)
        {
            pair = (pair ?? "").Trim();
            if (pair != "" && !IsPairAllowed(pair))
            {
                if (isVoice) WriteMessage(string.Format("通貨ペア({0})は選択できません。", pair));
                if (isSound) PlaySound(SoundType.Invalid);
                SetPairComboBox();
                return;
            }
            if (string.Equals(pair, PairAll, StringComparison.OrdinalIgnoreCase)) pair = PairAll;
            if (string.Equals(pair, PairSelect, StringComparison.OrdinalIgnoreCase)) pair = PairSelect;

            if (pair != _currentPair)
            {
                _currentPair = pair;
                //  通貨変更時にロット数をリセット（起動時に保存した通貨ペアへ戻すときは除く）
                if (_isLoaded && Global.Configuration.IsLotResetPairChange)
                    ChangeLot("クリア", false, false);
                //  前の通貨ペアのレートでアラートを判定しない
                _rateAlerThrough = true;
                bidRatePanel.Clear();
                askRatePanel.Clear();

                double bid, ask;
                UpdateRates(out bid, out ask);
                UpdatePositionSummary();
                ChangeEnabled();
                SetTheme();
            }
            SetPairComboBox();

            if (isVoice) WriteMessage(pair == "" ? "通貨ペアの選択を外しました。" : string.Format("通貨ペアを{0}に変更しました。", pair));
            if (isSound) PlaySound(SoundType.Select);
        }

        /// <summary>
        /// The combo box lists the shortcut pairs that may be chosen, plus the current pair.
        /// </summary>
        private void SetPairComboBox()
        {
            List<string> items = Global.Configuration.ShortcutPairList.Where(IsPairAllowed).Select(p => p.Trim()).Distinct().ToList();
            if (!string.IsNullOrEmpty(_currentPair) && !items.Contains(_currentPair))
            {
                items.Add(_currentPair);
            }

            _isPairUpdating = true;
            if (!items.SequenceEqual(pairComboBox.Items.Cast<object>().Select(i => i as string)))
            {
                pairComboBox.Items.Clear();
                foreach (string item in items)
                {
                    pairComboBox.Items.Add(item);
                }
            }
            pairComboBox.SelectedItem = _currentPair;
            _isPairUpdating = false;
        }

        private void pairComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isPairUpdating) return;

            string pair = pairComboBox.SelectedItem as string;
            if (pair != null)
            {
                ChangePair(pair, false, false);
            }
        }

        private void pairButton_Click(object sender, RoutedEventArgs e)
        {
            ChangePair(((Button)sender).Tag as string, false, false);
        }



        //*****************************************************************
        //  [ロット]
        //*****************************************************************

        /// <summary>
        /// The lot a shortcut text gives from the current one: "+0.05" adds, "-0.01" takes away,
        /// "クリア" clears to 0, a plain number replaces it. Never below 0; null for text that is
        /// none of these.
        /// </summary>
        public static decimal? ApplyLotText(decimal? current, string lotText)
        {
            string text = (lotText ?? "").Trim();
            if (text == "クリア") return 0;

            decimal value;
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value)) return null;
            if (text.StartsWith("+") || text.StartsWith("-"))
            {
                value += current ?? 0;
            }
            return value < 0 ? 0 : value;
        }

        private static string FormatLot(decimal lot)
        {
            return lot.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Changes the lot by a shortcut text (ApplyLotText). isVoice and isSound as for ChangePair.
        /// </summary>
        public void ChangeLot(string lotText, bool isVoice, bool isSound)
        {
            decimal? lot = ApplyLotText(lotNumericTextBox.Value, lotText);
            if (lot == null || lot.Value > lotNumericTextBox.Maximum)
            {
                if (isVoice) WriteMessage(string.Format("数量({0})は指定できません。", lotText));
                if (isSound) PlaySound(SoundType.Invalid);
                return;
            }

            lotNumericTextBox.Text = FormatLot(lot.Value);

            if (isVoice) WriteMessage(string.Format("数量を{0}に変更しました。", lotNumericTextBox.Text));
            if (isSound) PlaySound(SoundType.Select);
        }

        private void lotButton_Click(object sender, RoutedEventArgs e)
        {
            ChangeLot(((Button)sender).Tag as string, false, false);
        }

        private void lotUpButton_Click(object sender, RoutedEventArgs e)
        {
            ChangeLot("+" + Global.Configuration.SpinLot.ToString(CultureInfo.InvariantCulture), false, false);
        }

        private void lotDownButton_Click(object sender, RoutedEventArgs e)
        {
            ChangeLot("-" + Global.Configuration.SpinLot.ToString(CultureInfo.InvariantCulture), false, false);
        }

        private void lotNumericTextBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!Global.Configuration.AllowWheelLotChange) return;

            string sign = e.Delta > 0 ? "+" : "-";
            ChangeLot(sign + Global.Configuration.WheelLot.ToString(CultureInfo.InvariantCulture), false, false);
            e.Handled = true;
        }



        //*****************************************************************
        //  [ショートカットキー]
        //*****************************************************************

        /// <summary>
        /// With EnabledShortcut, while its own box is on: Ctrl + ← sells and Ctrl + → buys as the
        /// Bid / Ask buttons do, Ctrl + ↑ / ↓ step the lot as the spin buttons do, Ctrl + Enter
        /// closes all (CloseAll); the locks apply as for the buttons.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            Configuration config = Global.Configuration;
            if (!config.EnabledShortcut || e.KeyboardDevice.Modifiers != ModifierKeys.Control)
                return;

            if (config.EnabledShortcutOpen && e.Key == Key.Left)
                Bid(true);
            else if (config.EnabledShortcutOpen && e.Key == Key.Right)
                Ask(true);
            else if (config.EnabledShortcutLot && e.Key == Key.Up)
                lotUpButton_Click(null, null);
            else if (config.EnabledShortcutLot && e.Key == Key.Down)
                lotDownButton_Click(null, null);
            else if (config.EnabledShortcutClose && e.Key == Key.Enter)
                CloseAll(true);
            else
                return;
            e.Handled = true;
        }



        //*****************************************************************
        //  [メニュー]
        //*****************************************************************

        private void topmostMenuItem_Click(object sender, RoutedEventArgs e)
        {
            Topmost = !Topmost;
            topmostMenuItem.IsChecked = Topmost;
        }

        private void historyMenuItem_Click(object sender, RoutedEventArgs e)
        {
            //  開いていれば前に出す
            HistoryWindow.ShowWindow(this);
        }

        /// <summary>
        /// The option window is modal over this one. OK has already saved the new Configuration and
        /// made it Global.Configuration; it is then applied to the window.
        /// </summary>
        private void optionMenuItem_Click(object sender, RoutedEventArgs e)
        {
            _workOption = true;
            System.Windows.Forms.NativeWindow owner = new System.Windows.Forms.NativeWindow();
            try
            {
                owner.AssignHandle(new WindowInteropHelper(this).Handle);
                using (OptionWindow window = new OptionWindow())
                {
                    if (window.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                    {
                        ApplyConfiguration();

                        //  ターミナル一覧は値が同じなら組み直さないので、表示（VisibleTerminalID）と共通フォルダの変更はここで読み直す
                        _isTerminalUpdating = true;
                        terminalComboBox.Items.Clear();
                        _isTerminalUpdating = false;
                        terminalTimer_Tick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write("オプション画面の処理でエラーが発生しました。");
                Log.WriteException(ex);
                CustomMessageBox.Show(this, "オプション画面の処理でエラーが発生しました。" + Environment.NewLine + Environment.NewLine + ex.ToString(), Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                owner.ReleaseHandle();
                _workOption = false;
            }
        }

        private void windowResizeMenuItem_Click(object sender, RoutedEventArgs e)
        {
            if (WindowState != WindowState.Normal)
            {
                WindowState = WindowState.Normal;
            }
            FitWindow();
        }

        private void versionMenuItem_Click(object sender, RoutedEventArgs e)
        {
            string title = ApplicationUtility.GetAssemblyTitle();
            string text = string.Format("{0}{1}{1}バージョン {2}{1}使用期限 {3}", title, Environment.NewLine,
                Assembly.GetExecutingAssembly().GetName().Version.ToString(3), App.LimitDateTime.ToString("yyyy年M月d日"));
            CustomMessageBox.Show(this, text, "バージョン情報", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// A developer-mode button: shows the last status reply in the message box.
        /// </summary>
        private void testButton_Click(object sender, RoutedEventArgs e)
        {
            WriteMessage(_status == null ? "状態を受信していません。" : CommunicationUtility.Serialize(_status));
        }



        //*****************************************************************
        //  [メッセージ]
        //*****************************************************************

        /// <summary>
        /// Shows the message in the message box (the latest one only) and logs it; the detail link
        /// appears for the messages messageLink_Click explains.
        /// </summary>
        public void WriteMessage(string message)
        {
            message = message ?? "";
            Log.Write("{0}", message);

            messageTextBox.Text = message;
            messageTextBox.ScrollToHome();

            bool hasDetail = message.Contains("MT4のEAバージョン") || message.Contains("トレードが無効設定") || message.Contains("サーバがEA不許可)");
            messageLabel.Visibility = hasDetail ? Visibility.Visible : Visibility.Hidden;
        }

        public void ShowOrderDialog(string message, MessageBoxImage image)
        {
            CustomMessageBox.Show(this, message, ApplicationUtility.GetAssemblyTitle(), MessageBoxButton.OK, image);
        }



        //*****************************************************************
        //  [オプション画面との受け渡し]
        //*****************************************************************

        /// <summary>
        /// The values of the pips inputs the extension items hold ([指値入力], [逆指入力],
        /// [トレーリングストップ入力], [トレーリングリミット入力]) into the configuration, so the
        /// option window shows the values in use.
        /// </summary>
        public void ExtensionToConfig(Configuration config)
        {
            decimal? value = GetExtensionNumericValue("[指値入力]");
            if (value.HasValue) config.LimitPips = (double)value.Value;
            value = GetExtensionNumericValue("[逆指入力]");
            if (value.HasValue) config.StopPips = (double)value.Value;
            value = GetExtensionNumericValue("[トレーリングストップ入力]");
            if (value.HasValue) config.TrailingStopPips = (double)value.Value;
            value = GetExtensionNumericValue("[トレーリングリミット入力]");
            if (value.HasValue) config.TrailingLimitPips = (double)value.Value;
        }

        /// <summary>
        /// The window's check boxes into the configuration settings they stand for.
        /// </summary>
        public void WindowToConfig(Configuration config)
        {
            config.IsStraddling = straddlingCheckBox.IsChecked == true;
            config.IsLimit = isLimitCheckBox.IsChecked == true;
            config.IsStop = isStopCheckBox.IsChecked == true;
            config.IsTrailingStop = isTrailingStopCheckBox.IsChecked == true;
            config.IsTrailingLimit = isTrailingLimitCheckBox.IsChecked == true;
        }
    }
}
