using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using static GarroNix.Commons.Logging;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// 取引履歴ウィンドウ。The closed trades of the terminal chosen in the main window, filtered by
    /// the search settings of Global.WindowInfo.History, in a HistoryPanel; the rows shown can be
    /// saved as CSV or TSV. Only one is open at a time (Global.HistoryWindow); open it through
    /// ShowWindow. The tree is built in code, as MainWindow builds its own.
    /// </summary>
    public class HistoryWindow : Window
    {
        internal DockPanel mainPanel;
        internal StackPanel searchPanel;
        internal WrapPanel datePanel;
        internal CheckBox startDateCheckBox;
        internal DatePicker startDatePicker;
        internal CheckBox endDateCheckBox;
        internal DatePicker endDatePicker;
        internal CheckBox sellCheckBox;
        internal CheckBox buyCheckBox;
        internal WrapPanel textPanel;
        internal TextBox pairTextBox;
        internal CheckBox pairPartialCheckBox;
        internal TextBox magicNumberTextBox;
        internal TextBox commentTextBox;
        internal CheckBox commentPartialCheckBox;
        internal WrapPanel buttonPanel;
        internal CheckBox newHistoryCheckBox;
        internal Button searchButton;
        internal Button saveButton;
        internal TextBlock statusTextBlock;
        internal HistoryPanel historyPanel;

        //  表示中の履歴
        private List<HistoryInfo> _historys = new List<HistoryInfo>();

        //  MT4へ履歴を要求中か
        private bool _isSearching;

        /// <summary>
        /// 取引履歴ウィンドウを表示する。A window already open is brought to the front instead of
        /// opening a second one. The owner (the main window) keeps it above itself and closes it when
        /// it closes. Called by the history menu and the [履歴検索ボタン] extension button.
        /// </summary>
        public static void ShowWindow(Window owner)
        {
            var window = Global.HistoryWindow;
            if (window != null)
            {
                if (window.WindowState == WindowState.Minimized) window.WindowState = WindowState.Normal;
                window.Activate();
                return;
            }
            window = new HistoryWindow();
            if (owner != null && owner.IsVisible) window.Owner = owner;
            window.Show();
        }

        public HistoryWindow()
        {
            InitializeComponent();
            Global.HistoryWindow = this;

            // Position and size as saved (-1000000 and below: never saved), when the window
            // position option is on.
            var info = Global.WindowInfo.History;
            if (Global.Configuration.IsHistoryWindowPosition)
            {
                if (info.Width > 0 && info.Height > 0)
                {
                    Width = info.Width;
                    Height = info.Height;
                }
                if (info.Top > -1000000 && info.Left > -1000000)
                {
                    WindowStartupLocation = WindowStartupLocation.Manual;
                    Left = info.Left;
                    Top = info.Top;
                }
            }
            if (Global.Configuration.IsHistoryViewColumn)
            {
                historyPanel.SetColumnList(info.HistoryViewColumnList);
            }
            ToControls(info);
        }

        /// <summary>
        /// Builds the tree: the search settings on top, the status line at the bottom, the list in
        /// between.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "取引履歴";
            Width = 900;
            Height = 500;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Loaded += Window_Loaded;
            Closing += Window_Closing;
            Closed += Window_Closed;

            mainPanel = new DockPanel();
            Content = mainPanel;

            searchPanel = new StackPanel();
            DockPanel.SetDock(searchPanel, Dock.Top);
            mainPanel.Children.Add(searchPanel);

            // 決済日・売買
            datePanel = AddChild<WrapPanel>(searchPanel);
            startDateCheckBox = AddCheckBox(datePanel, "決済日 開始:");
            startDatePicker = AddChild<DatePicker>(datePanel);
            startDateCheckBox.Checked += dateCheckBox_Checked;
            startDateCheckBox.Unchecked += dateCheckBox_Checked;
            endDateCheckBox = AddCheckBox(datePanel, "終了:");
            endDatePicker = AddChild<DatePicker>(datePanel);
            endDateCheckBox.Checked += dateCheckBox_Checked;
            endDateCheckBox.Unchecked += dateCheckBox_Checked;
            sellCheckBox = AddCheckBox(datePanel, "売り");
            buyCheckBox = AddCheckBox(datePanel, "買い");

            // 通貨ペア・マジックナンバー・コメント
            textPanel = AddChild<WrapPanel>(searchPanel);
            AddLabel(textPanel, "通貨ペア:");
            pairTextBox = AddTextBox(textPanel, 80);
            pairPartialCheckBox = AddCheckBox(textPanel, "部分一致");
            AddLabel(textPanel, "マジックナンバー:");
            magicNumberTextBox = AddTextBox(textPanel, 80);
            AddLabel(textPanel, "コメント:");
            commentTextBox = AddTextBox(textPanel, 120);
            commentPartialCheckBox = AddCheckBox(textPanel, "部分一致");

            // ボタン
            buttonPanel = AddChild<WrapPanel>(searchPanel);
            newHistoryCheckBox = AddCheckBox(buttonPanel, "MT4から最新の履歴を取得する");
            searchButton = AddChild<Button>(buttonPanel);
            searchButton.Content = "検索";
            searchButton.MinWidth = 80;
            searchButton.IsDefault = true;
            searchButton.Click += searchButton_Click;
            saveButton = AddChild<Button>(buttonPanel);
            saveButton.Content = "保存...";
            saveButton.MinWidth = 80;
            saveButton.Click += saveButton_Click;

            statusTextBlock = new TextBlock();
            statusTextBlock.Margin = new Thickness(4);
            DockPanel.SetDock(statusTextBlock, Dock.Bottom);
            mainPanel.Children.Add(statusTextBlock);

            historyPanel = new HistoryPanel();
            mainPanel.Children.Add(historyPanel);
        }

        private static T AddChild<T>(Panel parent) where T : FrameworkElement, new()
        {
            T child = new T();
            child.Margin = new Thickness(4, 2, 4, 2);
            child.VerticalAlignment = VerticalAlignment.Center;
            parent.Children.Add(child);
            return child;
        }

        private static CheckBox AddCheckBox(Panel parent, string text)
        {
            CheckBox checkBox = AddChild<CheckBox>(parent);
            checkBox.Content = text;
            return checkBox;
        }

        private static void AddLabel(Panel parent, string text)
        {
            TextBlock textBlock = AddChild<TextBlock>(parent);
            textBlock.Text = text;
        }

        private static TextBox AddTextBox(Panel parent, double width)
        {
            TextBox textBox = AddChild<TextBox>(parent);
            textBox.Width = width;
            return textBox;
        }

        //*****************************************************************
        //  [ウィンドウ]
        //*****************************************************************

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Search();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            var info = Global.WindowInfo.History;
            FromControls(info);
            if (Global.Configuration.IsHistoryWindowPosition)
            {
                // A maximized or minimized window keeps the bounds it returns to.
                Rect bounds = WindowState == WindowState.Normal ? new Rect(Left, Top, ActualWidth, ActualHeight) : RestoreBounds;
                info.Left = bounds.Left;
                info.Top = bounds.Top;
                info.Width = bounds.Width;
                info.Height = bounds.Height;
            }
            if (Global.Configuration.IsHistoryViewColumn)
            {
                info.HistoryViewColumnList = historyPanel.GetColumnList();
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            if (Global.HistoryWindow == this) Global.HistoryWindow = null;
        }

        private void dateCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            startDatePicker.IsEnabled = startDateCheckBox.IsChecked == true;
            endDatePicker.IsEnabled = endDateCheckBox.IsChecked == true;
        }

        //  [検索条件]
        private void ToControls(HistoryWindowInfo info)
        {
            startDateCheckBox.IsChecked = info.EnabledStartDateTime;
            startDatePicker.SelectedDate = info.StartDateTime;
            endDateCheckBox.IsChecked = info.EnabledEndDateTime;
            endDatePicker.SelectedDate = info.EndDateTime;
            sellCheckBox.IsChecked = info.IsSellPosition;
            buyCheckBox.IsChecked = info.IsBuyPosition;
            pairTextBox.Text = info.Pair;
            pairPartialCheckBox.IsChecked = info.IsPairPartialSearch;
            magicNumberTextBox.Text = info.MagicNumber;
            commentTextBox.Text = info.Comment;
            commentPartialCheckBox.IsChecked = info.IsCommentPartialSearch;
            newHistoryCheckBox.IsChecked = info.IsNewHistory;
            dateCheckBox_Checked(null, null);
        }

        private void FromControls(HistoryWindowInfo info)
        {
            info.EnabledStartDateTime = startDateCheckBox.IsChecked == true;
            info.StartDateTime = startDatePicker.SelectedDate;
            info.EnabledEndDateTime = endDateCheckBox.IsChecked == true;
            info.EndDateTime = endDatePicker.SelectedDate;
            info.IsSellPosition = sellCheckBox.IsChecked == true;
            info.IsBuyPosition = buyCheckBox.IsChecked == true;
            info.Pair = pairTextBox.Text;
            info.IsPairPartialSearch = pairPartialCheckBox.IsChecked == true;
            info.MagicNumber = magicNumberTextBox.Text;
            info.Comment = commentTextBox.Text;
            info.IsCommentPartialSearch = commentPartialCheckBox.IsChecked == true;
            info.IsNewHistory = newHistoryCheckBox.IsChecked == true;
        }

        //*****************************************************************
        //  [検索]
        //*****************************************************************

        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// With IsNewHistory on, the EA is first asked to rewrite SpeedMT4.History.txt (Request=
        /// History, waited for off the UI thread) and the list is reloaded when it replies Success;
        /// with it off, the file the EA last wrote is filtered again.
        /// </summary>
        private void Search()
        {
            if (_isSearching) return;
            var info = Global.WindowInfo.History;
            FromControls(info);

            var terminal = Global.MainWindow != null ? Global.MainWindow.Terminal : TerminalInfo.Empty;
            if (terminal == null || terminal == TerminalInfo.Empty)
            {
                statusTextBlock.Text = "MT4のターミナルが選択されていません。";
                return;
            }
            if (!info.IsNewHistory)
            {
                LoadHistorys(terminal, info);
                return;
            }

            SetSearching(true);
            statusTextBlock.Text = "MT4から履歴を取得しています...";
            var request = new Dictionary<string, string>();
            request[CommunicationUtility.KeyRequest] = CommunicationUtility.RequestHistory;
            Task.Run(() => CommunicationUtility.Request(terminal, request)).ContinueWith(task =>
            {
                SetSearching(false);
                var reply = task.IsFaulted ? null : task.Result;
                if (reply == null)
                {
                    statusTextBlock.Text = "MT4からの応答がありませんでした。";
                }
                else if (!CommunicationUtility.IsSuccess(reply))
                {
                    statusTextBlock.Text = "履歴の取得に失敗しました。" + MainWindow.RestoreEscapeText(CommunicationUtility.GetText(reply, CommunicationUtility.KeyMessage));
                }
                else
                {
                    LoadHistorys(terminal, Global.WindowInfo.History);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void SetSearching(bool isSearching)
        {
            _isSearching = isSearching;
            searchButton.IsEnabled = !isSearching;
        }

        /// <summary>
        /// Reads SpeedMT4.History.txt and shows the rows that pass the filters, newest close first,
        /// at most HistoryViewMaxRowCount of them.
        /// </summary>
        private void LoadHistorys(TerminalInfo terminal, HistoryWindowInfo info)
        {
            var list = CommunicationUtility.GetHistoryList(terminal);
            if (list == null)
            {
                statusTextBlock.Text = "履歴ファイルの読み込みに失敗しました。";
                return;
            }
            var matches = list.Where(history => IsMatch(history, info))
                .OrderByDescending(history => ParseTime(history.CloseTime) ?? DateTime.MinValue)
                .ToList();
            _historys = matches.Take(Math.Max(Global.Configuration.HistoryViewMaxRowCount, 0)).ToList();
            historyPanel.SetHistorys(_historys);
            statusTextBlock.Text = string.Format("{0}件を表示しています。(該当 {1}件、{2})", _historys.Count, matches.Count, DateTime.Now.ToString("HH:mm:ss"));
        }

        /// <summary>
        /// The filters: close date from the start day and through the end day (each only when
        /// enabled and set), sell / buy by the order type text ("sell"/"buy" in any case, or 売/買;
        /// other rows pass), pair and comment (whole text, or part of it when partial search is on;
        /// case does not count), magic number (whole text). An empty text filters nothing.
        /// </summary>
        private static bool IsMatch(HistoryInfo history, HistoryWindowInfo info)
        {
            var closeTime = ParseTime(history.CloseTime);
            if (info.EnabledStartDateTime && info.StartDateTime != null)
            {
                if (closeTime == null || closeTime.Value < info.StartDateTime.Value.Date) return false;
            }
            if (info.EnabledEndDateTime && info.EndDateTime != null)
            {
                if (closeTime == null || closeTime.Value >= info.EndDateTime.Value.Date.AddDays(1)) return false;
            }

            var orderType = history.OrderType ?? "";
            if (!info.IsSellPosition && (Contains(orderType, "sell") || orderType.Contains("売"))) return false;
            if (!info.IsBuyPosition && (Contains(orderType, "buy") || orderType.Contains("買"))) return false;

            if (!IsTextMatch(history.Symbol, info.Pair, info.IsPairPartialSearch)) return false;
            if (!IsTextMatch(history.MagicNumber, info.MagicNumber, false)) return false;
            if (!IsTextMatch(history.Comment, info.Comment, info.IsCommentPartialSearch)) return false;
            return true;
        }

        private static bool IsTextMatch(string text, string search, bool isPartial)
        {
            if (string.IsNullOrWhiteSpace(search)) return true;
            text = (text ?? "").Trim();
            search = search.Trim();
            return isPartial ? Contains(text, search) : string.Equals(text, search, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Contains(string text, string search)
        {
            return text.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// MT4's time text ("yyyy.MM.dd HH:mm:ss", also without seconds), else any time the
        /// current culture reads; null when none.
        /// </summary>
        private static DateTime? ParseTime(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime time;
            string[] formats = { "yyyy.MM.dd HH:mm:ss", "yyyy.MM.dd HH:mm", "yyyy.MM.dd" };
            if (DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out time)) return time;
            if (DateTime.TryParse(text, out time)) return time;
            return null;
        }

        //*****************************************************************
        //  [保存]
        //*****************************************************************

        /// <summary>
        /// Saves the selected rows, or every row shown when none is selected, with the list's
        /// columns in their current order, as CSV or TSV (UTF-8). The dialog opens in SaveFolder
        /// with SaveFileType; the folder and type chosen are kept for the next time.
        /// </summary>
        private void saveButton_Click(object sender, RoutedEventArgs e)
        {
            var rows = historyPanel.GetSelectedHistorys();
            if (rows.Count == 0) rows = _historys;
            if (rows.Count == 0)
            {
                MessageBox.Show(this, "保存する履歴がありません。", Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            var info = Global.WindowInfo.History;
            var dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.Filter = "CSVファイル (*.csv)|*.csv|TSVファイル (*.tsv)|*.tsv";
            dialog.FilterIndex = info.SaveFileType == SaveFileType.Tsv ? 2 : 1;
            dialog.FileName = "History_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            var folder = ProjectUtility.ConvertFromSpecialText(info.SaveFolder);
            if (Directory.Exists(folder)) dialog.InitialDirectory = folder;
            if (dialog.ShowDialog(this) != true) return;

            var type = dialog.FilterIndex == 2 ? SaveFileType.Tsv : SaveFileType.Csv;
            try
            {
                File.WriteAllText(dialog.FileName, ToText(rows, historyPanel.GetColumnList(), type), new UTF8Encoding(true));
            }
            catch (Exception ex)
            {
                Log.Write("履歴ファイルの保存に失敗しました。");
                Log.WriteException(ex);
                MessageBox.Show(this, "履歴ファイルの保存に失敗しました。" + Environment.NewLine + ex.Message, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            info.SaveFileType = type;
            info.SaveFolder = ProjectUtility.ConvertToSpecialText(Path.GetDirectoryName(dialog.FileName));
            statusTextBlock.Text = string.Format("{0}件を保存しました。({1})", rows.Count, dialog.FileName);
        }

        /// <summary>
        /// A header line of the column names, then one line per row. CSV quotes a field holding a
        /// comma, a quote or a line break (quotes doubled); TSV turns tabs and line breaks into
        /// spaces.
        /// </summary>
        private static string ToText(List<HistoryInfo> rows, List<ColumnInfo> columns, SaveFileType type)
        {
            var separator = type == SaveFileType.Tsv ? "\t" : ",";
            var builder = new StringBuilder();
            builder.AppendLine(string.Join(separator, columns.Select(column => ToField(column.Name, type))));
            foreach (var row in rows)
            {
                builder.AppendLine(string.Join(separator, columns.Select(column => ToField(GetValue(row, column.Name), type))));
            }
            return builder.ToString();
        }

        private static string ToField(string text, SaveFileType type)
        {
            text = text ?? "";
            if (type == SaveFileType.Tsv)
            {
                return text.Replace("\t", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");
            }
            if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            }
            return text;
        }

        /// <summary>
        /// The value of a row under a HistoryPanel column key.
        /// </summary>
        private static string GetValue(HistoryInfo history, string name)
        {
            switch (name)
            {
                case "注文番号": return history.Ticket;
                case "約定時間": return history.OpenTime;
                case "決済時間": return history.CloseTime;
                case "取引種別": return history.OrderType;
                case "数量": return history.Lots;
                case "通貨ペア": return history.Symbol;
                case "約定価格": return history.Price;
                case "決済価格": return history.ClosePrice;
                case "売買損益": return history.TradingProfit;
                case "pips損益": return history.Pips;
                case "決済損益": return history.Profit;
                case "手数料": return history.Commission;
                case "スワップ": return history.Swap;
                case "マジックナンバー": return history.MagicNumber;
                case "コメント": return history.Comment;
                default: return "";
            }
        }
    }
}
