/*
 * Handles the main window's control events and offers helpers over the extension rows in
 * _extensionGridList. Panel checkboxes are copied into extension rows whose names contain a tag,
 * and the close-lock checkboxes set lock flags before ChangeEnabled and SetTheme refresh the
 * window. Position-panel buttons collect the selected positions, turn them into tickets text and
 * pass it to RequestOrder with an OrderType, or warn when nothing is selected. RateAlert is fed
 * each bid/ask and keeps the previous price of each alert row in RateAlertValue, so a crossing is
 * found between two consecutive calls; _rateAlerThrough and _currentPair reset that tracking. The
 * Get/Set extension helpers share one scan that skips null grids and disabled or unnamed items,
 * then acts on the first name match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Speech.Recognition;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>

    public partial class MainWindow : Window
    {



        //  [リミットストップ設定部TRAILING]

        private void isTrailingLimitCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // When the extension feature is off, nothing is synced and the checkbox change stays
            // on the panel only.
            if (!Global.Configuration.EnabledExtension)
                return;

            for (int i = 0; i < _extensionGridList.Count; i++)
            {
                ExtensionGrid grid = _extensionGridList[i];
                if (grid == null)
                    continue;

                ExtensionItem item = grid.ExtensionItem;
                if (item == null || !item.Enabled || item.Name == null)
                    continue;

                // Matching is by substring, and the loop does not break, so every enabled row
                // whose name contains the tag is updated.
                if (item.Name.Contains("[トレーリングリミット入力]"))
                {
                    // Rows configured without a visible checkbox are left as they are.
                    if (item.VisibleCheckBox)
                    {
                        grid.CheckBox.IsChecked = isTrailingLimitCheckBox.IsChecked.Value;
                    }
                }
            }
        }



        //  [リミットストップ設定部RATE]

        private void isRateReaderCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (!Global.Configuration.EnabledExtension)
                return;

            for (int i = 0; i < _extensionGridList.Count; i++)
            {
                ExtensionGrid grid = _extensionGridList[i];
                if (grid == null)
                    continue;

                ExtensionItem item = grid.ExtensionItem;
                if (item == null || !item.Enabled || item.Name == null)
                    continue;

                if (item.Name.Contains("[読み上げ]"))
                {
                    if (item.VisibleCheckBox)
                    {
                        grid.CheckBox.IsChecked = isRateReaderCheckBox.IsChecked.Value;
                    }
                }
            }

            // MinValue marks the reader time as unset, so any comparison against the current time
            // sees it as long past.
            _rateReaderTime = DateTime.MinValue;
        }



        //*****************************************************************
        //  [コントロール部イベント]
        //*****************************************************************


        //  [拡張パネル]

        private void downExpander_Expanded(object sender, RoutedEventArgs e)
        {
            //  拡張幅調整
            ExtensionWindowResize();
        }

        /// <summary>
        /// Collapsing recomputes the width in the same way as expanding, so the window size follows
        /// both states.
        /// </summary>
        private void downExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            //  拡張幅調整
            ExtensionWindowResize();
        }



        //  [右パネル]

        private void rightExpander_Expanded(object sender, RoutedEventArgs e)
        {
            //  ポジションビュー表示調整
            RefleshPositionViewVisible();

            //  画面幅調整
            ExtensionWindowResize();
        }

        private void rightExpander_Collapsed(object sender, RoutedEventArgs e)
        {
            // Visibility is updated before the resize, in the same order as on expand.
            RefleshPositionViewVisible();

            //  画面幅調整
            ExtensionWindowResize();
        }

        /// <summary>
        /// Derives the visibility of the limit, stop, trailing, close-selected and position parts
        /// from the right expander. Hidden, not Collapsed, keeps their layout space reserved.
        /// </summary>
        private void RefleshPositionViewVisible()
        {
            limitGroupBox.Visibility = rightExpander.IsExpanded == true ? Visibility.Visible : Visibility.Hidden;
            stopGroupBox.Visibility = rightExpander.IsExpanded == true ? Visibility.Visible : Visibility.Hidden;
            // Both conditions must hold: with the expander open but VisibleTrailingStopPanel
            // false, the trailing stop box stays Hidden.
            trailingStopGroupBox.Visibility = (rightExpander.IsExpanded == true && Global.Configuration.VisibleTrailingStopPanel == true) ? Visibility.Visible : Visibility.Hidden;
            trailingLimitGroupBox.Visibility = (rightExpander.IsExpanded == true && Global.Configuration.VisibleTrailingLimitPanel == true) ? Visibility.Visible : Visibility.Hidden;

            selectCloseButton.Visibility = rightExpander.IsExpanded == true ? Visibility.Visible : Visibility.Hidden;

            positionPanel.Visibility = rightExpander.IsExpanded == true ? Visibility.Visible : Visibility.Hidden;
        }



        //  [選択ポジションのみ決済ボタン：ポジションパネル]

        private void selectCloseButton_Click(object sender, RoutedEventArgs e)
        {
            List<PositionInfo> selectedPositions = positionPanel.GetSelectedPositions();

            // With an empty selection the message is logged, a failure sound plays and a dialog is
            // shown; no order is requested.
            if (selectedPositions.Count < 1)
            {
                string message = "ポジションが選択されていません。";
                this.WriteMessage(message);
                this.PlaySound(SoundType.Failure);

                this.ShowOrderDialog(message, MessageBoxImage.Exclamation);
            }
            else
            {
                string text = PositionInfo.GetTicketsText(selectedPositions);
                // Unlike RequestLimitStop, this passes the configured quick-close flag; the
                // remaining arguments match that method.
                RequestOrder(OrderType.TicketsClose, null, text, Global.Configuration.EnabledQuickClose, false, false, false, Double.MinValue, false);
            }
        }



        //  [リミット・ストップ決済ボタン：ポジションパネル]

        private void limitCancelButton_Click(object sender, RoutedEventArgs e)
        {
            // The eight limit, stop and trailing buttons differ only in the OrderType they pass to
            // RequestLimitStop.
            this.RequestLimitStop(OrderType.LimitCancel);
        }

        private void limitChangeButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.LimitChange);

        }

        private void stopCancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.StopCancel);
        }

        private void stopChangeButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.StopChange);
        }



        //  [リミット・ストップ決済ボタン：ポジションパネル　TRAILING]

        private void trailingStopCancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.TrailingStopCancel);
        }

        private void trailingStopChangeButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.TrailingStopChange);
        }

        private void trailingLimitCancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.TrailingLimitCancel);
        }

        private void trailingLimitChangeButton_Click(object sender, RoutedEventArgs e)
        {
            this.RequestLimitStop(OrderType.TrailingLimitChange);
        }



        //  リミットストップ発注要求

        private void RequestLimitStop(OrderType type)
        {
            // Uses the same empty-selection handling as the close-selected button.
            List<PositionInfo> selectedPositions = positionPanel.GetSelectedPositions();

            if (selectedPositions.Count < 1)
            {
                string message = "ポジションが選択されていません。";
                this.WriteMessage(message);
                this.PlaySound(SoundType.Failure);

                this.ShowOrderDialog(message, MessageBoxImage.Exclamation);
            }
            else
            {
                string text = PositionInfo.GetTicketsText(selectedPositions);
                // Quick-close is always passed as false for limit and stop changes and cancels.
                RequestOrder(type, null, text, false, false, false, false, Double.MinValue, false);
            }
        }



        //  [リミットストップ入力部分RADIO]

        private void limitRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Checked can fire while the XAML is still loading, before these named fields are
            // assigned; the null checks skip that case.
            if (limitNumericPanel != null && limitRadioButton1 != null)
                limitNumericPanel.Visibility = (limitRadioButton1.IsChecked == true) ? Visibility.Visible : Visibility.Hidden;

            // Radio button 1 shows the numeric panel and radio button 2 shows the free text box,
            // so exactly one input is visible once both exist.
            if (limitNumericTextBox != null && limitRadioButton2 != null)
                limitNumericTextBox.Visibility = (limitRadioButton2.IsChecked == true) ? Visibility.Visible : Visibility.Hidden;
        }

        private void stopRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Stop input follows the same rule as the limit input above.
            if (stopNumericPanel != null && stopRadioButton1 != null)
                stopNumericPanel.Visibility = (stopRadioButton1.IsChecked == true) ? Visibility.Visible : Visibility.Hidden;

            if (stopNumericTextBox != null && stopRadioButton2 != null)
                stopNumericTextBox.Visibility = (stopRadioButton2.IsChecked == true) ? Visibility.Visible : Visibility.Hidden;
        }



        //  [メッセージ詳細ボタン]

        private void messageLink_Click(object sender, RoutedEventArgs e)
        {
            // The detail text is picked by a substring of the current message; if no case matches,
            // detail stays empty and an empty dialog is still shown.
            string text = messageTextBox.Text;
            string detail = "";

            if (text.Contains("MT4のEAバージョン"))
            {
                // The EA version is taken as the text between the first '(' and the first ')' of
                // the message.
                int p1 = text.IndexOf('(');
                int p2 = text.IndexOf(')');

                string imageName = Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
                string eaName = text.Substring(p1 + 1, p2 - p1 - 1);

                detail =
                    "画面(SpeedMT4.exe)とEA(SpeedMT4.ex4)のバージョンが異なります。\n\n" +
                    string.Format("・画面のバージョン：{0}\n", imageName) +
                    string.Format("・EAのバージョン：{0}\n\n", eaName) +
                    "画面とEAは同じバージョン(最新バージョン推奨)を使用してください。\n\n異なるバージョンを使用していると正しく動作しないことがあります。" ?? "";
            }

            else if (text.Contains("トレードが無効設定"))
            {
                detail =
                    "本エラーはMT4エラーコード133のERR_TRADE_DISABLEDです。\n\n" +
                    "本エラーが発生する原因のひとつとして考えられるのが、注文した通貨ペアは業者によって無効にされていることです。詳細は以下をご覧ください。\n\n" +
                    "取引口座によっては使用できる通貨ペアが「USDJPY.」「USDJPYmicro」「USDJPY-cd」のように通貨ペアの後ろに文字が付いている場合があります。" +
                    "この場合「USDJPY」は無効設定されているため注文すると本エラーが発生します。\n\n" +
                    "通貨ペアの一覧に「USDJPY.」「USDJPYmicro」「USDJPY-cd」等が見当たらない場合は、MT4の「気配値表示」画面にて右クリックし「すべて表示」を選択してください。" +
                    "現在ログインしている取引口座の取引可能な通貨ペアが全て表示されます。";
            }

            else if (text.Contains("サーバがEA不許可)"))
            {
                detail =
                    "本エラーはMT4エラーコード4112のERR_TRADE_EXPERT_DISABLED_BY_SERVERです。\n\n" +
                    "本エラーが発生する原因は、業者側のトレードサーバーでEAやスクリプトによる自動売買が禁止されているからです。\n\n" +
                    "GEMFOREXのノースプレッド口座(2020年時点)やOANDA JAPANのベーシックコース(2016年10月31日より)が該当します。\n\n" +
                    "詳細は業者のガイドライン等をご確認ください。";
            }

            // Shown with the owner window set, whichever branch filled detail.
            CustomMessageBox.Show(this, detail, "詳細", MessageBoxButton.OK, MessageBoxImage.Information);
        }



        //  [メッセージコンテキストクリア]

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the text and hiding the label together resets the message area.
            messageTextBox.Text = "";
            messageLabel.Visibility = Visibility.Hidden;
        }




        //  [全ての買いポジションクローズ停止](CheckedイベントにてUndoなし)

        private void bidCloseCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // The lock is the inverse of the checkbox: checked allows buy-side closing and
            // unchecked sets _bidCloseLock. ChangeEnabled then applies the locks, and SetTheme
            // follows.
            _bidCloseLock = !bidCloseCheckBox.IsChecked.Value;

            ChangeEnabled();
            SetTheme();
        }

        private void dotenCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Same inversion for the doten lock.
            _dotenLock = !dotenCheckBox.IsChecked.Value;

            ChangeEnabled();
            SetTheme();
        }

        private void closeCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Same inversion for the close lock.
            _closeLock = !closeCheckBox.IsChecked.Value;

            ChangeEnabled();
            SetTheme();
        }

        private void askCloseCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Same inversion for the sell-side close lock.
            _askCloseLock = !askCloseCheckBox.IsChecked.Value;

            ChangeEnabled();
            SetTheme();
        }



        //  [音声ボタンクリック]

        private void voiceImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // While the image is fading out, a click only hides it, without clearing the
            // instruction time or playing a sound.
            if (voiceImage.IsFadeout == true)
            {
                voiceImage.Visibility = Visibility.Hidden;
                return;
            }

            // Clearing the instruction time to MinValue drops the pending voice instruction before
            // the invalid sound confirms the cancel.
            _voiceCommand.InstructionTime = DateTime.MinValue;

            this.PlaySound(SoundType.Invalid);
            voiceImage.Visibility = Visibility.Hidden;
        }





        //  [カウントダウンボタンクリック]

        private void orderImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Setting the countdown time to MinValue and hiding the image cancels the countdown
            // display in one click.
            _orderImageTime = DateTime.MinValue;
            orderImage.Visibility = Visibility.Hidden;
        }



        //*****************************************************************
        //  [内部関数]
        //*****************************************************************

        private void DoEvents()
        {
            // Runs pending dispatcher work inline: a nested frame is pushed and a
            // Background-priority callback ends it. Background runs after input and render
            // priorities, so queued UI work is processed before PushFrame returns.
            DispatcherFrame frame = new DispatcherFrame();

            DispatcherOperationCallback exitFrameCallback = new DispatcherOperationCallback(ExitFrames);
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background, exitFrameCallback, frame);

            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Setting Continue to false makes the nested loop started by PushFrame exit.
        /// </summary>
        private object ExitFrames(object obj)
        {
            ((DispatcherFrame)obj).Continue = false;
            return null;
        }



        //  レートアラート取得
        public void RateAlert(double bid, double ask, string currentPair)
        {
            // With extensions off, the method returns before _rateAlerThrough and _currentPair are
            // updated.
            if (!Global.Configuration.EnabledExtension)
                return;

            for (int i = 0; i < _extensionGridList.Count; i++)
            {
                ExtensionGrid grid = _extensionGridList[i];
                if (grid == null)
                    continue;

                ExtensionItem item = grid.ExtensionItem;
                if (item == null || !item.Enabled || item.Name == null)
                    continue;

                if (item.Name.Contains("[レートアラート]"))
                {
                    // While the through flag is set, the stored price is cleared and no alert can
                    // fire on this call; the flag is cleared at the end.
                    if (_rateAlerThrough)
                    {
                        item.RateAlertValue = Double.MinValue;
                        continue;
                    }

                    bool? isChecked = grid.CheckBox.IsChecked;

                    // Unchecked or indeterminate rows are skipped and keep their stored price.
                    if (isChecked != true)
                        continue;

                    double lot = Double.MinValue;

                    // The alert price comes from the row's numeric box; an empty box skips the
                    // row.
                    if (grid.NumericTextBox.Value.HasValue == true)
                    {
                        lot = (double)grid.NumericTextBox.Value.Value;
                    }
                    else
                        continue;


                    double currentValue = Double.MinValue;

                    // Rows typed "売" watch the bid; any other type watches the ask.
                    if (item.RateAlertType == "売")
                    {
                        currentValue = bid;
                    }
                    else
                    {
                        currentValue = ask;
                    }

                    // A non-positive price clears the stored price, so the next valid price only
                    // records a new baseline.
                    if (currentValue <= 0.0)
                    {
                        item.RateAlertValue = Double.MinValue;
                    }
                    else
                    {
                        double _rate = item.RateAlertValue;

                        // An alert needs a positive previous price and the same pair as the last
                        // call; after a pair switch the first tick only records a price.
                        if (_rate > 0.0 && _currentPair == currentPair)
                        {
                            // Fires when the alert price lies between the previous and current
                            // price, inclusive, in either direction. Example: previous 150.10,
                            // current 150.20, alert 150.15 fires; alert 150.25 does not.
                            if ((lot >= currentValue && lot <= _rate) || (lot >= _rate && lot <= currentValue))
                            {
                                WriteMessage("レートアラートが発生しました。");
                                PlaySound(SoundType.Alert);

                                // Unchecking the row disarms it, so it fires once; later ticks
                                // skip it at the IsChecked test.
                                grid.CheckBox.IsChecked = false;
                            }
                        }

                        // The current price is stored even after an alert, as the baseline for the
                        // next call.
                        item.RateAlertValue = currentValue;
                    }
                }
            }

            // Reached on every call while extensions are on, so the through flag lasts for exactly
            // one call.
            _rateAlerThrough = false;
            _currentPair = currentPair;
        }

        public void TimeReset()
        {
            // Sets the open, closed and order times to MaxValue, a far-future value, unlike the
            // MinValue used for the other times in this file.
            _openTime = DateTime.MaxValue;
            _closedTime = DateTime.MaxValue;
            _orderTime = DateTime.MaxValue;
        }

        /// <summary>
        /// True if any enabled, named row contains the name; false when extensions are off or
        /// nothing matches. The checkbox state is not considered.
        /// </summary>
        public bool GetExtensionEnabled(string name)
        {
            bool result = false;

            if (Global.Configuration.EnabledExtension)
            {
                for (int i = 0; i < _extensionGridList.Count; i++)
                {
                    ExtensionGrid grid = _extensionGridList[i];
                    if (grid == null)
                        continue;

                    ExtensionItem item = grid.ExtensionItem;
                    if (item == null || !item.Enabled || item.Name == null)
                        continue;

                    if (item.Name.Contains(name))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the numeric value of the first matching row, or null when extensions are off,
        /// nothing matches, or that row's box is empty.
        /// </summary>
        public decimal? GetExtensionNumericValue(string name)
        {
            decimal? result = null;

            if (Global.Configuration.EnabledExtension)
            {
                for (int i = 0; i < _extensionGridList.Count; i++)
                {
                    ExtensionGrid grid = _extensionGridList[i];
                    if (grid == null)
                        continue;

                    ExtensionItem item = grid.ExtensionItem;
                    if (item == null || !item.Enabled || item.Name == null)
                        continue;

                    if (item.Name.Contains(name))
                    {
                        result = grid.NumericTextBox.Value;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Null when extensions are off, nothing matches, or the first match has no visible
        /// checkbox; the search still stops at that first match.
        /// </summary>
        public bool? GetExtensionChecked(string name)
        {
            bool? result = null;

            if (Global.Configuration.EnabledExtension)
            {
                for (int i = 0; i < _extensionGridList.Count; i++)
                {
                    ExtensionGrid grid = _extensionGridList[i];
                    if (grid == null)
                        continue;

                    ExtensionItem item = grid.ExtensionItem;
                    if (item == null || !item.Enabled || item.Name == null)
                        continue;

                    if (item.Name.Contains(name))
                    {
                        if (item.VisibleCheckBox)
                        {
                            result = grid.CheckBox.IsChecked;
                        }
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Only the first matching row is changed, unlike the panel checkbox handlers, which update
        /// every match; a match without a visible checkbox ends the search unchanged.
        /// </summary>
        public void SetExtensionChecked(string name, bool value)
        {
            if (Global.Configuration.EnabledExtension)
            {
                for (int i = 0; i < _extensionGridList.Count; i++)
                {
                    ExtensionGrid grid = _extensionGridList[i];
                    if (grid == null)
                        continue;

                    ExtensionItem item = grid.ExtensionItem;
                    if (item == null || !item.Enabled || item.Name == null)
                        continue;

                    if (item.Name.Contains(name))
                    {
                        if (item.VisibleCheckBox)
                        {
                            grid.CheckBox.IsChecked = value;
                        }
                        break;
                    }
                }
            }
        }
    }
}
