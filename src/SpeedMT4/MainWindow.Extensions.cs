/*
 * Manages the main window's extension slots. It maps Configuration.ExtensionList onto 21
 * ExtensionGrid controls, wires their buttons, check boxes and pair panels, and keeps their values
 * across rebuilds through WindowInfo.ExtensionSaveList. UpdateExtensionGrids runs on each status
 * tick: it refreshes the Info texts, watches the 損益決済 levels to close all positions, and compares
 * position tickets with the previous tick to report changes made in MT4 itself.
 * AppendExtensionRequest adds the shown items' names or values to outgoing status and order
 * requests. GetShownItem decides on every path which slot counts as live, so hidden or disabled
 * slots are skipped throughout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace GarroNix.SpeedMT4
{
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [拡張項目]
        //*****************************************************************

        //  拡張項目の表示欄（Configuration.ExtensionList と同じ添字。16-31 は欄がないので null）
        private const int ExtensionUnusedFirst = 16;
        /// <summary>
        /// Together with ExtensionUnusedFirst, this fills list positions 16 to 31 with null, so
        /// position 32 of the grid list lines up with ExtensionList[32] for extensionGridS1.
        /// </summary>
        private const int ExtensionUnusedLast = 31;

        //  初回の初期化か（アプリ起動時の損益決済リセット用）
        private bool _extensionInitialized = false;

        //  損益決済の実行中
        private bool _profitClosing = false;

        //  水準を越えて決済を出した損益決済（水準の内側へ戻るまで再び出さない）
        private HashSet<ExtensionItem> _profitCloseFired = new HashSet<ExtensionItem>();

        //  [通貨選択]のボタン欄
        private Dictionary<ExtensionGrid, UniformGrid> _extensionPairPanels = new Dictionary<ExtensionGrid, UniformGrid>();

        //  前回の状態（MT4ポジ増減通知、損益決済リセット用）
        private Dictionary<string, double> _extensionLastTickets = null;
        /// <summary>
        /// Stays null until a tick with a status has stored a ticket-to-profit map;
        /// CheckTerminalChange compares against this previous map only when the terminal ID is
        /// unchanged.
        /// </summary>
        private string _extensionLastTicketsTerminalId = null;
        /// <summary>
        /// Holds the last non-empty terminal ID and pair seen by CheckProfitCloseReset; the first
        /// value seen is only recorded, so startup never counts as a change.
        /// </summary>
        private string _extensionLastTerminalId = null;
        private string _extensionLastPair = null;
        /// <summary>
        /// Holds the time of the previous UpdateExtensionGrids call; IsOrderedSince uses it as the
        /// start of the window in which this program's own orders hide MT4 changes.
        /// </summary>
        private DateTime _extensionLastTickTime = DateTime.MinValue;

        /// <summary>
        /// Builds _extensionGridList from Configuration.ExtensionList: index i of the list is slot i
        /// of the option window (0-15 extensionGrid1-16, 16-31 no slot, 32-36 extensionGridS1-S5).
        /// Each grid gets a fresh copy of its item, parsed again from its text so that titles follow
        /// the current LimitSignage / StopSignage (EnabledTitleChange), and its saved value back from
        /// WindowInfo.ExtensionSaveList. Called at load and after options OK.
        /// </summary>
        private void InitializeExtensionGrids()
        {
            //  再設定時は現在の値を保存してから組み直す
            if (_extensionGridList != null)
                SaveExtensionGrids();

            // The list has 16 main grids, then 16 null slots, then S1 to S5, which makes 37
            // entries with indices that match ExtensionList.
            List<ExtensionGrid> grids = new List<ExtensionGrid>()
            {
                extensionGrid1, extensionGrid2, extensionGrid3, extensionGrid4,
                extensionGrid5, extensionGrid6, extensionGrid7, extensionGrid8,
                extensionGrid9, extensionGrid10, extensionGrid11, extensionGrid12,
                extensionGrid13, extensionGrid14, extensionGrid15, extensionGrid16,
            };
            // i runs from 16 to 31, which adds 16 nulls, so extensionGridS1 gets index 32.
            for (int i = ExtensionUnusedFirst; i <= ExtensionUnusedLast; i++)
                grids.Add(null);
            grids.Add(extensionGridS1);
            grids.Add(extensionGridS2);
            grids.Add(extensionGridS3);
            grids.Add(extensionGridS4);
            grids.Add(extensionGridS5);

            //  項目の複製（重複チェックで設定側の項目を書き換えないため）
            List<ExtensionItem> items = new List<ExtensionItem>();
            // A missing or short ExtensionList leaves the remaining slots null; for example, a
            // list of 20 items gives nulls for indices 20 to 36 and so hides S1 to S5.
            List<ExtensionItem> source = Global.Configuration.ExtensionList ?? new List<ExtensionItem>();
            for (int i = 0; i < grids.Count; i++)
            {
                // A slot gets a copy only if it has a grid and a non-null source entry. Only Text
                // and Enabled are copied; everything else is parsed again from Text.
                if (grids[i] != null && i < source.Count && source[i] != null)
                    items.Add(new ExtensionItem() { Text = source[i].Text, Enabled = source[i].Enabled });
                else
                    items.Add(null);
            }
            // CheckOverlap runs on the copies across the whole 37-entry list, with null entries
            // included, before any grid receives its item.
            ExtensionItem.CheckOverlap(items);

            for (int i = 0; i < grids.Count; i++)
            {
                ExtensionGrid grid = grids[i];
                if (grid == null)
                    continue;

                // Unwiring comes before the item is replaced, so the += calls in WireExtensionGrid
                // never stack a second handler on a grid that was already wired, and the old pair
                // panel is removed.
                UnwireExtensionGrid(grid);

                // Every grid gets its new item, an unused slot a disabled one, so that no grid
                // keeps an item of the previous settings for GetExtensionEnabled and the others.
                ExtensionItem item = items[i] ?? new ExtensionItem();

                // A check box item always shows its box, so GetExtensionChecked and
                // SetExtensionChecked (which look at VisibleCheckBox) reach it too.
                if (item.ExtensionType == ExtensionType.CheckBox)
                    item.VisibleCheckBox = true;

                // The item is set even on hidden grids, so GetShownItem and the Get/SetExtension
                // helpers see the current settings and not the previous ones.
                grid.ExtensionItem = item;

                // Hidden keeps the slot's place in the layout. The grid stays unwired and fails
                // GetShownItem, so no handler, tick or request uses it.
                if (!Global.Configuration.EnabledExtension || !item.Enabled)
                {
                    grid.Visibility = Visibility.Hidden;
                    continue;
                }

                grid.Visibility = Visibility.Visible;
                WireExtensionGrid(grid);
            }

            // The list is assigned only after the loop. SaveExtensionGrids at the top still walked
            // the previous list and its old items.
            _extensionGridList = grids;

            if (Global.Configuration.EnabledExtension)
            {
                // Restore runs before SyncMainControls, so the main window's check boxes end up
                // matching the restored or option-derived extension boxes.
                RestoreExtensionGrids();
                SyncMainControls();

                //  アプリ起動時の損益決済リセット
                if (!_extensionInitialized && Global.Configuration.IsProfitCloseResetApplicationStart)
                    ResetProfitClose();
            }

            // Once this is set, later calls (after options OK) make RestoreExtensionGrids apply
            // SetFromOptions and skip the start-up reset.
            _extensionInitialized = true;
        }

        /// <summary>
        /// Writes each shown slot's value into WindowInfo.ExtensionSaveList, in slot order: Name is
        /// the item's name, Text the numeric or text box text, Checked its check box.
        /// </summary>
        private void SaveExtensionGrids()
        {
            // Before the first InitializeExtensionGrids there is nothing to save.
            if (_extensionGridList == null)
                return;

            //  表示中の項目がない（拡張パネルが無効）ときは前回の保存を残す
            if (_extensionGridList.All(g => GetShownItem(g) == null))
                return;

            // Entries are written in slot order, hidden slots are skipped, and names may repeat.
            // RestoreExtensionGrids relies on that order to pair repeated names.
            List<ExtensionSaveItem> list = new List<ExtensionSaveItem>();
            foreach (ExtensionGrid grid in _extensionGridList)
            {
                ExtensionItem item = GetShownItem(grid);
                if (item == null)
                    continue;

                ExtensionSaveItem save = new ExtensionSaveItem();
                save.Name = item.Name;
                // Text stays null for other types, and RestoreExtensionGrids then leaves the
                // control's text alone.
                if (item.ExtensionType == ExtensionType.Numeric && grid.NumericTextBox != null)
                    save.Text = grid.NumericTextBox.Text;
                else if (item.ExtensionType == ExtensionType.TextBox && grid.TextBox != null)
                    save.Text = grid.TextBox.Text;
                // Checked stays false when there is no visible box; Restore also writes it back
                // only when the box is visible.
                if (item.VisibleCheckBox && grid.CheckBox != null)
                    save.Checked = grid.CheckBox.IsChecked == true;
                list.Add(save);
            }

            // This replaces the whole saved list, so saved entries of items no longer shown are
            // dropped.
            Global.WindowInfo.ExtensionSaveList = list;
        }

        /// <summary>
        /// The k-th shown item of a name takes the k-th saved entry of that name, so slots that moved
        /// keep their values and repeated names ([世界時間], [レートアラート]) stay apart. After
        /// options OK, and for an item without a saved entry, the pips items and the check boxes
        /// mirrored with the window take the options' pips and the window's check boxes instead.
        /// </summary>
        private void RestoreExtensionGrids()
        {
            // This is a working copy with null entries removed. Entries are taken out of it as
            // they are used.
            List<ExtensionSaveItem> unused = (Global.WindowInfo.ExtensionSaveList ?? new List<ExtensionSaveItem>()).Where(s => s != null).ToList();
            foreach (ExtensionGrid grid in _extensionGridList)
            {
                ExtensionItem item = GetShownItem(grid);
                if (item == null)
                    continue;

                // This takes the earliest unused entry with the same name. For example, with saved
                // entries [世界時間] A and [世界時間] B, the first shown [世界時間] takes A and removes it, so
                // the second gets B.
                ExtensionSaveItem save = unused.FirstOrDefault(s => s.Name == item.Name);
                if (save == null)
                {
                    // An item new to the layout has no saved value and starts from the options'
                    // pips and the main check boxes.
                    SetFromOptions(grid, item);
                    continue;
                }
                // Removing the entry stops a later item with the same name from reading it again.
                unused.Remove(save);

                // A null Text (check box, Info or button items) leaves the control as it is.
                if (save.Text != null)
                {
                    if (item.ExtensionType == ExtensionType.Numeric && grid.NumericTextBox != null)
                        grid.NumericTextBox.Text = save.Text;
                    else if (item.ExtensionType == ExtensionType.TextBox && grid.TextBox != null)
                        grid.TextBox.Text = save.Text;
                }
                if (item.VisibleCheckBox && grid.CheckBox != null)
                    grid.CheckBox.IsChecked = save.Checked;
                // On a rebuild after options OK, the saved text and box are overwritten again for
                // the pips items and the mirrored boxes, so the values just set in the options
                // win.
                if (_extensionInitialized)
                    SetFromOptions(grid, item);
            }
        }

        //  オプションの指値・逆指・トレーリングの pips とメイン画面のチェックを拡張項目へ
        private void SetFromOptions(ExtensionGrid grid, ExtensionItem item)
        {
            // Copies the main window's box into the extension box, the opposite direction of
            // SyncMainControls. This only applies to the five names GetMainCheckBox knows.
            CheckBox main = GetMainCheckBox(item.Name);
            if (main != null && item.VisibleCheckBox && grid.CheckBox != null)
                grid.CheckBox.IsChecked = main.IsChecked == true;

            Configuration config = Global.Configuration;
            // The first matching tag wins, and other names give null, which leaves the numeric box
            // untouched. TrailingLimitPips is cast to double? to give the conditional chain one
            // type.
            double? pips = item.Name.Contains("[指値入力]") ? config.LimitPips
                : item.Name.Contains("[逆指入力]") ? config.StopPips
                : item.Name.Contains("[トレーリングストップ入力]") ? config.TrailingStopPips
                : item.Name.Contains("[トレーリングリミット入力]") ? (double?)config.TrailingLimitPips : null;
            // Value is set as a decimal, so the numeric box formats the pips itself; for example,
            // a LimitPips of 5.5 becomes 5.5m.
            if (pips.HasValue && grid.NumericTextBox != null)
                grid.NumericTextBox.Value = (decimal)pips.Value;
        }

        //  拡張項目の指値・逆指・トレーリング・読み上げのチェックをメイン画面へ
        private void SyncMainControls()
        {
            // Pushes each shown mirrored box into the main window. The assignment happens only on
            // a difference, so the main box's own Checked/Unchecked handling is not raised for an
            // unchanged value.
            foreach (ExtensionGrid grid in _extensionGridList)
            {
                ExtensionItem item = GetShownItem(grid);
                if (item == null)
                    continue;

                CheckBox main = GetMainCheckBox(item.Name);
                if (main != null && item.VisibleCheckBox && grid.CheckBox != null && main.IsChecked != (grid.CheckBox.IsChecked == true))
                    main.IsChecked = grid.CheckBox.IsChecked == true;
            }
        }

        //  表示中の項目（未使用の欄は null）
        private static ExtensionItem GetShownItem(ExtensionGrid grid)
        {
            // Hidden, disabled, unnamed and null slots all give null, and every loop in this file
            // skips such slots.
            if (grid == null || grid.Visibility != Visibility.Visible)
                return null;

            ExtensionItem item = grid.ExtensionItem;
            if (item == null || !item.Enabled || item.Name == null)
                return null;

            return item;
        }

        private void WireExtensionGrid(ExtensionGrid grid)
        {
            ExtensionItem item = grid.ExtensionItem;

            // Checked and Unchecked share one handler; it reads IsChecked to tell them apart.
            if (grid.CheckBox != null)
            {
                grid.CheckBox.Checked += extensionCheckBox_Checked;
                grid.CheckBox.Unchecked += extensionCheckBox_Checked;
            }
            // The Button is wired for every shown item that has one, and extensionButton_Click
            // decides the action from the name.
            if (grid.Button != null)
                grid.Button.Click += extensionButton_Click;

            //  [通貨選択]：ペアごとのボタン
            if (item.ExtensionType == ExtensionType.PairPanel)
            {
                UniformGrid panel = new UniformGrid();
                panel.Rows = 1;
                // The pair list follows the tag and is split on '|', and blank parts are skipped.
                // For example, "[通貨選択]USDJPY| EURUSD" gives two buttons, "USDJPY" and "EURUSD".
                foreach (string pair in item.Name.Replace("[通貨選択]", "").Split('|'))
                {
                    if (string.IsNullOrWhiteSpace(pair))
                        continue;

                    Button button = new Button();
                    button.Content = pair.Trim();
                    // The Tag holds the trimmed pair; extensionPairButton_Click passes it to
                    // ChangePair.
                    button.Tag = pair.Trim();
                    button.Focusable = false;
                    button.Click += extensionPairButton_Click;
                    panel.Children.Add(button);
                }
                // The panel spans three columns of the slot's grid, with all buttons in one row.
                Grid.SetColumnSpan(panel, 3);
                grid.Children.Add(panel);
                // The panel is recorded per grid so that UnwireExtensionGrid can remove it before
                // the next wiring; otherwise every options OK would add another panel.
                _extensionPairPanels[grid] = panel;
            }

            //  固定の表示内容（[カスタム]、IsCommunication のない Info）
            if (item.ExtensionType == ExtensionType.Info)
                grid.SetContent(item.DefaultContent);
        }

        private void UnwireExtensionGrid(ExtensionGrid grid)
        {
            // A grid that has never received an item was never wired, which is the case on the
            // first call.
            if (grid.ExtensionItem == null)
                return;

            if (grid.CheckBox != null)
            {
                grid.CheckBox.Checked -= extensionCheckBox_Checked;
                grid.CheckBox.Unchecked -= extensionCheckBox_Checked;
            }
            if (grid.Button != null)
                grid.Button.Click -= extensionButton_Click;

            UniformGrid panel;
            // Only PairPanel items have an entry, so other types skip this.
            if (_extensionPairPanels.TryGetValue(grid, out panel))
            {
                grid.Children.Remove(panel);
                _extensionPairPanels.Remove(grid);
            }
        }

        //  sender の拡張欄
        private ExtensionGrid FindExtensionGrid(Func<ExtensionGrid, object> control, object sender)
        {
            // Clicks that arrive before the first initialisation are ignored.
            if (_extensionGridList == null || sender == null)
                return null;

            foreach (ExtensionGrid grid in _extensionGridList)
            {
                // The == on object compares references, so the control the event came from picks
                // its slot. Hidden slots never match, even if one of their controls raises an
                // event.
                if (GetShownItem(grid) != null && control(grid) == sender)
                    return grid;
            }
            return null;
        }



        //  [拡張項目：ステータス更新]

        /// <summary>
        /// Runs after every status tick: shows each Info item's value, closes all when a 損益決済
        /// level is reached, and notices positions that changed in MT4 outside this program.
        /// </summary>
        private void UpdateExtensionGrids()
        {
            // One timestamp is used for every item in this tick, so all clocks and elapsed times
            // shown together agree.
            DateTime now = DateTime.Now;

            // With the panel off, no Info update, reset or profit close runs, but the ticket
            // comparison below still runs.
            if (Global.Configuration.EnabledExtension && _extensionGridList != null)
            {
                UpdateExtensionInfo(now);
                CheckProfitCloseReset();
                CheckProfitClose();
            }
            //  MT4ポジ増減通知は拡張パネルがなくても（IsTerminalChange）
            CheckTerminalChange();

            // This is set after CheckTerminalChange, so during that call IsOrderedSince still sees
            // the previous tick's time.
            _extensionLastTickTime = now;
        }

        //  Info 項目の表示
        private void UpdateExtensionInfo(DateTime now)
        {
            // Only shown Info items are updated; other types keep their controls.
            foreach (ExtensionGrid grid in _extensionGridList)
            {
                ExtensionItem item = GetShownItem(grid);
                if (item == null || item.ExtensionType != ExtensionType.Info)
                    continue;

                // A null result leaves the content that WireExtensionGrid set from DefaultContent.
                string text = GetInfoText(item, now);
                if (text == null)
                    continue;

                //  {Color=...} の既定の色
                if (!text.Contains("{Warning}") && !text.Contains("{Plus}"))
                {
                    // When the live text has no marker of its own, the colour marker from
                    // DefaultContent is kept. For example, "0:00:05" with a DefaultContent
                    // containing {Warning} becomes "0:00:05{Warning}".
                    if ((item.DefaultContent ?? "").Contains("{Warning}"))
                        text += "{Warning}";
                    else if ((item.DefaultContent ?? "").Contains("{Plus}"))
                        text += "{Plus}";
                }

                // SetContent receives the text with its trailing marker.
                grid.SetContent(text);
            }
        }

        /// <summary>
        /// The text an Info item shows now, with a {Warning} / {Plus} marker for its colour; null
        /// keeps its fixed Content ([カスタム] and other Info items without IsCommunication).
        /// </summary>
        private string GetInfoText(ExtensionItem item, DateTime now)
        {
            string name = item.Name;
            // Positions are counted over every pair here; there is no filter by the current pair,
            // unlike CheckProfitClose.
            List<PositionInfo> positions = _positions ?? new List<PositionInfo>();

            if (name.Contains("[ローカル時間]"))
            {
                // The local clock uses the tick's now, formatted like the other clocks.
                return now.ToString("MM/dd HH:mm:ss");
            }
            else if (name.Contains("[世界時間]"))
            {
                try
                {
                    // UtcNow is converted with the item's Windows time zone ID, so each [世界時間]
                    // slot can show another zone.
                    return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.UtcNow, item.TimeZone).ToString("MM/dd HH:mm:ss");
                }
                catch (Exception)
                {
                    //  TimeZone が Windows のタイムゾーンIDでない
                    return "--";
                }
            }
            else if (name.Contains("[サーバー時間]"))
            {
                // Without a status, or without a server time in it, the slot shows "--".
                string server = _status == null ? null : CommunicationUtility.GetText(_status, CommunicationUtility.KeyServerTime);
                if (string.IsNullOrEmpty(server))
                    return "--";

                DateTime time;
                // Text in the "yyyy.MM.dd HH:mm:ss" shape is cut to month, day and time. Any other
                // shape falls through and is shown unchanged.
                if (DateTime.TryParseExact(server, "yyyy.MM.dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                    return time.ToString("MM/dd HH:mm:ss");
                return server;
            }
            else if (name.Contains("[新規経過時間]"))
            {
                return GetElapsedText(item, _openTime, now);
            }
            else if (name.Contains("[決済経過時間]"))
            {
                return GetElapsedText(item, _closedTime, now);
            }
            else if (name.Contains("[約定経過時間]"))
            {
                return GetElapsedText(item, _orderTime, now);
            }
            else if (name.Contains("[ポジション数]"))
            {
                // This counts every position, including 0 when there are none.
                return positions.Count.ToString();
            }
            else if (name.Contains("[評価損益合計]"))
            {
                if (positions.Count == 0)
                    return "--";

                // Summed with GetPositionProfit, so swap and commission are included or left out
                // as the options say. The sign then picks {Plus}, {Warning} or no marker.
                double profit = positions.Sum(p => GetPositionProfit(p));
                return GetProfitText(profit) + (profit > 0 ? "{Plus}" : profit < 0 ? "{Warning}" : "");
            }
            else if (name.Contains("[Lot数合計]"))
            {
                // Lots are parsed and summed, and the sum shows two decimals. With no positions
                // this is "0.00", not "--".
                return positions.Sum(p => ParseNumber(p.Lots)).ToString("0.00");
            }
            else if (item.IsCommunication)
            {
                // The value comes from the status under PrefixInfo plus the item name, the same
                // names AppendExtensionRequest sent in InfoNames; RestoreExtensionGrids is not
                // involved.
                string value = _status == null ? null : CommunicationUtility.GetText(_status, CommunicationUtility.PrefixInfo + name);
                if (value == null)
                    return "--";
                return RestoreEscapeText(value);
            }

            // Any other Info item gets null, so its fixed content stays.
            return null;
        }

        //  経過時間（TimeReset 後と未注文は "--"）
        private static string GetElapsedText(ExtensionItem item, DateTime since, DateTime now)
        {
            // MaxValue, MinValue and a time in the future all give the blank clock.
            if (since == DateTime.MaxValue || since == DateTime.MinValue || since > now)
                return "--:--:--";

            TimeSpan span = now - since;
            // Hours are not capped at 24. For example, a span of 1 day 2 h 3 min 4 s gives
            // "26:03:04".
            string text = string.Format("{0}:{1:mm\\:ss}", (int)span.TotalHours, span);

            // With WarningSeconds 60, a span of 90 s gives "0:01:30{Warning}". A WarningSeconds of
            // 0 or less never warns.
            if (item.WarningSeconds > 0 && span.TotalSeconds >= item.WarningSeconds)
                text += "{Warning}";

            return text;
        }

        //  損益表示（数字の区切りとプラス表示は設定に従う）
        private static string GetProfitText(double profit)
        {
            // The invariant culture fixes the source format; for example, 1234.5 gives "1,234.5"
            // before the separator and plus sign are applied by the two extension methods.
            return profit.ToString("#,0.##", CultureInfo.InvariantCulture).ChangeNumberSeparator().AppendPlus();
        }

        //  ポジションの損益（スワップ・手数料は設定に従う）
        private static double GetPositionProfit(PositionInfo position)
        {
            // ParseNumber is applied to Profit, Swap and Commission alike. The same sum feeds the
            // profit display, profit close and the MT4 close notice.
            double profit = ParseNumber(position.Profit);

            if (Global.Configuration.IncludeSwapInProfit)
                profit += ParseNumber(position.Swap);
            if (Global.Configuration.IncludeCommissionInProfit)
                profit += ParseNumber(position.Commission);

            return profit;
        }



        //  [拡張項目：損益決済]

        /// <summary>
        /// [損益決済(上昇)] closes all when the profit of the current pair's positions (all pairs
        /// under ALL) reaches its level or more, [損益決済(下落)] when it falls to its level or less.
        /// Only while its check box is on, and once until the profit is back inside the level, so a
        /// refused or failed close is not repeated on every tick. Afterwards the boxes are reset
        /// when IsProfitCloseResetCloseAll says so, also when the close failed. Not while an order
        /// waits for its reply: RequestOrder would refuse the close, and it would not come again.
        /// </summary>
        private void CheckProfitClose()
        {
            // While a close runs, or an order waits for its reply, the check is skipped for this
            // tick, and the fired set is left unchanged.
            if (_profitClosing || _isOrdering)
                return;

            //  SELECT は選択したポジションの通貨ペア
            string pair = GetRateSymbol();
            // "ALL" keeps every position; otherwise only the pair from GetRateSymbol counts.
            List<PositionInfo> positions = (_positions ?? new List<PositionInfo>()).Where(p => pair == "ALL" || p.Symbol == pair).ToList();
            // With no positions, every level is armed again; for example, after a close has
            // cleared the book, the same level can fire on the next position.
            if (positions.Count == 0)
            {
                _profitCloseFired.Clear();
                return;
            }

            // One profit total is compared against every level item in the loop.
            double profit = positions.Sum(p => GetPositionProfit(p));

            foreach (ExtensionGrid grid in _extensionGridList)
            {
                ExtensionItem item = GetShownItem(grid);
                if (item == null || item.ExtensionType != ExtensionType.Numeric)
                    continue;

                // The two tags go through the same path and differ only in the comparison
                // direction.
                bool up = item.Name.Contains("[損益決済(上昇)]");
                bool down = item.Name.Contains("[損益決済(下落)]");
                if (!up && !down)
                    continue;

                // An empty or missing numeric box gives null, which never counts as reached.
                decimal? level = grid.NumericTextBox == null ? null : grid.NumericTextBox.Value;
                // For example, with an up level of 5000, a profit of 5200 is reached; with a down
                // level of -3000, a profit of -3100 is reached.
                bool reached = level.HasValue && ((up && profit >= (double)level.Value) || (down && profit <= (double)level.Value));
                // When the level is not reached or the box is off, the item is re-armed, so it can
                // fire again the next time the level is crossed.
                if (!reached || grid.CheckBox == null || grid.CheckBox.IsChecked != true)
                {
                    _profitCloseFired.Remove(item);
                    continue;
                }

                // Add is true only the first time, so a profit that stays at 5200 over later ticks
                // does not close again until it has gone back under the level.
                if (_profitCloseFired.Add(item))
                {
                    // While this is set, a nested call returns at once, so no second close starts
                    // during AllClose or CloseAll.
                    _profitClosing = true;
                    try
                    {
                        WriteMessage(string.Format("損益が{0}に達したため全決済します。", GetProfitText(profit)));

                        // This branch tests _currentPair, while the profit was filtered by
                        // GetRateSymbol.
                        if (_currentPair == "ALL")
                            AllClose(true);
                        else
                            CloseAll(true);

                        // The reset runs whatever the result of the close, because it comes after
                        // the call without checking it.
                        if (Global.Configuration.IsProfitCloseResetCloseAll)
                            ResetProfitClose();
                    }
                    finally
                    {
                        _profitClosing = false;
                    }
                    // At most one level fires per tick.
                    return;
                }
            }
        }

        //  MT4変更・通貨ペア変更時の損益決済リセット
        private void CheckProfitCloseReset()
        {
            // A missing or empty ID leaves the last ID in place, so a gap in the terminal info is
            // not counted as a change.
            string terminalId = _terminal == null ? null : _terminal.ID;
            if (!string.IsNullOrEmpty(terminalId))
            {
                // Only a change from one known ID to another resets; the first ID seen is just
                // recorded.
                if (_extensionLastTerminalId != null && _extensionLastTerminalId != terminalId && Global.Configuration.IsProfitCloseResetTerminalChange)
                    ResetProfitClose();
                _extensionLastTerminalId = terminalId;
            }

            // The pair follows the same rule: an empty pair is ignored and the first value is only
            // recorded.
            if (!string.IsNullOrEmpty(_currentPair))
            {
                if (_extensionLastPair != null && _extensionLastPair != _currentPair && Global.Configuration.IsProfitCloseResetPairChange)
                    ResetProfitClose();
                _extensionLastPair = _currentPair;
            }
        }

        //  損益決済のチェックを外す
        private void ResetProfitClose()
        {
            // Both tags are cleared together; SetExtensionChecked finds the slots by name.
            SetExtensionChecked("[損益決済(上昇)]", false);
            SetExtensionChecked("[損益決済(下落)]", false);
        }



        //  [拡張項目：MT4ポジ増減通知]

        /// <summary>
        /// Compares the tickets with the previous tick. Positions opened or closed while this
        /// program placed no order since then (_orderTime / _openTime / _closedTime) and has none
        /// waiting for its reply (a status applied while RequestOrder waits may already show it)
        /// were changed in MT4: with IsTerminalChange, and [MT4ポジ増減通知] on when it is shown,
        /// they are told through the message (IsTerminalMessage), the *Terminal sounds and the
        /// order image (IsTerminalOrderImage). A new terminal or a missing status starts the
        /// comparison afresh.
        /// </summary>
        private void CheckTerminalChange()
        {
            // Positions without a ticket are left out. A repeated ticket keeps the profit of its
            // last position.
            Dictionary<string, double> tickets = new Dictionary<string, double>();
            foreach (PositionInfo position in _positions ?? new List<PositionInfo>())
            {
                if (!string.IsNullOrEmpty(position.Ticket))
                    tickets[position.Ticket] = GetPositionProfit(position);
            }

            string terminalId = _terminal == null ? null : _terminal.ID;
            Dictionary<string, double> last = _extensionLastTickets;
            string lastTerminalId = _extensionLastTicketsTerminalId;
            // Without a status, the baseline is cleared, so the next status starts a new
            // comparison instead of reporting the gap as changes.
            _extensionLastTickets = _status == null ? null : tickets;
            _extensionLastTicketsTerminalId = terminalId;

            // The first tick, a missing status or another terminal only sets the baseline.
            if (last == null || _status == null || lastTerminalId != terminalId)
                return;

            // The baseline above was already stored, so a disabled notice still tracks tickets and
            // does not report a backlog when it is turned on.
            if (!Global.Configuration.IsTerminalChange || GetExtensionChecked("[MT4ポジ増減通知]") == false)
                return;

            //  この間に本アプリが注文した（応答待ちの注文も）
            if (_isOrdering || IsOrderedSince(_orderTime) || IsOrderedSince(_openTime) || IsOrderedSince(_closedTime))
                return;

            // Tickets present now but absent before were opened; tickets absent now were closed.
            // For example, last {A:120, B:-30} and now {B:-25, C:0} gives one opened (C) and
            // closed [A].
            int opened = tickets.Keys.Count(t => !last.ContainsKey(t));
            List<string> closed = last.Keys.Where(t => !tickets.ContainsKey(t)).ToList();
            if (opened == 0 && closed.Count == 0)
                return;

            Configuration config = Global.Configuration;

            // The message and the sounds are separate: the message follows IsTerminalMessage, the
            // sound follows the sound options.
            if (opened > 0)
            {
                if (config.IsTerminalMessage)
                    WriteMessage(string.Format("MT4でポジションが{0}件増えました。", opened));
                // When the same tick also closed positions, only the close sound and image below
                // are played, not the success ones.
                if (closed.Count == 0)
                {
                    PlaySound(SoundType.SuccessTerminal);
                    if (config.IsTerminalOrderImage)
                        SetOrderImage(OrderImageType.Success, config.IsSuccessImage, config.SuccessImagePath, config.SuccessImageOpacity, config.SuccessImageSeconds);
                }
            }

            if (closed.Count > 0)
            {
                // Closed profit uses the last tick's values, since a closed ticket has none now;
                // in the example above, 120 plays PlusTerminal if IsPlusTerminalSound is on.
                double profit = closed.Sum(t => last[t]);
                if (config.IsTerminalMessage)
                    WriteMessage(string.Format("MT4でポジションが{0}件決済されました。(損益 {1})", closed.Count, GetProfitText(profit)));

                //  決済損益の音・画像。その音・画像がオフなら約定の音・画像
                if (profit > 0 && config.IsPlusTerminalSound)
                    PlaySound(SoundType.PlusTerminal);
                else if (profit < 0 && config.IsMinusTerminalSound)
                    PlaySound(SoundType.MinusTerminal);
                else if (profit == 0 && config.IsZeroTerminalSound)
                    PlaySound(SoundType.ZeroTerminal);
                else
                    PlaySound(SoundType.SuccessTerminal);
                // The image is chosen by SetProfitImage from the same summed profit.
                SetProfitImage(profit, config.IsTerminalOrderImage);
            }
        }

        //  前回のステータス以後の注文か（TimeReset 後は MaxValue）
        private bool IsOrderedSince(DateTime time)
        {
            // A time equal to the previous tick counts as ordered (>=). MinValue, for never
            // ordered, is earlier than any tick time that was set.
            return time != DateTime.MaxValue && time >= _extensionLastTickTime;
        }



        //  [拡張項目：リクエスト]

        /// <summary>
        /// A status request gets InfoNames, the names of the shown Info items with IsCommunication
        /// joined by '\t'. An order request gets "Extension.&lt;name&gt;=&lt;value&gt;" for each
        /// shown item with SendTerminal; the value is escaped with CommunicationUtility.EscapeText.
        /// </summary>
        private void AppendExtensionRequest(Dictionary<string, string> request)
        {
            // A null request, the panel off, or no initialisation yet leaves the request
            // unchanged.
            if (!Global.Configuration.EnabledExtension || _extensionGridList == null || request == null)
                return;

            // Only status and order requests are extended; any other type passes through
            // untouched.
            string type = CommunicationUtility.GetText(request, CommunicationUtility.KeyRequest);

            if (type == CommunicationUtility.RequestStatus)
            {
                List<string> names = new List<string>();
                foreach (ExtensionGrid grid in _extensionGridList)
                {
                    ExtensionItem item = GetShownItem(grid);
                    if (item != null && item.ExtensionType == ExtensionType.Info && item.IsCommunication)
                        names.Add(item.Name);
                }
                // For two items "[A]" and "[B]" the value is "[A]\t[B]". With none, the key is not
                // added at all.
                if (names.Count > 0)
                    request[CommunicationUtility.KeyInfoNames] = string.Join("\t", names);
            }
            else if (type == CommunicationUtility.RequestOrder)
            {
                foreach (ExtensionGrid grid in _extensionGridList)
                {
                    ExtensionItem item = GetShownItem(grid);
                    if (item == null || !item.SendTerminal)
                        continue;

                    // The key is PrefixExtension plus the item name, so items with the same name
                    // write to one key and the later slot wins.
                    request[CommunicationUtility.PrefixExtension + item.Name] = CommunicationUtility.EscapeText(GetExtensionValueText(grid, item));
                }
            }
        }

        /// <summary>
        /// The value an item sends: a numeric or text box its text ("" while its shown check box is
        /// off), a check box "true" / "false", an Info or label its shown text, a button "".
        /// </summary>
        private static string GetExtensionValueText(ExtensionGrid grid, ExtensionItem item)
        {
            switch (item.ExtensionType)
            {
                case ExtensionType.Numeric:
                case ExtensionType.TextBox:
                    // A numeric or text item with a visible, unchecked box sends "" instead of its
                    // text.
                    if (item.VisibleCheckBox && grid.CheckBox != null && grid.CheckBox.IsChecked != true)
                        return "";
                    if (item.ExtensionType == ExtensionType.Numeric)
                        return grid.NumericTextBox == null ? "" : grid.NumericTextBox.Text;
                    return grid.TextBox == null ? "" : grid.TextBox.Text;
                case ExtensionType.CheckBox:
                    // A missing box sends "false".
                    return (grid.CheckBox != null && grid.CheckBox.IsChecked == true) ? "true" : "false";
                case ExtensionType.Info:
                case ExtensionType.Label:
                    // This sends ContentText, not the text most recently given to SetContent.
                    return item.ContentText;
                default:
                    // Buttons, pair panels and other types send "".
                    return "";
            }
        }



        //  [拡張項目：ボタン]

        private void extensionButton_Click(object sender, RoutedEventArgs e)
        {
            // The grid is found by its Button reference among shown slots only.
            ExtensionGrid grid = FindExtensionGrid(g => g.Button, sender);
            if (grid == null)
                return;

            ExtensionItem item = grid.ExtensionItem;
            string name = item.Name;
            // {IgnoreCheckBox} lets the button pass the close-panel lock boxes and [注文ロック], as
            // IsVoiceCommandIgnoreLock does for voice.
            bool useLock = !item.IgnoreCheckBox;

            // The first matching tag in this chain decides the action, so a name with several tags
            // acts only on the earliest one tested.
            if (name.Contains("[オプションボタン]"))
                optionMenuItem_Click(null, null);
            else if (name.Contains("[履歴検索ボタン]"))
                historyMenuItem_Click(null, null);
            else if (name.Contains("[バージョン情報ボタン]"))
                versionMenuItem_Click(null, null);
            else if (name.Contains("[経過時間リセットボタン]"))
            {
                // The reset is followed by an immediate Info refresh, so the elapsed clocks change
                // without waiting for the next status tick.
                TimeReset();
                UpdateExtensionInfo(DateTime.Now);
            }
            else if (name.Contains("[全通貨全決済ボタン]"))
                AllClose(useLock);
            else if (name.Contains("[高速全通貨全決済ボタン]"))
                QuickAllClose(useLock);
            else if (name.Contains("[高速全決済ボタン]"))
                QuickClose(useLock);
            else if (name.Contains("[両建全決済ボタン]"))
                StraddlingClose(useLock);
            else if (name.Contains("[高速ドテンボタン]"))
                QuickDoten(useLock);
            else if (name.Contains("[売ポジ全決済ボタン]"))
                BidCloseAll(useLock);
            else if (name.Contains("[買ポジ全決済ボタン]"))
                AskCloseAll(useLock);
            else if (name.Contains("[全決済ボタン]"))
                CloseAll(useLock);
            else if (name.Contains("[ドテンボタン]"))
                Doten(useLock);
            else if (name.Contains("[両建ボタン]"))
                Straddling(useLock);
            else if (name.Contains("[倍プッシュボタン]"))
                DoubleUp(useLock);
            else if (name.Contains("[おまかせボタン]"))
                Omakase(useLock);
            else if (name.Contains("[追撃ナンピンボタン]"))
                TsuigekiNanpin(useLock, false, false);
            else if (name.Contains("[追撃ボタン]"))
                TsuigekiNanpin(useLock, false, true);
            else if (name.Contains("[ナンピンボタン]"))
                TsuigekiNanpin(useLock, true, false);
            else if (name.Contains("[利確ボタン]"))
                Rikaku(useLock);
            else if (name.Contains("[損切ボタン]"))
                Songiri(useLock);
            else
                //  利用者定義のボタン：EA へ項目名で注文
                RequestOrder(OrderType.Extension, item, "", false, false, false, false, Double.MinValue, false, useLock);
        }

        private void extensionPairButton_Click(object sender, RoutedEventArgs e)
        {
            // Any sender without a Tag is ignored; the Tag is the trimmed pair set in
            // WireExtensionGrid.
            Button button = sender as Button;
            if (button == null || button.Tag == null)
                return;

            // ChangePair receives the pair text from the button's Tag.
            ChangePair((string)button.Tag, false, true);
        }



        //  [拡張項目：チェックボックス]

        private void extensionCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // This serves both Checked and Unchecked, finding the slot by its CheckBox reference.
            ExtensionGrid grid = FindExtensionGrid(g => g.CheckBox, sender);
            if (grid == null)
                return;

            ExtensionItem item = grid.ExtensionItem;
            // A null (indeterminate) state counts as unchecked.
            bool value = grid.CheckBox.IsChecked == true;

            // The voice trade box only updates the voice command and never mirrors to the main
            // window.
            if (item.Name.Contains("[ボイストレード]"))
            {
                UpdateVoiceCommand();
                return;
            }

            //  タイトルの「[反]」はリバースモードのチェックに従う
            if (item.Name.Contains("[リバースモード]"))
                UpdateTitle();

            // The main box is written only when it differs, so the two boxes do not keep setting
            // each other.
            CheckBox main = GetMainCheckBox(item.Name);
            if (main != null && item.VisibleCheckBox && main.IsChecked != value)
                main.IsChecked = value;
        }

        //  拡張項目に対応するメイン画面のチェックボックス
        private CheckBox GetMainCheckBox(string name)
        {
            // The first matching tag decides. Names without one of these five tags return null and
            // are never mirrored.
            if (name.Contains("[指値入力]")) return isLimitCheckBox;
            if (name.Contains("[逆指入力]")) return isStopCheckBox;
            if (name.Contains("[トレーリングストップ入力]")) return isTrailingStopCheckBox;
            if (name.Contains("[トレーリングリミット入力]")) return isTrailingLimitCheckBox;
            if (name.Contains("[読み上げ]")) return isRateReaderCheckBox;
            return null;
        }
    }
}
