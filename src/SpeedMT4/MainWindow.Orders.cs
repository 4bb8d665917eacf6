/*
 * Turns the window's order buttons, close-panel buttons and order actions into one request to the
 * connected MT4 terminal, then reports the reply. Clicks on the close panel pass through
 * ClickOrderButton, which checks the button's lock and asks for confirmation, and then through
 * DoOrderButton to an action such as CloseAll, Doten or Omakase. The actions build on
 * RequestNewOrder, RequestClose or CloseByProfit, and every path ends in RequestOrder.
 * RequestOrder refuses the order, builds the key/value request, sends it off the UI thread, and
 * plays the sound, image and dialog for the result. The code shares _status, _positions,
 * _currentPair, the four close-panel lock fields and Global.Configuration, and every refusal goes
 * through RefuseOrder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [注文]
        //*****************************************************************

        //  応答待ち（DoEvents の間に押された注文は受けない）
        private bool _isOrdering = false;

        /// <summary>
        /// Sends one order to the chosen terminal, waits for its reply and reports it.
        /// item: the extension item of OrderType.Extension (null otherwise). tickets: the comma list
        /// of TicketsClose and the limit / stop changes. isQuickClose, isStraddlingClose: close
        /// through Quick Close / straddle before closing (高速全決済 / 両建全決済). isStraddling: a new
        /// order is held beside the opposite positions (両建); false lets the EA close those first.
        /// isStreaming: order at the rate shown (the last status bid / ask goes as Price), else at
        /// market. lots: the lots of Bid / Ask, double.MinValue for the lot box (Straddling sends no
        /// lots: the EA opens the other side of each position of the pair at its lots).
        /// isFifo: the EA closes the oldest position first, else the newest. useLock: false passes
        /// [注文ロック] (the close-panel locks are the caller's, IsOrderLocked).
        /// </summary>
        public void RequestOrder(OrderType type, ExtensionItem item, string tickets, bool isQuickClose, bool isStraddlingClose, bool isStraddling, bool isStreaming, double lots, bool isFifo, bool useLock = true)
        {
            // The flag is true only while a reply is awaited below, so a click handled inside
            // DoEvents reaches this line and is refused. A refusal here leaves the flag as it is;
            // the call that is waiting clears it in its finally block.
            if (_isOrdering)
            {
                RefuseOrder("前の注文の応答を待っています。");
                return;
            }

            // The checks run in a fixed order (pending reply, connection, order lock, pair, chart,
            // spread, lots, change values), and the first one that fails decides the message.
            if (!IsConnected())
            {
                RefuseOrder("MT4に接続されていません。");
                return;
            }

            //  注文ロック
            if (useLock && GetExtensionChecked("[注文ロック]") == true)
            {
                RefuseOrder("注文ロック中です。");
                return;
            }

            //  通貨ペア（ALL の全決済は EnabledAllPair で全通貨全決済になる。SELECT は選択したポジションの通貨ペア）
            string pair = GetRateSymbol();
            bool isPair = IsSymbol(pair);
            // This check uses the type exactly as the caller passed it, before the ALL rewrite
            // below changes CloseAll into AllClose.
            if (_currentPair == PairSelect && !ProjectUtility.IsSelectPairAllowed(Global.Configuration, type))
            {
                RefuseOrder("通貨ペアSELECTでは許可されていない注文です。");
                return;
            }
            // After this rewrite, isClose, the lot reset and KeyOrderType all see AllClose instead
            // of CloseAll.
            if (type == OrderType.CloseAll && pair == "ALL" && Global.Configuration.EnabledAllPair)
            {
                type = OrderType.AllClose;
            }
            //  ALL のドテンは全通貨（Symbol=ALL）
            bool isAllDoten = type == OrderType.Doten && pair == PairAll && Global.Configuration.EnabledAllPair;

            //  チャート以外の通貨は注文不可（チケットを指定する決済・変更は通貨ペアを問わない）
            string chart = _status == null ? null : CommunicationUtility.GetText(_status, CommunicationUtility.KeyChartSymbol);
            // Example: both settings are on, the chart shows "EURUSD" and pair is "USDJPY". With
            // empty tickets the order is refused; with tickets "101,102" it passes.
            if (Global.Configuration.UseTerminalPair && Global.Configuration.DisablePairChange && string.IsNullOrEmpty(tickets)
                && !string.IsNullOrEmpty(chart) && pair != chart)
            {
                RefuseOrder(string.Format("チャートの通貨ペア({0})以外は注文できません。", chart));
                return;
            }

            // Doten counts as both an opening and a closing order. It gets the spread check and
            // the limit/stop keys, and it also takes the profit snapshot and sets _closedTime.
            bool isOpen = type == OrderType.Bid || type == OrderType.Ask || type == OrderType.Straddling || type == OrderType.Doten;
            bool isClose = type == OrderType.CloseAll || type == OrderType.BidCloseAll || type == OrderType.AskCloseAll
                || type == OrderType.AllClose || type == OrderType.TicketsClose || type == OrderType.Doten;

            // Only opening orders and per-pair closes need a valid symbol. AllClose, TicketsClose,
            // the changes and Extension go through without one and then carry no Symbol key. The
            // ALL Doten is let through by isAllDoten.
            if (!isPair && !isAllDoten && (isOpen || type == OrderType.CloseAll || type == OrderType.BidCloseAll || type == OrderType.AskCloseAll))
            {
                RefuseOrder("通貨ペアを選択してください。");
                return;
            }

            //  許容スプレッド（ポイント）
            if (isOpen && GetExtensionChecked("[許容スプレッド]") == true)
            {
                // GetExtensionNumericValue decides the allowed spread, and the comparison is in
                // the same points as the status spread.
                decimal? allowed = GetExtensionNumericValue("[許容スプレッド]");
                double spread;
                // The order is refused only when the allowed value exists, a status exists and the
                // status spread for this pair parses. If any of these is missing, the order goes
                // through. Example: allowed 2.0 and status "2.5" is refused; a status of "2.0"
                // passes, because the test is strictly greater.
                if (allowed.HasValue && _status != null
                    && double.TryParse(CommunicationUtility.GetText(_status, CommunicationUtility.PrefixSpread + pair), NumberStyles.Float, CultureInfo.InvariantCulture, out spread)
                    && spread > (double)allowed.Value)
                {
                    RefuseOrder(string.Format("スプレッド({0})が許容スプレッド({1})を超えています。", spread, allowed.Value));
                    return;
                }
            }

            // Every value is a string, and numbers are written with the invariant culture so the
            // decimal mark is "." whatever the UI culture is.
            Dictionary<string, string> request = new Dictionary<string, string>();
            request[CommunicationUtility.KeyRequest] = CommunicationUtility.RequestOrder;
            // The enum member name is sent, so the type name after the ALL rewrite goes out.
            request[CommunicationUtility.KeyOrderType] = type.ToString();
            if (isPair || isAllDoten)
            {
                request[CommunicationUtility.KeySymbol] = pair;
            }

            if (type == OrderType.Bid || type == OrderType.Ask)
            {
                // double.MinValue means "use the lot box". Any other value is converted to
                // decimal. Example: DoubleUp passing 0.3 sends "0.3", while Bid passing MinValue
                // sends the lot box value. Only Bid and Ask carry lots.
                decimal? lot = (lots != double.MinValue) ? (decimal?)(decimal)lots : lotNumericTextBox.Value;
                // An empty lot box, or a value of zero or less, refuses the order before anything
                // is sent.
                if (!lot.HasValue || lot.Value <= 0)
                {
                    RefuseOrder("ロット数を入力してください。");
                    return;
                }
                request[CommunicationUtility.KeyLots] = lot.Value.ToString(CultureInfo.InvariantCulture);
            }

            // Slippage goes with every request, including closes and changes.
            request[CommunicationUtility.KeySlippage] = FormatNumber(Global.Configuration.Slippage);

            if (!string.IsNullOrEmpty(tickets))
            {
                request[CommunicationUtility.KeyTickets] = tickets;
            }

            //  新規注文の指値・逆指・トレーリング（チェックのあるものだけ。値は拡張項目、なければ設定）
            if (isOpen)
            {
                // Each key is added only when its panel check box is on. Its value is the
                // extension item's number if there is one, otherwise the configured pips.
                if (isLimitCheckBox.IsChecked == true)
                    request[CommunicationUtility.KeyLimitPips] = FormatNumber(GetOrderPips("[指値入力]", Global.Configuration.LimitPips));
                if (isStopCheckBox.IsChecked == true)
                    request[CommunicationUtility.KeyStopPips] = FormatNumber(GetOrderPips("[逆指入力]", Global.Configuration.StopPips));
                if (isTrailingStopCheckBox.IsChecked == true)
                    request[CommunicationUtility.KeyTrailingStopPips] = FormatNumber(GetOrderPips("[トレーリングストップ入力]", Global.Configuration.TrailingStopPips));
                if (isTrailingLimitCheckBox.IsChecked == true)
                    request[CommunicationUtility.KeyTrailingLimitPips] = FormatNumber(GetOrderPips("[トレーリングリミット入力]", Global.Configuration.TrailingLimitPips));

                // The netting flag goes with every opening order, whatever the check boxes say.
                request[CommunicationUtility.KeyNettingLimitStopCancel] = BoolText(Global.Configuration.IsNettingModeLimitStopCancel);
            }

            //  選択ポジションの変更値（右パネル：指値・逆指は pips か価格、トレーリングは pips）
            string missing = null;
            // Only the four change types read the right panel. Limit and stop use the second radio
            // button to choose price over pips, and the trailing values are always pips. When the
            // chosen box is empty, missing names the field for the refusal.
            switch (type)
            {
                case OrderType.LimitChange:
                    // With limitRadioButton2 checked, the text box value goes under KeyPrice;
                    // otherwise the panel value goes under KeyLimitPips.
                    if (!SetChangeValue(request, limitRadioButton2.IsChecked == true, limitNumericTextBox.Value, limitNumericPanel.Value, CommunicationUtility.KeyLimitPips))
                        missing = "指値";
                    break;
                case OrderType.StopChange:
                    if (!SetChangeValue(request, stopRadioButton2.IsChecked == true, stopNumericTextBox.Value, stopNumericPanel.Value, CommunicationUtility.KeyStopPips))
                        missing = "逆指";
                    break;
                case OrderType.TrailingStopChange:
                    if (!SetChangeValue(request, false, null, trailingStopNumericPanel.Value, CommunicationUtility.KeyTrailingStopPips))
                        missing = "トレーリングストップ";
                    break;
                case OrderType.TrailingLimitChange:
                    if (!SetChangeValue(request, false, null, trailingLimitNumericPanel.Value, CommunicationUtility.KeyTrailingLimitPips))
                        missing = "トレーリングリミット";
                    break;
            }
            // A refusal here drops the request that has been built so far; nothing has been sent
            // yet.
            if (missing != null)
            {
                RefuseOrder(missing + "を入力してください。");
                return;
            }

            //  ストリーミング注文はレートパネルのレート（最後の状態の売値・買値）で
            if (isStreaming && _status != null && (type == OrderType.Bid || type == OrderType.Ask))
            {
                // The status text for the bid or ask of this pair is copied as it is, without
                // parsing. If it is missing, no Price key is added, although Streaming is still
                // sent as true.
                string price = CommunicationUtility.GetText(_status, (type == OrderType.Bid ? CommunicationUtility.PrefixBid : CommunicationUtility.PrefixAsk) + pair);
                if (price != null)
                {
                    request[CommunicationUtility.KeyPrice] = price;
                }
            }

            // The five flags are sent on every request, whatever its type, as lowercase "true" or
            // "false".
            request[CommunicationUtility.KeyStreaming] = BoolText(isStreaming);
            request[CommunicationUtility.KeyFifo] = BoolText(isFifo);
            request[CommunicationUtility.KeyQuickClose] = BoolText(isQuickClose);
            request[CommunicationUtility.KeyStraddlingClose] = BoolText(isStraddlingClose);
            request[CommunicationUtility.KeyStraddling] = BoolText(isStraddling);

            // An Extension order with a null item is sent without the Extension key.
            if (type == OrderType.Extension && item != null)
            {
                request[CommunicationUtility.KeyExtension] = item.Name;
            }

            // The extension values are added after all the fixed keys have been set.
            AppendExtensionRequest(request);

            //  決済前の損益（応答の Tickets から決済損益の音と画像を決める。両建なしの新規注文も反対ポジションを決済する）
            Dictionary<string, string> profits = new Dictionary<string, string>();
            // The snapshot is taken before sending, so the positions this order closes still have
            // their last profit when the reply lists their tickets. Positions without a ticket are
            // skipped, and a repeated ticket keeps the last profit seen.
            if ((isOpen || isClose) && _positions != null)
            {
                foreach (PositionInfo position in _positions)
                {
                    if (position.Ticket != null)
                        profits[position.Ticket] = position.Profit;
                }
            }

            Dictionary<string, string> reply;
            // The flag is set just before the send, and the finally block clears it. If the
            // request throws, Wait or Result rethrows the error (wrapped in an AggregateException)
            // and the guard is still released.
            _isOrdering = true;
            try
            {
                // The EA may take up to TimeoutSecond: the request runs off the UI thread while
                // DoEvents keeps the window drawing and its timers running.
                TerminalInfo terminal = _terminal;
                // The field is copied into a local first, so the worker thread uses the terminal
                // chosen at send time even if _terminal changes during DoEvents.
                Task<Dictionary<string, string>> task = Task.Run(() => CommunicationUtility.Request(terminal, request));
                // The loop wakes every 10 ms, and each timeout pumps the UI once. This is why the
                // re-entry check at the top is needed.
                while (!task.Wait(10))
                {
                    DoEvents();
                }
                // A null result is not an error here; it goes to the failure branch, which shows
                // the "no response" text.
                reply = task.Result;
            }
            finally
            {
                _isOrdering = false;
            }

            //  全決済時にロット数をリセット（失敗したときも）
            if (Global.Configuration.IsLotResetCloseAll && (type == OrderType.CloseAll || type == OrderType.AllClose))
            {
                // The lot reset runs before the success test, so a failed CloseAll or AllClose
                // also clears the lot box.
                ChangeLot("クリア", false, false);
            }

            Configuration config = Global.Configuration;
            // Everything below reads config, a copy of the Global.Configuration reference taken
            // after the reply has arrived.
            if (CommunicationUtility.IsSuccess(reply))
            {
                if (isOpen || isClose)
                {
                    // All the times share one DateTime.Now value, so a Doten sets _orderTime,
                    // _openTime and _closedTime to the same moment.
                    DateTime now = DateTime.Now;
                    _orderTime = now;
                    if (isOpen)
                        _openTime = now;
                    if (isClose)
                        _closedTime = now;
                }

                //  決済したポジションの損益（VisibleProfitAndLoss ならメッセージに添える）
                double? profit = GetClosedProfit(reply, profits);
                // The EA's message is used when it has text; otherwise the default completion text
                // is shown.
                string message = GetReplyMessage(reply, "注文が完了しました。");
                // profit is null when no ticket in the reply matched the snapshot, so opening
                // orders that closed nothing get no profit line.
                if (config.VisibleProfitAndLoss && profit.HasValue)
                    message += Environment.NewLine + "決済損益 " + GetProfitText(profit.Value);
                WriteMessage(message);

                //  決済損益の音・画像。その音・画像がオフなら約定の音・画像
                if (profit > 0 && config.IsPlusSound)
                    PlaySound(SoundType.Plus);
                else if (profit < 0 && config.IsMinusSound)
                    PlaySound(SoundType.Minus);
                else if (profit == 0 && config.IsZeroSound)
                    PlaySound(SoundType.Zero);
                else
                    PlaySound(SoundType.Success);
                // A null profit fails every comparison, here and in the sound choice above,
                // because lifted comparisons on double? return false. It therefore falls to the
                // success case. Example: a profit of -1200 with IsMinusSound on plays Minus; with
                // it off, it plays Success.
                SetProfitImage(profit, IsOrderImage());

                // The dialog shows when either the success-dialog setting or the general
                // order-dialog setting is on.
                if (config.IsSuccessDialog || config.IsOrderDialog)
                {
                    ShowOrderDialog(message, MessageBoxImage.Information);
                }
            }
            else
            {
                // A null reply means the terminal never answered. Any other failure shows the EA's
                // message, or the default failure text.
                string message = (reply == null) ? "MT4からの応答がありませんでした。" : GetReplyMessage(reply, "注文に失敗しました。");
                WriteMessage(message);
                PlaySound(SoundType.Failure);
                // The failure image is shown only when the order-image choice and IsFailureImage
                // are both on; the image settings are passed either way.
                SetOrderImage(OrderImageType.Failure, IsOrderImage() && config.IsFailureImage, config.FailureImagePath, config.FailureImageOpacity, config.FailureImageSeconds);

                if (config.IsFailureDialog || config.IsOrderDialog)
                {
                    ShowOrderDialog(message, MessageBoxImage.Exclamation);
                }
            }
        }



        //  [注文ボタン]

        private void bidButton_Click(object sender, RoutedEventArgs e)
        {
            // The buttons pass true, so [注文ロック] applies. Bid and Ask have no close-panel lock.
            Bid(true);
        }

        private void askButton_Click(object sender, RoutedEventArgs e)
        {
            Ask(true);
        }



        //  [決済パネル] 各ボタンは設定されたボタン種別を行う。ロック中は受けない。

        private void bidCloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Each close-panel button runs whichever OrderButtonType the configuration assigns to
            // its position. It is gated by that position's lock field, not by the type's own lock.
            ClickOrderButton(Global.Configuration.LeftButton, _bidCloseLock);
        }

        private void dotenButton_Click(object sender, RoutedEventArgs e)
        {
            ClickOrderButton(Global.Configuration.SecondButton, _dotenLock);
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            ClickOrderButton(Global.Configuration.FirstButton, _closeLock);
        }

        private void askCloseButton_Click(object sender, RoutedEventArgs e)
        {
            ClickOrderButton(Global.Configuration.RightButton, _askCloseLock);
        }

        /// <summary>
        /// The isLock argument is the lock of the button that was pressed. IsOrderLocked, reached
        /// later through DoOrderButton, checks again through ProjectUtility by button type.
        /// </summary>
        private void ClickOrderButton(OrderButtonType type, bool isLock)
        {
            if (isLock)
            {
                RefuseOrder(type.GetText() + "はロック中です。");
                return;
            }

            //  決済確認・ドテン確認
            bool isDoten = type == OrderButtonType.Doten || type == OrderButtonType.QuickDoten;
            // Straddling, DoubleUp, the tsuigeki/nanpin types and Omakase count as neither a close
            // nor a Doten, so they never ask for confirmation.
            bool isClose = type == OrderButtonType.CloseAll || type == OrderButtonType.AllClose || type == OrderButtonType.QuickClose
                || type == OrderButtonType.StraddlingClose || type == OrderButtonType.QuickAllClose || type == OrderButtonType.Rikaku
                || type == OrderButtonType.Songiri || type == OrderButtonType.BidCloseAll || type == OrderButtonType.AskCloseAll;
            if ((isDoten && Global.Configuration.VisibleDotenConfirm) || (isClose && Global.Configuration.VisibleCloseConfirm))
            {
                // Any answer other than Yes cancels quietly, with no message or sound.
                if (CustomMessageBox.Show(this, type.GetText() + "しますか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    return;
            }

            // The button's own lock was checked above; [注文ロック] still applies.
            DoOrderButton(type, true);
        }

        /// <summary>
        /// A type with no case here, such as Nothing, does nothing.
        /// </summary>
        private void DoOrderButton(OrderButtonType type, bool useLock)
        {
            switch (type)
            {
                case OrderButtonType.CloseAll: CloseAll(useLock); break;
                case OrderButtonType.Doten: Doten(useLock); break;
                case OrderButtonType.Straddling: Straddling(useLock); break;
                case OrderButtonType.DoubleUp: DoubleUp(useLock); break;
                // The two flags map to TsuigekiNanpin's (nanpin, tsuigeki) parameters; both false
                // means the combined judgement.
                case OrderButtonType.TsuigekiNanpin: TsuigekiNanpin(useLock, false, false); break;
                case OrderButtonType.Tsuigeki: TsuigekiNanpin(useLock, false, true); break;
                case OrderButtonType.Nanpin: TsuigekiNanpin(useLock, true, false); break;
                case OrderButtonType.Omakase: Omakase(useLock); break;
                case OrderButtonType.AllClose: AllClose(useLock); break;
                case OrderButtonType.QuickClose: QuickClose(useLock); break;
                case OrderButtonType.StraddlingClose: StraddlingClose(useLock); break;
                case OrderButtonType.QuickDoten: QuickDoten(useLock); break;
                case OrderButtonType.QuickAllClose: QuickAllClose(useLock); break;
                case OrderButtonType.Rikaku: Rikaku(useLock); break;
                case OrderButtonType.Songiri: Songiri(useLock); break;
                case OrderButtonType.BidCloseAll: BidCloseAll(useLock); break;
                case OrderButtonType.AskCloseAll: AskCloseAll(useLock); break;
            }
        }



        //  [注文の指定] 次の注文に付けるもの。設定に残し、同じ拡張項目のチェックにも反映する。

        private void isLimitCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The setting is saved first, and then every matching extension check box takes the
            // same value.
            Global.Configuration.IsLimit = isLimitCheckBox.IsChecked == true;
            SetExtensionCheckedAll("[指値入力]", Global.Configuration.IsLimit);
        }

        private void isStopCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            Global.Configuration.IsStop = isStopCheckBox.IsChecked == true;
            SetExtensionCheckedAll("[逆指入力]", Global.Configuration.IsStop);
        }

        private void isTrailingStopCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            Global.Configuration.IsTrailingStop = isTrailingStopCheckBox.IsChecked == true;
            SetExtensionCheckedAll("[トレーリングストップ入力]", Global.Configuration.IsTrailingStop);
        }

        //  Every enabled item with the name that shows a check box (the panel check boxes mirror through it).
        private void SetExtensionCheckedAll(string name, bool value)
        {
            // Nothing happens when extensions are off or the grid list has not been built.
            if (!Global.Configuration.EnabledExtension || _extensionGridList == null)
                return;

            for (int i = 0; i < _extensionGridList.Count; i++)
            {
                ExtensionGrid grid = _extensionGridList[i];
                if (grid == null)
                    continue;

                ExtensionItem item = grid.ExtensionItem;
                if (item == null || !item.Enabled || item.Name == null)
                    continue;

                // The match uses Contains, so any enabled item whose name includes the bracketed
                // text is set, as long as it shows a check box.
                if (item.Name.Contains(name) && item.VisibleCheckBox)
                {
                    grid.CheckBox.IsChecked = value;
                }
            }
        }



        //*****************************************************************
        //  [注文アクション] ボタン・音声・コマンド・拡張ボタンから。useLock なら決済パネルのロックに従う。
        //*****************************************************************

        //  [リバースモード] / [注文後の画像表示] が表示されていればそのチェック、なければ設定
        private bool IsReverseMode()
        {
            // GetExtensionChecked gives null when no such item is shown, and then the configured
            // value is used.
            return GetExtensionChecked("[リバースモード]") ?? Global.Configuration.ReverseMode;
        }

        private bool IsOrderImage()
        {
            return GetExtensionChecked("[注文後の画像表示]") ?? Global.Configuration.IsOrderImage;
        }

        /// <summary>
        /// The lots are double.MinValue, so the lot box supplies them. The straddling check box
        /// decides whether opposite positions stay open.
        /// </summary>
        public void Bid(bool useLock)
        {
            // Bid and Ask sit on no close-panel button: useLock concerns [注文ロック] only.
            // リバースモードでは売買が入れ替わる
            RequestNewOrder(IsReverseMode() ? OrderType.Ask : OrderType.Bid, straddlingCheckBox.IsChecked == true, double.MinValue, useLock);
        }

        public void Ask(bool useLock)
        {
            RequestNewOrder(IsReverseMode() ? OrderType.Bid : OrderType.Ask, straddlingCheckBox.IsChecked == true, double.MinValue, useLock);
        }

        /// <summary>
        /// Quick Close follows the setting. Straddle close also needs IsStraddlingCloseEnabled,
        /// which turns it off for ALL and SELECT.
        /// </summary>
        public void CloseAll(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.CloseAll))
                return;
            RequestClose(OrderType.CloseAll, Global.Configuration.EnabledQuickClose, IsStraddlingCloseEnabled(), useLock);
        }

        public void QuickClose(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.QuickClose))
                return;
            // QuickClose and QuickAllClose force quick close on and straddle close off, whatever
            // the settings say.
            RequestClose(OrderType.CloseAll, true, false, useLock);
        }

        public void StraddlingClose(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.StraddlingClose))
                return;
            RequestClose(OrderType.CloseAll, false, true, useLock);
        }

        public void AllClose(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.AllClose))
                return;
            RequestClose(OrderType.AllClose, Global.Configuration.EnabledQuickClose, IsStraddlingCloseEnabled(), useLock);
        }

        public void QuickAllClose(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.QuickAllClose))
                return;
            RequestClose(OrderType.AllClose, true, false, useLock);
        }

        public void BidCloseAll(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.BidCloseAll))
                return;
            RequestClose(OrderType.BidCloseAll, Global.Configuration.EnabledQuickClose, false, useLock);
        }

        public void AskCloseAll(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.AskCloseAll))
                return;
            RequestClose(OrderType.AskCloseAll, Global.Configuration.EnabledQuickClose, false, useLock);
        }

        public void Doten(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.Doten))
                return;
            // Doten reads EnabledStraddlingClose directly, so the ALL/SELECT exclusion in
            // IsStraddlingCloseEnabled does not apply to it.
            RequestClose(OrderType.Doten, false, Global.Configuration.EnabledStraddlingClose, useLock);
        }

        public void QuickDoten(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.QuickDoten))
                return;
            RequestClose(OrderType.Doten, true, false, useLock);
        }

        /// <summary>
        /// The request has no lots, is not streamed and has isStraddling set to true.
        /// </summary>
        public void Straddling(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.Straddling))
                return;
            // 保有ポジションの反対側を同じロット数で（EA が建てる）
            RequestOrder(OrderType.Straddling, null, null, false, false, true, false, double.MinValue, Global.Configuration.IsFifo, useLock);
        }

        public void DoubleUp(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.DoubleUp))
                return;

            // 倍プッシュ: 多い側のポジションをもう一度同じロット数で
            List<PositionInfo> positions = GetPairPositions();
            // Lots are summed from the display text, and a value that does not parse counts as 0.
            double longLots = SumLots(positions, ShortLong.Long);
            double shortLots = SumLots(positions, ShortLong.Short);
            // Equal sides, including no positions at all, give nothing to double. Example: long
            // 0.3 and short 0.3 is refused.
            if (longLots == shortLots)
            {
                RefuseOrder("倍プッシュするポジションがありません。");
                return;
            }

            bool isLong = longLots > shortLots;
            // Example: long 0.3 and short 0.1 sends Ask for 0.3 with isStraddling true, so the
            // short 0.1 is held rather than closed.
            RequestNewOrder(isLong ? OrderType.Ask : OrderType.Bid, true, isLong ? longLots : shortLots, useLock);
        }

        /// <summary>
        /// ナンピン (nanpin), 追撃 (tsuigeki) or 追撃ナンピン (both false): adds the lot box to the
        /// side held, judged by that side's profit (ProjectUtility.JudgeTsuigekiNanpin).
        /// </summary>
        public void TsuigekiNanpin(bool useLock, bool nanpin, bool tsuigeki)
        {
            // When both flags are true, nanpin wins.
            OrderButtonType button = nanpin ? OrderButtonType.Nanpin : (tsuigeki ? OrderButtonType.Tsuigeki : OrderButtonType.TsuigekiNanpin);
            if (IsOrderLocked(useLock, button))
                return;

            List<PositionInfo> positions = GetPairPositions();
            double longLots = SumLots(positions, ShortLong.Long);
            double shortLots = SumLots(positions, ShortLong.Short);
            if (longLots == shortLots)
            {
                RefuseOrder(button.GetText() + "するポジションがありません。");
                return;
            }

            bool isLong = longLots > shortLots;
            double profit = 0;
            // Only the larger side's positions count. Example: two longs showing "+1,500" and
            // "-300" give a profit of 1200.
            foreach (PositionInfo position in positions)
            {
                if (ProjectUtility.GetShortLong(position.OrderType) == (isLong ? ShortLong.Long : ShortLong.Short))
                    profit += ParseNumber(position.Profit);
            }

            // Nothing from the judgement refuses the order. The message depends only on the nanpin
            // flag, so the combined mode (both false) shows the tsuigeki text.
            OrderButtonType judge = ProjectUtility.JudgeTsuigekiNanpin(Global.Configuration, profit, nanpin, tsuigeki);
            if (judge == OrderButtonType.Nothing)
            {
                RefuseOrder(nanpin ? "評価損益がマイナスではないためナンピンしません。" : "評価損益がプラスではないため追撃しません。");
                return;
            }

            WriteMessage(judge.GetText() + "します。");
            // The lot box amount is added to the side held, with isStraddling true so the other
            // side is not closed.
            RequestNewOrder(isLong ? OrderType.Ask : OrderType.Bid, true, double.MinValue, useLock);
        }

        public void Rikaku(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.Rikaku))
                return;
            // Sign 1 selects positions with a positive parsed profit; Songiri passes -1.
            CloseByProfit(1, "利確するポジションがありません。", useLock);
        }

        public void Songiri(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.Songiri))
                return;
            CloseByProfit(-1, "損切するポジションがありません。", useLock);
        }

        public void Omakase(bool useLock)
        {
            if (IsOrderLocked(useLock, OrderButtonType.Omakase))
                return;

            List<PositionInfo> positions = GetPairPositions();
            decimal? lot = lotNumericTextBox.Value;
            bool isStraddling = straddlingCheckBox.IsChecked == true;
            // The last argument is true when the lot box is empty or 0.
            OmakaseType type = RandomUtility.Omakase(Global.Configuration, isStraddling,
                SumLots(positions, ShortLong.Long) > 0, SumLots(positions, ShortLong.Short) > 0, !lot.HasValue || lot.Value == 0);

            Configuration config = Global.Configuration;
            switch (type)
            {
                case OmakaseType.Yousumi:
                    WriteMessage("おまかせ：様子見");
                    PlaySound(SoundType.Yousumi);
                    SetOrderImage(OrderImageType.Yousumi, IsOrderImage() && config.IsYousumiImage, config.YousumiImagePath, config.YousumiImageOpacity, config.YousumiImageSeconds);
                    break;
                case OmakaseType.Long:
                    WriteMessage("おまかせ：ロング");
                    RequestNewOrder(OrderType.Ask, isStraddling, double.MinValue, useLock);
                    break;
                case OmakaseType.Short:
                    WriteMessage("おまかせ：ショート");
                    RequestNewOrder(OrderType.Bid, isStraddling, double.MinValue, useLock);
                    break;
                case OmakaseType.LongCloseAll:
                    WriteMessage("おまかせ：買ポジ全決済");
                    RequestClose(OrderType.AskCloseAll, config.EnabledQuickClose, false, useLock);
                    break;
                case OmakaseType.ShortCloseAll:
                    WriteMessage("おまかせ：売ポジ全決済");
                    RequestClose(OrderType.BidCloseAll, config.EnabledQuickClose, false, useLock);
                    break;
                case OmakaseType.CloseAll:
                    WriteMessage("おまかせ：全決済");
                    RequestClose(OrderType.CloseAll, config.EnabledQuickClose, IsStraddlingCloseEnabled(), useLock);
                    break;
                case OmakaseType.Doten:
                    WriteMessage("おまかせ：ドテン");
                    RequestClose(OrderType.Doten, false, config.EnabledStraddlingClose, useLock);
                    break;
                // Any other result from RandomUtility.Omakase lands here.
                default:
                    RefuseOrder("おまかせの発生頻度がすべて0です。");
                    break;
            }
        }



        //*****************************************************************
        //  [注文の内部関数]
        //*****************************************************************

        private void RequestNewOrder(OrderType type, bool isStraddling, double lots, bool useLock)
        {
            // Streaming and FIFO come from the configuration; the tickets and extension item are
            // always null.
            RequestOrder(type, null, null, false, false, isStraddling, Global.Configuration.IsStreaming, lots, Global.Configuration.IsFifo, useLock);
        }

        private void RequestClose(OrderType type, bool isQuickClose, bool isStraddlingClose, bool useLock)
        {
            // Closes never stream, never carry lots and never ask to hold opposite positions.
            RequestOrder(type, null, null, isQuickClose, isStraddlingClose, false, false, double.MinValue, Global.Configuration.IsFifo, useLock);
        }

        //  両建全決済の設定（通貨ペアALL、SELECTの全決済は対象外）
        private bool IsStraddlingCloseEnabled()
        {
            // Both settings are required to be on, and the pair must be neither ALL nor SELECT.
            return Global.Configuration.EnabledStraddlingClose && _currentPair != PairAll && _currentPair != PairSelect;
        }

        //  利確 (sign 1) / 損切 (sign -1): 損益がその符号のポジションをチケット決済
        private void CloseByProfit(int sign, string message, bool useLock)
        {
            // Math.Sign of the parsed profit is compared with the sign. Example: "+1,200" gives 1
            // and is taken for Rikaku. A profit of 0, or text that does not parse, is never taken.
            List<PositionInfo> list = GetPairPositions().FindAll(p => Math.Sign(ParseNumber(p.Profit)) == sign);
            if (list.Count < 1)
            {
                RefuseOrder(message);
                return;
            }

            // The chosen tickets are closed by number, with FIFO off, and Quick Close follows the
            // setting.
            RequestOrder(OrderType.TicketsClose, null, PositionInfo.GetTicketsText(list), Global.Configuration.EnabledQuickClose, false, false, false, double.MinValue, false, useLock);
        }

        private bool IsOrderLocked(bool useLock, OrderButtonType type)
        {
            // When useLock is false, no lock is checked at all and the action goes ahead.
            if (useLock && ProjectUtility.IsOrderButtonLocked(Global.Configuration, type, _closeLock, _dotenLock, _bidCloseLock, _askCloseLock))
            {
                RefuseOrder(type.GetText() + "はロック中です。");
                return true;
            }
            return false;
        }

        private void RefuseOrder(string message)
        {
            WriteMessage(message);
            PlaySound(SoundType.Invalid);
        }

        //  選択中の通貨ペアのポジション（ALL は全通貨、SELECT は選択したポジションの通貨ペア）
        private List<PositionInfo> GetPairPositions()
        {
            // The result is never null; it is empty when there are no positions.
            List<PositionInfo> list = new List<PositionInfo>();
            if (_positions == null)
                return list;

            string pair = GetRateSymbol();
            foreach (PositionInfo position in _positions)
            {
                // PairAll takes every position; any other pair needs an exact Symbol match.
                if (pair == PairAll || position.Symbol == pair)
                    list.Add(position);
            }
            return list;
        }

        private static double SumLots(List<PositionInfo> positions, ShortLong side)
        {
            double lots = 0;
            foreach (PositionInfo position in positions)
            {
                // Only the positions whose order type ProjectUtility maps to the given side are
                // summed.
                if (ProjectUtility.GetShortLong(position.OrderType) == side)
                    lots += ParseNumber(position.Lots);
            }
            return lots;
        }

        //  応答の Tickets のうち決済前に持っていたものの損益の合計（ひとつもなければ null）
        private static double? GetClosedProfit(Dictionary<string, string> reply, Dictionary<string, string> profits)
        {
            // Example: the reply has Tickets "101, 102,999" and the snapshot has 101 "+500" and
            // 102 "-1,200". The result is 500 - 1200 = -700, and 999 is ignored.
            string tickets = CommunicationUtility.GetText(reply, CommunicationUtility.KeyTickets);
            if (string.IsNullOrEmpty(tickets))
                return null;

            // Starting from null keeps "no matched ticket" (null) apart from a real total of 0.
            double? result = null;
            foreach (string ticket in tickets.Split(','))
            {
                string profit;
                if (profits.TryGetValue(ticket.Trim(), out profit))
                    result = (result ?? 0) + ParseNumber(profit);
            }
            return result;
        }

        //  決済損益の画像（その画像がオフ、または決済なしなら約定の画像）。isImage: 注文後の画像を出すか
        private void SetProfitImage(double? profit, bool isImage)
        {
            Configuration config = Global.Configuration;
            // The order of cases matches the sounds in RequestOrder, and a null profit reaches the
            // success image.
            if (profit > 0 && config.IsPlusImage)
                SetOrderImage(OrderImageType.Plus, isImage, config.PlusImagePath, config.PlusImageOpacity, config.PlusImageSeconds);
            else if (profit < 0 && config.IsMinusImage)
                SetOrderImage(OrderImageType.Minus, isImage, config.MinusImagePath, config.MinusImageOpacity, config.MinusImageSeconds);
            else if (profit == 0 && config.IsZeroImage)
                SetOrderImage(OrderImageType.Zero, isImage, config.ZeroImagePath, config.ZeroImageOpacity, config.ZeroImageSeconds);
            else
                SetOrderImage(OrderImageType.Success, isImage && config.IsSuccessImage, config.SuccessImagePath, config.SuccessImageOpacity, config.SuccessImageSeconds);
        }

        private static string GetReplyMessage(Dictionary<string, string> reply, string defaultMessage)
        {
            // The reply message is restored from its escaped form first. An empty or whitespace
            // result falls back to the default text.
            string message = RestoreEscapeText(CommunicationUtility.GetText(reply, CommunicationUtility.KeyMessage));
            return string.IsNullOrWhiteSpace(message) ? defaultMessage : message;
        }

        //  指値・逆指などの pips（拡張項目の値、なければ設定の値）
        private double GetOrderPips(string name, double defaultPips)
        {
            decimal? value = GetExtensionNumericValue(name);
            // The decimal from the extension item is converted to double for FormatNumber.
            return value.HasValue ? (double)value.Value : defaultPips;
        }

        private static bool SetChangeValue(Dictionary<string, string> request, bool isPrice, decimal? price, decimal? pips, string pipsKey)
        {
            // A price goes under KeyPrice and pips go under the key the caller gives. false means
            // the chosen box is empty and no key is added.
            decimal? value = isPrice ? price : pips;
            if (!value.HasValue)
                return false;

            request[isPrice ? CommunicationUtility.KeyPrice : pipsKey] = value.Value.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        //  表示の数値（桁区切り・「＋」付き）を読む。読めなければ 0
        private static double ParseNumber(string text)
        {
            double value;
            // Example: "+1,234.5" becomes "1234.5" and parses to 1234.5. A minus sign is kept, and
            // null or text that cannot be read gives 0.
            string plain = (text ?? "").Replace(",", "").Replace(" ", "").Replace("+", "");
            return double.TryParse(plain, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static string FormatNumber(double value)
        {
            // The round-trip default of double.ToString keeps values such as 0.1 as "0.1".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static string BoolText(bool value)
        {
            // The values are lowercase; bool.ToString would give "True" or "False".
            return value ? "true" : "false";
        }
    }
}
