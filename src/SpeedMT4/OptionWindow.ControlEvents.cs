/*
 * Handles the settings window's control events. Apply copies the current configuration, fills the
 * copy from the controls, saves it, and only then makes it the active configuration. The other
 * handlers keep the window's parts consistent: tooltips follow the track bars, preview buttons
 * play each sound at its chosen volume, and templates fill up to 32 extension panels. Up/down
 * buttons reorder the two lists, order-button check boxes and combo boxes keep each other in step,
 * and helpers link a check box or radio button to whether another control is enabled.
 */
using GarroNix.Commons;
using GarroNix.Commons.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// 設定画面を表すクラスです。
    /// </summary>
    public partial class OptionWindow : Form
    {
        /// <summary>
        /// 適用します。
        /// </summary>
        /// <returns></returns>
        private bool Apply()
        {
            // Any exception from cloning, reading the controls or saving is shown in an error
            // dialog and reported as false, so the caller sees the same result as a failed
            // validation.
            try
            {
                // The controls are written into a clone rather than the live configuration, so a
                // rejected or failed apply leaves _config and Global.Configuration unchanged.
                var newConfig = _config.Clone();

                // A false result from FromControls stops the apply before anything is saved or
                // swapped.
                if (!FromControls(newConfig))
                    return false;

                // The file is saved before the in-memory references are replaced. If Save throws,
                // execution jumps to the catch, and the old configuration stays active.
                newConfig.Save(Global.Configuration.FilePath);
                // The global reference and this window's _config point to the same new object, so
                // later edits begin from what was just saved.
                Global.Configuration = newConfig;
                _config = newConfig;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("オプションの保存に失敗しました。" + Environment.NewLine + Environment.NewLine + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 音量のトラックバーを操作した場合に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void soundVolumeTrackBar_Scroll(object sender, EventArgs e)
        {
            // The tooltip is rebuilt on every scroll so that hovering shows the value the bar has
            // just reached.
            SetSoundVolumeToolTip();
        }

        /// <summary>
        /// 音量のトラックバーにツールチップ文字列を設定します。
        /// </summary>
        private void SetSoundVolumeToolTip()
        {
            // Shows the raw track bar value with no scaling; for example, a value of 7 gives "音量 -
            // 7".
            toolTip1.SetToolTip(soundVolumeTrackBar, "音量 - " + soundVolumeTrackBar.Value.ToString());
        }

        /// <summary>
        /// レート表示間隔のトラックバーを操作した場合に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void rateIntervalTrackBar_Scroll(object sender, EventArgs e)
        {
            SetRateIntervalToolTip();
        }

        /// <summary>
        /// レート表示間隔のトラックバーにツールチップ文字列を設定します。
        /// </summary>
        private void SetRateIntervalToolTip()
        {
            // The bar counts in steps of ten milliseconds; for example, a value of 5 gives
            // "50ミリ秒".
            toolTip1.SetToolTip(rateIntervalTrackBar, (rateIntervalTrackBar.Value * 10) + "ミリ秒");
        }

        /// <summary>
        /// ポジ表示位置のトラックバーを操作した場合に発生するイベントです。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void positionViewTrackBar_Scroll(object sender, EventArgs e)
        {
            SetPositionViewToolTip();
        }

        /// <summary>
        /// ポジ表示位置のトラックバーにツールチップ文字列を設定します。
        /// </summary>
        private void SetPositionViewToolTip()
        {
            // A plus sign is added only for positive values, and negative values keep their own
            // minus sign. For example, 2 gives "+20ピクセル", -3 gives "-30ピクセル", and 0 gives "0ピクセル".
            toolTip1.SetToolTip(positionViewTrackBar, (positionViewTrackBar.Value > 0 ? "+" : "") + (positionViewTrackBar.Value * 10) + "ピクセル");
        }

        /// <summary>
        /// This and each preview button below play the file chosen in its own selector. The volume
        /// comes from MainWindow.ComposeVolume, which receives the shared master volume bar and
        /// that sound's own numeric value. The values are taken from the controls as they are now,
        /// so unsaved edits can be heard before Apply.
        /// </summary>
        private void successSoundButton_Click(object sender, EventArgs e)
        {
            // The decimal from the numeric box is cast to int before it is passed in, so any
            // fractional part is dropped.
            Global.MainWindow.PlaySound(successSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)successSoundNumericUpDown.Value));
        }

        private void failureSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(failureSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)failureSoundNumericUpDown.Value));
        }

        private void alertSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(alertSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)alertSoundNumericUpDown.Value));
        }

        private void responseSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(responseSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)responseSoundNumericUpDown.Value));
        }

        private void invalidSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(invalidSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)invalidSoundNumericUpDown.Value));
        }

        private void plusSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(plusSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)plusSoundNumericUpDown.Value));
        }

        private void minusSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(minusSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)minusSoundNumericUpDown.Value));
        }

        private void zeroSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(zeroSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)zeroSoundNumericUpDown.Value));
        }

        private void yousumiSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(yousumiSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)yousumiSoundNumericUpDown.Value));
        }

        private void selectSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(selectSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)selectSoundNumericUpDown.Value));
        }

        private void successTerminalSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(successTerminalSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)successTerminalSoundNumericUpDown.Value));
        }

        private void plusTerminalSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(plusTerminalSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)plusTerminalSoundNumericUpDown.Value));
        }

        private void minusTerminalSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(minusTerminalSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)minusTerminalSoundNumericUpDown.Value));
        }

        private void zeroTerminalSoundButton_Click(object sender, EventArgs e)
        {
            Global.MainWindow.PlaySound(zeroTerminalSoundFileSelector.Path, MainWindow.ComposeVolume(soundVolumeTrackBar.Value, (int)zeroTerminalSoundNumericUpDown.Value));
        }

        /// <summary>
        /// Resets the controls to a fresh configuration. Nothing is written to disk here; the file
        /// changes only when Apply runs.
        /// </summary>
        private void resetButton_Click(object sender, EventArgs e)
        {
            var newConfig = new Configuration();
            // ReviseInternal runs on the new object before its values reach the controls.
            newConfig.ReviseInternal();
            // ToControls loads the values into the controls, then SetControls runs as a separate
            // step after that.
            ToControls(newConfig);
            SetControls();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// テンプレイトのコンボボックスを作成します。
        /// </summary>
        private void CreateTemplateComboBox()
        {
            // Clearing first means calling this again does not add the entries twice.
            templateComboBox.Items.Clear();
            // These texts are compared word for word in TemplateButton_Click, so any change here
            // must be made there too.
            templateComboBox.Items.Add("すべてクリア");
            templateComboBox.Items.Add("元に戻す");
            templateComboBox.Items.Add("デフォルト");
            templateComboBox.Items.Add("口座情報");
            templateComboBox.Items.Add("レートパネル");
            templateComboBox.Items.Add("インプットパネル");
            templateComboBox.Items.Add("世界の時間");
            // Selecting index 0 makes the clear-all entry the starting choice.
            templateComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 拡張パネルのコンボボックスを設定します。
        /// </summary>
        private void SetExtensionPanelComboBox()
        {
            // Every entry is a label that a panel can be set to. Empty strings appear several
            // times between groups, and the Remove calls below do not touch them.
            List<string> items = null;
            items = new List<string>() { "", 
                "[口座残高]", "[口座クレジット]", "[残高＋クレジット]", "[口座通貨]", 
                "[有効証拠金]", "[必要証拠金]", "[余剰証拠金]", "[証拠金維持率]", "[証拠金維持率(小数表示)]", "[証拠金維持率(リバース)]", 
                "[建玉評価損益]", "[ポジション数]", 
                "[新規経過時間]", "[新規経過時間]{WarningSeconds=60}", "[新規経過時間]{WarningSeconds=300}", "[決済経過時間]", "[約定経過時間]",
                "[最大レバレッジ]", "[実効レバレッジ]", 
                "[総取引額]",
                "[ロスカットレベル]", 
                "[マージンコール]", "[マージンモード]", "[口座種別]", "[アカウント名]", "[口座番号]", "[会社名]", "[サーバー名]", 
                "", 
                "[取引可能数量]", "[最大取引数量]", "[最小取引数量]", "[ロットステップ]", 
                "[1Lotの取引額]", "[1Lotの証拠金]", "[1Lotのスプレッド額]", "[買スワップ]", "[売スワップ]", 
                "[評価損益合計]", "[Lot数合計]", "", 
                "[Bid]USDJPY", "[Ask]USDJPY", "", 
                "[指値入力]", "[逆指入力]", "[トレーリングリミット入力]", "[トレーリングストップ入力]", 
                "[履歴検索ボタン]", "[オプションボタン]", "[バージョン情報ボタン]", "[経過時間リセットボタン]", 
                "[注文ロック]", "[許容スプレッド]", 
                "[レートアラート(売値)]", "[レートアラート(買値)]", "[損益決済(上昇)]", "[損益決済(下落)]", 
                "[メモ]", 
                "[通貨選択]USDJPY|EURUSD|EURJPY",
                "[読み上げ]", "[ボイストレード]", 
                "[MT4ポジ増減通知]", 
                "[注文後の画像表示]", 
                "[リバースモード]", 
                "", "[全決済ボタン]", "[ドテンボタン]", "[両建ボタン]", "[倍プッシュボタン]", "[追撃ナンピンボタン]", "[追撃ボタン]", "[ナンピンボタン]", "[おまかせボタン]",
                "[全通貨全決済ボタン]", "[高速全決済ボタン]", "[両建全決済ボタン]", "[高速ドテンボタン]", "[高速全通貨全決済ボタン]", 
                "[利確ボタン]", "[損切ボタン]", "[売ポジ全決済ボタン]", "[買ポジ全決済ボタン]", "", 
                "[サーバー時間]", "[ローカル時間]", "[東京時間]", "[中央ヨーロッパ時間]", "[ロンドン時間]", "[ニューヨーク時間]", 
                "[世界時間]{Title=シドニー時間}{TimeZone=E. Australia Standard Time}",  
                "[世界時間]{Title=東京時間}{TimeZone=Tokyo Standard Time}", 
                "[世界時間]{Title=中国時間}{TimeZone=China Standard Time}",
                "[世界時間]{Title=インド時間}{TimeZone=India Standard Time}",
                "[世界時間]{Title=トルコ時間}{TimeZone=Turkey Standard Time}",
                "[世界時間]{Title=中央ヨーロッパ時間}{TimeZone=Central Europe Standard Time}", 
                "[世界時間]{Title=ロンドン時間}{TimeZone=GMT Standard Time}", 
                "[世界時間]{Title=ニューヨーク時間}{TimeZone=Eastern Standard Time}", 
                "[世界時間]{Title=中部標準時間}{TimeZone=Central Standard Time}", 
                "[世界時間]{Title=太平洋標準時間}{TimeZone=Pacific Standard Time}", 
                "",
                "[決済損益]", "[損益計]", "[本日の損益]", "[昨日の損益]", "[今週の損益]", "[今月の損益]", "[今年の損益]"};

            // Outside development mode, a fixed set of labels is removed from the list.
            // List.Remove deletes only the first match, and each of these labels appears once, so
            // each one is fully removed.
            if (!Global.Configuration.DevMode)
            {
                //開発モード以外では削除するラベル
                items.Remove("[トレーリングリミット入力]");
                items.Remove("[トレーリングストップ入力]");
                items.Remove("[メモ]");
                items.Remove("[買スワップ]");
                items.Remove("[売スワップ]");
                items.Remove("[証拠金維持率(小数表示)]");
                items.Remove("[証拠金維持率(リバース)]");
                items.Remove("[読み上げ]");
                items.Remove("[ボイストレード]");
                items.Remove("[MT4ポジ増減通知]");
                items.Remove("[注文後の画像表示]");
                items.Remove("[リバースモード]");
                items.Remove("[全決済ボタン]");
                items.Remove("[ドテンボタン]");
                items.Remove("[両建ボタン]");
                items.Remove("[倍プッシュボタン]");
                items.Remove("[追撃ナンピンボタン]");
                items.Remove("[追撃ボタン]");
                items.Remove("[ナンピンボタン]");
                items.Remove("[おまかせボタン]");
                items.Remove("[全通貨全決済ボタン]");
                items.Remove("[高速全決済ボタン]");
                items.Remove("[両建全決済ボタン]");
                items.Remove("[高速ドテンボタン]");
                items.Remove("[高速全通貨全決済ボタン]");
                items.Remove("[利確ボタン]");
                items.Remove("[損切ボタン]");
                items.Remove("[売ポジ全決済ボタン]");
                items.Remove("[買ポジ全決済ボタン]");
                items.Remove("[損益決済(上昇)]");
                items.Remove("[損益決済(下落)]");
            }

            // The same list object is passed to every panel. Empty slots in _extensionPanelList
            // are skipped.
            for (int i = 0; i < _extensionPanelList.Count; i++)
            {
                if (_extensionPanelList[i] == null)
                    continue;

                _extensionPanelList[i].SetComboBox(items);
            }
        }

        /// <summary>
        /// The text chosen in templateComboBox picks one of three actions: disable every panel,
        /// load panel items from a configuration, or build a list of labels to spread over the
        /// panels. If the text matches no case, items stays empty, and the final loop disables
        /// every panel, just like clear all.
        /// </summary>
        private void TemplateButton_Click(object sender, EventArgs e)
        {
            var items = new List<string>();

            if (templateComboBox.Text == "すべてクリア")
            {
                // A null list makes the final loop take its else branch for every index, so all 32
                // panels end up empty and disabled.
                items = null;
            }
            else if (templateComboBox.Text == "元に戻す")
            {
                try
                {
                    // Reloads the configuration saved on disk, not the one being edited, so
                    // unsaved panel changes are dropped.
                    var config = Configuration.FromFile(Global.Configuration.FilePath, true);

                    // The loop runs through a fixed 32 indexes, so _extensionPanelList must have
                    // at least 32 entries, or indexing it throws. Panels past the end of the
                    // stored ExtensionList are set to empty and disabled.
                    for (int i = 0; i < 32; i++)
                    {
                        if (_extensionPanelList[i] == null)
                            continue;

                        if (config.ExtensionList != null && config.ExtensionList.Count > i)
                        {
                            _extensionPanelList[i].ExtensionItem = config.ExtensionList[i];
                        }
                        else
                        {
                            _extensionPanelList[i].ExtensionItem = new ExtensionItem() { Text = "", Enabled = false };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A read failure is reported, but panels already assigned before the error
                    // keep their new items.
                    MessageBox.Show("操作に失敗しました。" + Environment.NewLine + Environment.NewLine + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Returns here so the list-based loop at the end does not overwrite the panels
                // just loaded.
                return;
            }
            else if (templateComboBox.Text == "デフォルト")
            {
                // Builds the same fresh configuration as the reset button, but copies only its
                // extension items into the panels.
                var config = new Configuration();
                config.ReviseInternal();

                for (int i = 0; i < 32; i++)
                {
                    if (_extensionPanelList[i] == null)
                        continue;

                    if (config.ExtensionList != null && config.ExtensionList.Count > i)
                    {
                        _extensionPanelList[i].ExtensionItem = config.ExtensionList[i];
                    }
                    else
                    {
                        _extensionPanelList[i].ExtensionItem = new ExtensionItem() { Text = "", Enabled = false };
                    }
                }
                // Returns early for the same reason as the restore branch.
                return;
            }
            else if (templateComboBox.Text == "口座情報")
            {
                items.Add("[口座残高]");
                items.Add("[口座クレジット]");
                items.Add("[残高＋クレジット]");
                items.Add("[口座通貨]");
                items.Add("[有効証拠金]");
                items.Add("[必要証拠金]");
                items.Add("[余剰証拠金]");
                items.Add("[証拠金維持率]");
                items.Add("[建玉評価損益]");
                items.Add("[最大レバレッジ]");
                items.Add("[実効レバレッジ]");
            }
            else if (templateComboBox.Text == "レートパネル")
            {
                // Each currency pair uses two panels, with the bid first. The sixteen labels fill
                // panels 0 to 15, and panels 16 to 31 are cleared.
                items.Add("[Bid]USDJPY");
                items.Add("[Ask]USDJPY");

                items.Add("[Bid]EURUSD");
                items.Add("[Ask]EURUSD");

                items.Add("[Bid]EURJPY");
                items.Add("[Ask]EURJPY");

                items.Add("[Bid]GBPJPY");
                items.Add("[Ask]GBPJPY");

                items.Add("[Bid]AUDJPY");
                items.Add("[Ask]AUDJPY");

                items.Add("[Bid]GBPUSD");
                items.Add("[Ask]GBPUSD");

                items.Add("[Bid]AUDUSD");
                items.Add("[Ask]AUDUSD");

                items.Add("[Bid]EURGBP");
                items.Add("[Ask]EURGBP");
            }
            else if (templateComboBox.Text == "インプットパネル")
            {
                items.Add("[指値入力]");
                items.Add("[逆指入力]");
                items.Add("[履歴検索ボタン]");
                items.Add("[オプションボタン]");
                items.Add("[バージョン情報ボタン]");
                items.Add("[注文ロック]");
                items.Add("[許容スプレッド]");
                items.Add("[通貨選択]USDJPY|EURUSD|EURJPY");
            }
            else if (templateComboBox.Text == "世界の時間")
            {
                items.Add("[世界時間]{Title=シドニー時間}{TimeZone=E. Australia Standard Time}");
                items.Add("[世界時間]{Title=東京時間}{TimeZone=Tokyo Standard Time}");
                items.Add("[世界時間]{Title=中国時間}{TimeZone=China Standard Time}");
                items.Add("[世界時間]{Title=インド時間}{TimeZone=India Standard Time}");
                items.Add("[世界時間]{Title=トルコ時間}{TimeZone=Turkey Standard Time}");
                items.Add("[世界時間]{Title=中央ヨーロッパ時間}{TimeZone=Central Europe Standard Time}");
                items.Add("[世界時間]{Title=ロンドン時間}{TimeZone=GMT Standard Time}");
                items.Add("[世界時間]{Title=ニューヨーク時間}{TimeZone=Eastern Standard Time}");
                items.Add("[世界時間]{Title=中部標準時間}{TimeZone=Central Standard Time}");
                items.Add("[世界時間]{Title=太平洋標準時間}{TimeZone=Pacific Standard Time}");
            }

            // Panel i gets label i, enabled. For example, the account template has eleven labels,
            // so panels 0 to 10 are filled and 11 to 31 are set to empty and disabled. Null panels
            // are skipped, but their label index is still used up.
            for (int i = 0; i < 32; i++)
            {
                if (_extensionPanelList[i] == null)
                    continue;

                if(items != null && items.Count > i)
                {
                    _extensionPanelList[i].ExtensionItem = new ExtensionItem() { Text = items[i], Enabled = true };
                }
                else
                {
                    _extensionPanelList[i].ExtensionItem = new ExtensionItem(){ Text = "", Enabled = false };
                }
            }
        }

        private void centerUpButton_Click(object sender, EventArgs e)
        {
            // An index below 1 covers both no selection (-1) and the top item (0), so neither one
            // can move up.
            if (checkedListBox.SelectedIndex < 1)
                return;

            SwapCheckBoxItem(checkedListBox.SelectedIndex, checkedListBox.SelectedIndex - 1);
            // The selection moves with the item so that repeated clicks keep moving the same
            // entry.
            checkedListBox.SelectedIndex -= 1;
        }

        private void centerDownButton_Click(object sender, EventArgs e)
        {
            if (checkedListBox.SelectedIndex < 0)
                return;
            // Stops the last item from moving down. For example, with 5 items, index 4 is greater
            // than 3, so the handler returns.
            if (checkedListBox.SelectedIndex > checkedListBox.Items.Count - 2)
                return;

            SwapCheckBoxItem(checkedListBox.SelectedIndex, checkedListBox.SelectedIndex + 1);
            checkedListBox.SelectedIndex += 1;
        }

        private void SwapCheckBoxItem(int index1, int index2)
        {
            // The item values are exchanged first. The check states are then read by position and
            // exchanged, so each item carries its own mark to its new place.
            var temp = checkedListBox.Items[index1];
            checkedListBox.Items[index1] = checkedListBox.Items[index2];
            checkedListBox.Items[index2] = temp;

            var check = checkedListBox.GetItemChecked(index1);
            checkedListBox.SetItemChecked(index1, checkedListBox.GetItemChecked(index2));
            checkedListBox.SetItemChecked(index2, check);
        }

        private void mainUpButton_Click(object sender, EventArgs e)
        {
            // Uses the same bounds as the checked list, applied to the plain list box.
            if (listBox.SelectedIndex < 1)
                return;

            SwapListBoxItem(listBox.SelectedIndex, listBox.SelectedIndex - 1);
            listBox.SelectedIndex -= 1;
        }

        private void mainDownButton_Click(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex < 0)
                return;
            if (listBox.SelectedIndex > listBox.Items.Count - 2)
                return;

            SwapListBoxItem(listBox.SelectedIndex, listBox.SelectedIndex + 1);
            listBox.SelectedIndex += 1;
        }

        /// <summary>
        /// The plain list box has no check states, so only the item values are exchanged.
        /// </summary>
        private void SwapListBoxItem(int index1, int index2)
        {
            var temp = listBox.Items[index1];
            listBox.Items[index1] = listBox.Items[index2];
            listBox.Items[index2] = temp;
        }

        #region リバースモード

        /// <summary>
        /// Each click switches the question-mark label. Showing it also sets the reverse check box
        /// at random; hiding it leaves the check box as it is.
        /// </summary>
        private void randomButton_Click(object sender, EventArgs e)
        {
            // The label's visibility is read before it changes. If the label is visible now, the
            // button text goes back to the default; otherwise it reads as the action that will
            // hide the label.
            RefleshRandomButton(reverseLabel.Visible);

            if (reverseLabel.Visible)
            {
                reverseLabel.Visible = false;
            }
            else
            {
                reverseLabel.Visible = true;

                // The result of RandomUtility.Probability(2, 1) decides whether the reverse check
                // box is set or cleared.
                if (RandomUtility.Probability(2, 1))
                {
                    reverseCheckBox.Checked = true;
                }
                else
                {
                    reverseCheckBox.Checked = false;
                }
            }
        }

        private void RefleshRandomButton(bool isDefault)
        {
            if (isDefault)
            {
                randomButton.Text = "リバースモードかどうかをランダムに設定する";
            }
            else
            {
                randomButton.Text = "?マークを消す";
            }
        }

        #endregion

        #region ボイストレード

        /// <summary>
        /// Checks whether a process with the given name is running, then sends it a test phrase
        /// through a helper executable found in a subfolder next to its program file. Any
        /// exception, for example from reading another process's main module, ends the handler
        /// without a message.
        /// </summary>
        private void rateReaderTestButton_Click(object sender, EventArgs e)
        {
            try
            {
                var bouyomiChan = System.Diagnostics.Process.GetProcessesByName("BouyomiChan");

                if (bouyomiChan != null && bouyomiChan.Length >= 1)
                {
                    // Only the first matching process is used. The helper path is made by
                    // replacing the program's file name inside its full path with the subfolder
                    // and helper name.
                    var exePath = bouyomiChan[0].MainModule.FileName.Replace("BouyomiChan.exe", "RemoteTalk\\RemoteTalk.exe");
                    if (System.IO.File.Exists(exePath))
                    {
                        var processInfo = new System.Diagnostics.ProcessStartInfo();
                        processInfo.FileName = exePath;
                        var content = "MT4スピード注文から棒読みちゃんのテストしています";
                        // The text after "/T " is passed as the spoken message. The helper runs
                        // without a window and without the shell.
                        processInfo.Arguments = @"/T " + content;
                        processInfo.CreateNoWindow = true;
                        processInfo.UseShellExecute = false;
                        System.Diagnostics.Process.Start(processInfo);
                        // The confirmation is shown after Process.Start returns. It does not
                        // confirm that anything was read aloud.
                        MessageBox.Show(this, "棒読みちゃんが起動しているのが確認できました。\nメッセージを送ったので読み上げられるのを確認してください。\n\nメッセージ内容：" + content, "MT4スピード注文");
                    }
                    else
                    {
                        MessageBox.Show(this, "棒読みちゃんは起動してますが、RemoteTalk.exeが見つからないため連携できません。", "MT4スピード注文");
                    }
                }
                else
                {
                    MessageBox.Show(this, "棒読みちゃんが起動していません。", "MT4スピード注文");
                }
            }
            catch
            {

            }
        }

        #endregion

        #region 注文関連

        /// <summary>
        /// Checking the box puts the close-all button in the first slot. Unchecking clears the slot
        /// only if it still shows close-all, so another choice the user made is kept.
        /// </summary>
        private void visibleCloseButtonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (visibleCloseButtonCheckBox.Checked)
            {
                firstButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.CloseAll);
            }
            else
            {
                // The selected item is compared as a string against the enum's display text from
                // EnumHelper.GetText.
                if ((string)firstButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.CloseAll))
                {
                    firstButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Nothing);
                }
            }
        }

        /// <summary>
        /// Uses the same rule as the close-all box, applied to the second slot and the doten button
        /// type.
        /// </summary>
        private void dotenCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dotenCheckBox.Checked)
            {
                secondButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Doten);
            }
            else
            {
                if ((string)secondButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Doten))
                {
                    secondButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Nothing);
                }
            }
        }

        /// <summary>
        /// Checking sets the left and right slots together. Unchecking clears them only when both
        /// still hold the bid and ask close-all types, so a slot the user changed is left alone.
        /// </summary>
        private void visibleBidAndAskCloseAllcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (visibleBidAndAskCloseAllcheckBox.Checked)
            {
                leftButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.BidCloseAll);
                rightButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.AskCloseAll);
            }
            else
            {
                if ((string)leftButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.BidCloseAll)
                    && (string)rightButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.AskCloseAll))
                {
                    leftButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Nothing);
                    rightButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Nothing);
                }
            }
        }

        /// <summary>
        /// Works the other way round from the three check box handlers: each check box is
        /// recalculated from what its combo boxes show. The bid/ask box is true only when both side
        /// combo boxes match.
        /// </summary>
        private void orderButtonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            visibleCloseButtonCheckBox.Checked = (string)firstButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.CloseAll);

            dotenCheckBox.Checked = (string)secondButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.Doten);

            visibleBidAndAskCloseAllcheckBox.Checked
                = (string)leftButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.BidCloseAll)
                && (string)rightButtonComboBox.SelectedItem == GarroNix.Commons.EnumHelper.GetText(OrderButtonType.AskCloseAll);
        }

        #endregion

        /// <summary>
        /// Each call adds another handler, so it should be called once per pair. The line after the
        /// subscription copies the current check state at once, so the control is correct before
        /// the first change event.
        /// </summary>
        private void SetCheckBoxEvent(CheckBox checkBox, Control control)
        {
            checkBox.CheckedChanged += (sender, e) => { control.Enabled = checkBox.Checked; };
            control.Enabled = checkBox.Checked;
        }

        /// <summary>
        /// Uses the same pattern as SetCheckBoxEvent, applied to a radio button. It fires only for
        /// the button passed in, so each button in a group needs its own call.
        /// </summary>
        private void SetRadioButtonEvent(RadioButton radioButton, Control control)
        {
            radioButton.CheckedChanged += (sender, e) => { control.Enabled = radioButton.Checked; };
            control.Enabled = radioButton.Checked;
        }
    }
}
