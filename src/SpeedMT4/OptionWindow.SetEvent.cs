/*
 * Registers the links between the option window's on/off controls and the controls that belong to
 * each option, handing every (source, target) pair to SetCheckBoxEvent, or to SetRadioButtonEvent
 * for the two radio button sources near the end. A source that governs several controls appears
 * once per target, so a group of four lines for one check box is four separate registrations of
 * the same source. Some targets are check boxes themselves, and the lot panel check boxes in the
 * closing loop are both target and source, so links can chain. The method reads only form fields
 * and the two lot lists, so all of them must already exist when it runs; if either list is still
 * empty then, the loop registers nothing.
 */
using System.Windows.Forms;
using System.Media;
using System.Windows.Automation;

namespace GarroNix.SpeedMT4
{
    public partial class OptionWindow : Form
    {
        //操作イベント
        private void SetEvent()
        {
            //ロット増減機能
            SetCheckBoxEvent(wheelLotCheckBox, wheelLotLabel);
            // wheelLotCheckBox is the source for two targets, its label above and its numeric box
            // here; giving this option another control means adding one more call with the same
            // first argument, because each call takes one source and one target.
            SetCheckBoxEvent(wheelLotCheckBox, wheelLotNumericUpDown);

            //MT4拡張機能
            SetCheckBoxEvent(enabledExtensionCheckBox, extensionPanel);

            //資産状況ビュー
            SetCheckBoxEvent(enabledPositionViewCheckBox, positionViewPanel);

            //リミットとストップ
            SetCheckBoxEvent(limitCheckBox, limitNumericUpDown);
            // The limit group pairs its numeric box first and its label second, with limitCheckBox
            // as the source for both; the stop group below follows the same order with
            // stopCheckBox.
            SetCheckBoxEvent(limitCheckBox, limitLabel);
            // Within this method the stop controls are paired only with stopCheckBox and the limit
            // controls only with limitCheckBox, so the two options are registered independently of
            // each other.
            SetCheckBoxEvent(stopCheckBox, stopNumericUpDown);
            SetCheckBoxEvent(stopCheckBox, stopLabel);
            // The trailing stop has its own source, isTrailingStopCheckBox;
            // trailingStopNumericUpDown is not paired with stopCheckBox anywhere in this method,
            // so nothing registered here ties the trailing controls to the stop check box.
            SetCheckBoxEvent(isTrailingStopCheckBox, trailingStopNumericUpDown);
            SetCheckBoxEvent(isTrailingStopCheckBox, trailingStopLabel);
            // The trailing limit follows the same pattern with isTrailingLimitCheckBox, separate
            // from limitCheckBox; its numeric box and label are its only two targets.
            SetCheckBoxEvent(isTrailingLimitCheckBox, trailingLimitNumericUpDown);
            SetCheckBoxEvent(isTrailingLimitCheckBox, trailingLimitLabel);


            //取引銘柄を固定
            SetCheckBoxEvent(UseTerminalPairCheckBox, disablePairChangeCheckBox);
            // The call above makes one check box, disablePairChangeCheckBox, the target of
            // another, UseTerminalPairCheckBox. From here the pair text boxes are split between
            // two sources: visiblePairPanelCheckBox1 takes pairTextBox1 to pairTextBox3.
            SetCheckBoxEvent(visiblePairPanelCheckBox1, pairTextBox1);
            SetCheckBoxEvent(visiblePairPanelCheckBox1, pairTextBox2);
            SetCheckBoxEvent(visiblePairPanelCheckBox1, pairTextBox3);
            // pairTextBox4 to pairTextBox6 switch to visiblePairPanelCheckBox2; moving a text box
            // from one half to the other means changing only the first argument of its call.
            SetCheckBoxEvent(visiblePairPanelCheckBox2, pairTextBox4);
            SetCheckBoxEvent(visiblePairPanelCheckBox2, pairTextBox5);
            SetCheckBoxEvent(visiblePairPanelCheckBox2, pairTextBox6);

            //音声認識
            SetCheckBoxEvent(isVoiceCommandCheckBox, voiceCommandChangeLot9Label);

            //レートリーダー
            SetCheckBoxEvent(isRateReaderCheckBox, rateReaderPanel);

            //背景
            SetCheckBoxEvent(backgroundImageCheckBox, backgroundImagePanel);

            //キーボードショートカットを使用
            SetCheckBoxEvent(enabledShortcutCheckBox, shortcutPanel);

            //ロットパネルを表示
            SetCheckBoxEvent(visibleLotPanelCheckBox, lotPanel);

            //成功時の音
            SetCheckBoxEvent(successSoundCheckBox, successSoundFileSelector);
            // Every sound option gets the same four kinds of target against one check box: a file
            // selector, a numeric box, a label and a button. With the file selector call just
            // above, these three calls complete that set for successSoundCheckBox.
            SetCheckBoxEvent(successSoundCheckBox, successSoundNumericUpDown);
            SetCheckBoxEvent(successSoundCheckBox, successSoundLabel);
            SetCheckBoxEvent(successSoundCheckBox, successSoundButton);

            //失敗時の音
            SetCheckBoxEvent(failureSoundCheckBox, failureSoundFileSelector);
            // failureSoundCheckBox gets the same four targets, in the same order as the success
            // group.
            SetCheckBoxEvent(failureSoundCheckBox, failureSoundNumericUpDown);
            SetCheckBoxEvent(failureSoundCheckBox, failureSoundLabel);
            SetCheckBoxEvent(failureSoundCheckBox, failureSoundButton);

            //アラートがなった時の音
            SetCheckBoxEvent(alertSoundCheckBox, alertSoundFileSelector);
            // alertSoundCheckBox repeats the four-target sound pattern; a new sound option would
            // need its own check box plus these four calls.
            SetCheckBoxEvent(alertSoundCheckBox, alertSoundNumericUpDown);
            SetCheckBoxEvent(alertSoundCheckBox, alertSoundLabel);
            SetCheckBoxEvent(alertSoundCheckBox, alertSoundButton);

            //呼子音声認識
            SetCheckBoxEvent(isVoiceCommandCallCheckBox, voiceCommandCallComboBox);
            // The call above gives the general voice command check box a single target, a label.
            // The call group begins here with its combo box, and its four targets include a whole
            // panel, callPanel, which is passed as one target next to the separate combo box,
            // label and confidence box.
            SetCheckBoxEvent(isVoiceCommandCallCheckBox, voiceCommandCallLabel);
            SetCheckBoxEvent(isVoiceCommandCallCheckBox, voiceCommandConfidenceCallNud);
            // callPanel is the only panel among this group's targets; every other target here is
            // an individual control.
            SetCheckBoxEvent(isVoiceCommandCallCheckBox, callPanel);

            //反応時の音
            SetCheckBoxEvent(responseSoundCheckBox, responseSoundFileSelector);
            SetCheckBoxEvent(responseSoundCheckBox, responseSoundNumericUpDown);
            SetCheckBoxEvent(responseSoundCheckBox, responseSoundLabel);
            SetCheckBoxEvent(responseSoundCheckBox, responseSoundButton);

            //聞き取り不可の音
            SetCheckBoxEvent(invalidSoundCheckBox, invalidSoundFileSelector);
            SetCheckBoxEvent(invalidSoundCheckBox, invalidSoundNumericUpDown);
            SetCheckBoxEvent(invalidSoundCheckBox, invalidSoundLabel);
            SetCheckBoxEvent(invalidSoundCheckBox, invalidSoundButton);

            //音声認識の画像
            SetCheckBoxEvent(voiceCommandImageCheckBox, voiceCommandImageFileSelector);
            SetCheckBoxEvent(voiceCommandImageCheckBox, voiceCommandImageLabel1);
            SetCheckBoxEvent(voiceCommandImageCheckBox, voiceCommandImageOpacityNumericUpDown);
            SetCheckBoxEvent(voiceCommandImageCheckBox, voiceCommandImageLabel2);

            //聞き取り不可
            SetCheckBoxEvent(isVoiceCommandInvalidCheckBox, voiceCommandInvalidComboBox);
            // The unrecognised speech group uses three targets per check box: a combo box above,
            // this label and a confidence box whose name ends in Nud.
            SetCheckBoxEvent(isVoiceCommandInvalidCheckBox, voiceCommandInvalidLabel);
            SetCheckBoxEvent(isVoiceCommandInvalidCheckBox, voiceCommandConfidenceInvalidNud);

            //連続読み上げ
            SetCheckBoxEvent(isVoiceCommandContinuousCheckBox, voiceCommandContinuousComboBox);
            // The continuous reading group has the same three-target shape; its check box is the
            // source for all three.
            SetCheckBoxEvent(isVoiceCommandContinuousCheckBox, voiceCommandContinuousLabel);
            SetCheckBoxEvent(isVoiceCommandContinuousCheckBox, voiceCommandConfidenceContinuousNud);

            //売
            SetCheckBoxEvent(isVoiceCommandBidCheckBox, voiceCommandBidComboBox);
            // The bid and ask groups are separate: voiceCommandBid controls are paired only with
            // isVoiceCommandBidCheckBox, and the ask controls below only with
            // isVoiceCommandAskCheckBox.
            SetCheckBoxEvent(isVoiceCommandBidCheckBox, voiceCommandBidLabel);
            SetCheckBoxEvent(isVoiceCommandBidCheckBox, voiceCommandConfidenceBidNud);

            //買
            SetCheckBoxEvent(isVoiceCommandAskCheckBox, voiceCommandAskComboBox);
            SetCheckBoxEvent(isVoiceCommandAskCheckBox, voiceCommandAskLabel);
            SetCheckBoxEvent(isVoiceCommandAskCheckBox, voiceCommandConfidenceAskNud);

            //全部
            SetCheckBoxEvent(isVoiceCommandCloseAllCheckBox, voiceCommandCloseAllComboBox);
            SetCheckBoxEvent(isVoiceCommandCloseAllCheckBox, voiceCommandCloseAllLabel);
            SetCheckBoxEvent(isVoiceCommandCloseAllCheckBox, voiceCommandConfidenceCloseAllNud);

            //同値決済と全決済
            SetCheckBoxEvent(isVoiceCommandDotenCheckBox, voiceCommandDotenComboBox);
            // The Doten group here and the QuickDoten group further down use different check
            // boxes, so their controls are registered separately and the QuickDoten group has a
            // fourth target the Doten group lacks.
            SetCheckBoxEvent(isVoiceCommandDotenCheckBox, voiceCommandDotenLabel);
            SetCheckBoxEvent(isVoiceCommandDotenCheckBox, voiceCommandConfidenceDotenNud);

            //おまかせ
            SetCheckBoxEvent(isVoiceCommandOmakaseCheckBox, voiceCommandOmakaseComboBox);
            SetCheckBoxEvent(isVoiceCommandOmakaseCheckBox, voiceCommandOmakaseLabel);
            SetCheckBoxEvent(isVoiceCommandOmakaseCheckBox, voiceCommandConfidenceOmakaseNud);

            //ポジション
            SetCheckBoxEvent(isVoiceCommandPositionCheckBox, voiceCommandPositionComboBox);
            // Some groups, this one included, add a second label after the confidence box, giving
            // four calls per check box instead of three.
            SetCheckBoxEvent(isVoiceCommandPositionCheckBox, voiceCommandPositionLabel1);
            SetCheckBoxEvent(isVoiceCommandPositionCheckBox, voiceCommandConfidencePositionNud);
            SetCheckBoxEvent(isVoiceCommandPositionCheckBox, voiceCommandPositionLabel2);

            //バランスとクレジット
            SetCheckBoxEvent(isVoiceCommandBalanceAndCreditCheckBox, voiceCommandBalanceAndCreditComboBox);
            // The balance and credit group uses the same four-target shape, with labels 1 and 2
            // placed around the confidence box.
            SetCheckBoxEvent(isVoiceCommandBalanceAndCreditCheckBox, voiceCommandBalanceAndCreditLabel1);
            SetCheckBoxEvent(isVoiceCommandBalanceAndCreditCheckBox, voiceCommandConfidenceBalanceAndCreditNud);
            SetCheckBoxEvent(isVoiceCommandBalanceAndCreditCheckBox, voiceCommandBalanceAndCreditLabel2);

            //ナンピン
            SetCheckBoxEvent(isVoiceCommandNanpinCheckBox, voiceCommandNanpinComboBox);
            // The Nanpin, Tsuigeki and TsuigekiNanpin groups each have their own check box and
            // three targets; TsuigekiNanpin does not reuse the Nanpin or Tsuigeki check boxes.
            SetCheckBoxEvent(isVoiceCommandNanpinCheckBox, voiceCommandNanpinLabel);
            SetCheckBoxEvent(isVoiceCommandNanpinCheckBox, voiceCommandConfidenceNanpinNud);

            //追撃
            SetCheckBoxEvent(isVoiceCommandTsuigekiCheckBox, voiceCommandTsuigekiComboBox);
            SetCheckBoxEvent(isVoiceCommandTsuigekiCheckBox, voiceCommandTsuigekiLabel);
            SetCheckBoxEvent(isVoiceCommandTsuigekiCheckBox, voiceCommandConfidenceTsuigekiNud);

            //追撃ナンピン
            SetCheckBoxEvent(isVoiceCommandTsuigekiNanpinCheckBox, voiceCommandTsuigekiNanpinComboBox);
            SetCheckBoxEvent(isVoiceCommandTsuigekiNanpinCheckBox, voiceCommandTsuigekiNanpinLabel);
            SetCheckBoxEvent(isVoiceCommandTsuigekiNanpinCheckBox, voiceCommandConfidenceTsuigekiNanpinNud);

            //両建
            SetCheckBoxEvent(isVoiceCommandStraddlingCheckBox, voiceCommandStraddlingComboBox);
            // The straddling group here has three targets, while the straddling-close group
            // further down has four; each names its own check box.
            SetCheckBoxEvent(isVoiceCommandStraddlingCheckBox, voiceCommandStraddlingLabel);
            SetCheckBoxEvent(isVoiceCommandStraddlingCheckBox, voiceCommandConfidenceStraddlingNud);

            //ダブルアップ
            SetCheckBoxEvent(isVoiceCommandDoubleUpCheckBox, voiceCommandDoubleUpComboBox);
            SetCheckBoxEvent(isVoiceCommandDoubleUpCheckBox, voiceCommandDoubleUpLabel);
            SetCheckBoxEvent(isVoiceCommandDoubleUpCheckBox, voiceCommandConfidenceDoubleUpNud);

            //手動全決済
            SetCheckBoxEvent(isVoiceCommandAllCloseCheckBox, voiceCommandAllCloseComboBox);
            SetCheckBoxEvent(isVoiceCommandAllCloseCheckBox, voiceCommandAllCloseLabel);
            SetCheckBoxEvent(isVoiceCommandAllCloseCheckBox, voiceCommandConfidenceAllCloseNud);

            //手動逆指値全決済
            SetCheckBoxEvent(isVoiceCommandQuickAllCloseCheckBox, voiceCommandQuickAllCloseComboBox);
            // The QuickAllClose group has three targets, while the QuickClose group below adds a
            // second label and has four; a change to one group does not reach the other, because
            // each uses its own check box.
            SetCheckBoxEvent(isVoiceCommandQuickAllCloseCheckBox, voiceCommandQuickAllCloseLabel);
            SetCheckBoxEvent(isVoiceCommandQuickAllCloseCheckBox, voiceCommandConfidenceQuickAllCloseNud);

            //手動逆指値決済
            SetCheckBoxEvent(isVoiceCommandQuickCloseCheckBox, voiceCommandQuickCloseComboBox);
            SetCheckBoxEvent(isVoiceCommandQuickCloseCheckBox, voiceCommandQuickCloseLabel);
            SetCheckBoxEvent(isVoiceCommandQuickCloseCheckBox, voiceCommandConfidenceQuickCloseNud);
            // voiceCommandQuickCloseLabel2 is the fourth target of
            // isVoiceCommandQuickCloseCheckBox; the first label has no digit in its name.
            SetCheckBoxEvent(isVoiceCommandQuickCloseCheckBox, voiceCommandQuickCloseLabel2);

            //両建を手動逆指値決済
            SetCheckBoxEvent(isVoiceCommandStraddlingCloseCheckBox, voiceCommandStraddlingCloseComboBox);
            SetCheckBoxEvent(isVoiceCommandStraddlingCloseCheckBox, voiceCommandStraddlingCloseLabel);
            SetCheckBoxEvent(isVoiceCommandStraddlingCloseCheckBox, voiceCommandConfidenceStraddlingCloseNud);
            // The straddling-close group likewise ends with a second label, giving four targets.
            SetCheckBoxEvent(isVoiceCommandStraddlingCloseCheckBox, voiceCommandStraddlingCloseLabel2);

            //売一括決済
            SetCheckBoxEvent(isVoiceCommandBidCloseAllCheckBox, voiceCommandBidCloseAllComboBox);
            // The bid close-all and ask close-all groups have three targets each and separate
            // check boxes.
            SetCheckBoxEvent(isVoiceCommandBidCloseAllCheckBox, voiceCommandBidCloseAllLabel);
            SetCheckBoxEvent(isVoiceCommandBidCloseAllCheckBox, voiceCommandConfidenceBidCloseAllNud);

            //買一括決済
            SetCheckBoxEvent(isVoiceCommandAskCloseAllCheckBox, voiceCommandAskCloseAllComboBox);
            SetCheckBoxEvent(isVoiceCommandAskCloseAllCheckBox, voiceCommandAskCloseAllLabel);
            SetCheckBoxEvent(isVoiceCommandAskCloseAllCheckBox, voiceCommandConfidenceAskCloseAllNud);

            //同値決済
            SetCheckBoxEvent(isVoiceCommandQuickDotenCheckBox, voiceCommandQuickDotenComboBox);
            SetCheckBoxEvent(isVoiceCommandQuickDotenCheckBox, voiceCommandQuickDotenLabel);
            SetCheckBoxEvent(isVoiceCommandQuickDotenCheckBox, voiceCommandConfidenceQuickDotenNud);
            // The QuickDoten group ends with a second label, so it has four targets.
            SetCheckBoxEvent(isVoiceCommandQuickDotenCheckBox, voiceCommandQuickDotenLabel2);

            //利確
            SetCheckBoxEvent(isVoiceCommandRikakuCheckBox, voiceCommandRikakuComboBox);
            // The Rikaku and Songiri groups each have three targets.
            SetCheckBoxEvent(isVoiceCommandRikakuCheckBox, voiceCommandRikakuLabel);
            SetCheckBoxEvent(isVoiceCommandRikakuCheckBox, voiceCommandConfidenceRikakuNud);

            //損切
            SetCheckBoxEvent(isVoiceCommandSongiriCheckBox, voiceCommandSongiriComboBox);
            SetCheckBoxEvent(isVoiceCommandSongiriCheckBox, voiceCommandSongiriLabel);
            SetCheckBoxEvent(isVoiceCommandSongiriCheckBox, voiceCommandConfidenceSongiriNud);

            //売値
            SetCheckBoxEvent(isVoiceCommandBidRateCheckBox, voiceCommandBidRateComboBox);
            // From here the rate, pair, lot, profit and account profit groups all use the
            // four-target shape with Label1, the confidence box and Label2.
            SetCheckBoxEvent(isVoiceCommandBidRateCheckBox, voiceCommandBidRateLabel1);
            SetCheckBoxEvent(isVoiceCommandBidRateCheckBox, voiceCommandConfidenceBidRateNud);
            SetCheckBoxEvent(isVoiceCommandBidRateCheckBox, voiceCommandBidRateLabel2);

            //買値
            SetCheckBoxEvent(isVoiceCommandAskRateCheckBox, voiceCommandAskRateComboBox);
            SetCheckBoxEvent(isVoiceCommandAskRateCheckBox, voiceCommandAskRateLabel1);
            SetCheckBoxEvent(isVoiceCommandAskRateCheckBox, voiceCommandConfidenceAskRateNud);
            SetCheckBoxEvent(isVoiceCommandAskRateCheckBox, voiceCommandAskRateLabel2);

            //銘柄確認
            SetCheckBoxEvent(isVoiceCommandPairCheckBox, voiceCommandPairComboBox);
            SetCheckBoxEvent(isVoiceCommandPairCheckBox, voiceCommandPairLabel1);
            SetCheckBoxEvent(isVoiceCommandPairCheckBox, voiceCommandConfidencePairNud);
            SetCheckBoxEvent(isVoiceCommandPairCheckBox, voiceCommandPairLabel2);

            //ロット確認
            SetCheckBoxEvent(isVoiceCommandLotCheckBox, voiceCommandLotComboBox);
            SetCheckBoxEvent(isVoiceCommandLotCheckBox, voiceCommandLotLabel1);
            SetCheckBoxEvent(isVoiceCommandLotCheckBox, voiceCommandConfidenceLotNud);
            SetCheckBoxEvent(isVoiceCommandLotCheckBox, voiceCommandLotLabel2);

            //利益確認
            SetCheckBoxEvent(isVoiceCommandProfitCheckBox, voiceCommandProfitComboBox);
            SetCheckBoxEvent(isVoiceCommandProfitCheckBox, voiceCommandProfitLabel1);
            SetCheckBoxEvent(isVoiceCommandProfitCheckBox, voiceCommandConfidenceProfitNud);
            SetCheckBoxEvent(isVoiceCommandProfitCheckBox, voiceCommandProfitLabel2);

            //口座利益確認
            SetCheckBoxEvent(isVoiceCommandAccountProfitCheckBox, voiceCommandAccountProfitComboBox);
            SetCheckBoxEvent(isVoiceCommandAccountProfitCheckBox, voiceCommandAccountProfitLabel1);
            SetCheckBoxEvent(isVoiceCommandAccountProfitCheckBox, voiceCommandConfidenceAccountProfitNud);
            SetCheckBoxEvent(isVoiceCommandAccountProfitCheckBox, voiceCommandAccountProfitLabel2);

            //値読み開始
            SetCheckBoxEvent(isVoiceCommandRateReaderStartCheckBox, voiceCommandRateReaderStartComboBox);
            // The rate reader start and end groups follow the same four-target shape, each with
            // its own check box.
            SetCheckBoxEvent(isVoiceCommandRateReaderStartCheckBox, voiceCommandRateReaderStartLabel1);
            SetCheckBoxEvent(isVoiceCommandRateReaderStartCheckBox, voiceCommandConfidenceRateReaderStartNud);
            SetCheckBoxEvent(isVoiceCommandRateReaderStartCheckBox, voiceCommandRateReaderStartLabel2);

            //値読み終了
            SetCheckBoxEvent(isVoiceCommandRateReaderEndCheckBox, voiceCommandRateReaderEndComboBox);
            SetCheckBoxEvent(isVoiceCommandRateReaderEndCheckBox, voiceCommandRateReaderEndLabel1);
            SetCheckBoxEvent(isVoiceCommandRateReaderEndCheckBox, voiceCommandConfidenceRateReaderEndNud);
            SetCheckBoxEvent(isVoiceCommandRateReaderEndCheckBox, voiceCommandRateReaderEndLabel2);

            //値読み売競り
            SetCheckBoxEvent(isVoiceCommandRateReaderBidCheckBox, voiceCommandRateReaderBidComboBox);
            // The rate reader bid, ask and profit groups continue the four-target shape.
            SetCheckBoxEvent(isVoiceCommandRateReaderBidCheckBox, voiceCommandRateReaderBidLabel1);
            SetCheckBoxEvent(isVoiceCommandRateReaderBidCheckBox, voiceCommandConfidenceRateReaderBidNud);
            SetCheckBoxEvent(isVoiceCommandRateReaderBidCheckBox, voiceCommandRateReaderBidLabel2);

            //値読み買競り
            SetCheckBoxEvent(isVoiceCommandRateReaderAskCheckBox, voiceCommandRateReaderAskComboBox);
            SetCheckBoxEvent(isVoiceCommandRateReaderAskCheckBox, voiceCommandRateReaderAskLabel1);
            SetCheckBoxEvent(isVoiceCommandRateReaderAskCheckBox, voiceCommandConfidenceRateReaderAskNud);
            SetCheckBoxEvent(isVoiceCommandRateReaderAskCheckBox, voiceCommandRateReaderAskLabel2);

            //値読み利益確認
            SetCheckBoxEvent(isVoiceCommandRateReaderProfitCheckBox, voiceCommandRateReaderProfitComboBox);
            SetCheckBoxEvent(isVoiceCommandRateReaderProfitCheckBox, voiceCommandRateReaderProfitLabel1);
            SetCheckBoxEvent(isVoiceCommandRateReaderProfitCheckBox, voiceCommandConfidenceRateReaderProfitNud);
            SetCheckBoxEvent(isVoiceCommandRateReaderProfitCheckBox, voiceCommandRateReaderProfitLabel2);

            //銘柄変更1
            SetCheckBoxEvent(isVoiceCommandChangePair1CheckBox, voiceCommandChangePair1ComboBox);
            // The nine pair-change groups share one shape and differ only by the digit in every
            // control name: combo box, label, confidence box and a text box named Target. If a
            // check box's digit did not match its targets' digit, those targets would be paired
            // with another option's check box.
            SetCheckBoxEvent(isVoiceCommandChangePair1CheckBox, voiceCommandChangePair1Label);
            SetCheckBoxEvent(isVoiceCommandChangePair1CheckBox, voiceCommandConfidenceChangePair1Nud);
            // The fourth target here is a text box, where the groups above used a second label.
            SetCheckBoxEvent(isVoiceCommandChangePair1CheckBox, voiceCommandTargetChangePair1TextBox);

            //銘柄変更2
            SetCheckBoxEvent(isVoiceCommandChangePair2CheckBox, voiceCommandChangePair2ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair2CheckBox, voiceCommandChangePair2Label);
            SetCheckBoxEvent(isVoiceCommandChangePair2CheckBox, voiceCommandConfidenceChangePair2Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair2CheckBox, voiceCommandTargetChangePair2TextBox);

            //銘柄変更3
            SetCheckBoxEvent(isVoiceCommandChangePair3CheckBox, voiceCommandChangePair3ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair3CheckBox, voiceCommandChangePair3Label);
            SetCheckBoxEvent(isVoiceCommandChangePair3CheckBox, voiceCommandConfidenceChangePair3Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair3CheckBox, voiceCommandTargetChangePair3TextBox);

            //銘柄変更4
            SetCheckBoxEvent(isVoiceCommandChangePair4CheckBox, voiceCommandChangePair4ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair4CheckBox, voiceCommandChangePair4Label);
            SetCheckBoxEvent(isVoiceCommandChangePair4CheckBox, voiceCommandConfidenceChangePair4Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair4CheckBox, voiceCommandTargetChangePair4TextBox);

            //銘柄変更5
            SetCheckBoxEvent(isVoiceCommandChangePair5CheckBox, voiceCommandChangePair5ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair5CheckBox, voiceCommandChangePair5Label);
            SetCheckBoxEvent(isVoiceCommandChangePair5CheckBox, voiceCommandConfidenceChangePair5Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair5CheckBox, voiceCommandTargetChangePair5TextBox);

            //銘柄変更6
            SetCheckBoxEvent(isVoiceCommandChangePair6CheckBox, voiceCommandChangePair6ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair6CheckBox, voiceCommandChangePair6Label);
            SetCheckBoxEvent(isVoiceCommandChangePair6CheckBox, voiceCommandConfidenceChangePair6Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair6CheckBox, voiceCommandTargetChangePair6TextBox);

            //銘柄変更7
            SetCheckBoxEvent(isVoiceCommandChangePair7CheckBox, voiceCommandChangePair7ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair7CheckBox, voiceCommandChangePair7Label);
            SetCheckBoxEvent(isVoiceCommandChangePair7CheckBox, voiceCommandConfidenceChangePair7Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair7CheckBox, voiceCommandTargetChangePair7TextBox);

            //銘柄変更8
            SetCheckBoxEvent(isVoiceCommandChangePair8CheckBox, voiceCommandChangePair8ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair8CheckBox, voiceCommandChangePair8Label);
            SetCheckBoxEvent(isVoiceCommandChangePair8CheckBox, voiceCommandConfidenceChangePair8Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair8CheckBox, voiceCommandTargetChangePair8TextBox);

            //銘柄変更9
            SetCheckBoxEvent(isVoiceCommandChangePair9CheckBox, voiceCommandChangePair9ComboBox);
            SetCheckBoxEvent(isVoiceCommandChangePair9CheckBox, voiceCommandChangePair9Label);
            SetCheckBoxEvent(isVoiceCommandChangePair9CheckBox, voiceCommandConfidenceChangePair9Nud);
            SetCheckBoxEvent(isVoiceCommandChangePair9CheckBox, voiceCommandTargetChangePair9TextBox);

            //ロット変更1
            SetCheckBoxEvent(isVoiceCommandLot1CheckBox, voiceCommandLot1ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot1CheckBox, voiceCommandLot1Label);
            SetCheckBoxEvent(isVoiceCommandLot1CheckBox, voiceCommandConfidenceLot1Nud);
            // The nine lot-change groups repeat the pair-change shape, with a Target text box as
            // the fourth target.
            SetCheckBoxEvent(isVoiceCommandLot1CheckBox, voiceCommandTargetLot1TextBox);

            //ロット変更2
            SetCheckBoxEvent(isVoiceCommandLot2CheckBox, voiceCommandLot2ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot2CheckBox, voiceCommandLot2Label);
            SetCheckBoxEvent(isVoiceCommandLot2CheckBox, voiceCommandConfidenceLot2Nud);
            SetCheckBoxEvent(isVoiceCommandLot2CheckBox, voiceCommandTargetLot2TextBox);

            //ロット変更3
            SetCheckBoxEvent(isVoiceCommandLot3CheckBox, voiceCommandLot3ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot3CheckBox, voiceCommandLot3Label);
            SetCheckBoxEvent(isVoiceCommandLot3CheckBox, voiceCommandConfidenceLot3Nud);
            SetCheckBoxEvent(isVoiceCommandLot3CheckBox, voiceCommandTargetLot3TextBox);

            //ロット変更4
            SetCheckBoxEvent(isVoiceCommandLot4CheckBox, voiceCommandLot4ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot4CheckBox, voiceCommandLot4Label);
            SetCheckBoxEvent(isVoiceCommandLot4CheckBox, voiceCommandConfidenceLot4Nud);
            SetCheckBoxEvent(isVoiceCommandLot4CheckBox, voiceCommandTargetLot4TextBox);

            //ロット変更5
            SetCheckBoxEvent(isVoiceCommandLot5CheckBox, voiceCommandLot5ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot5CheckBox, voiceCommandLot5Label);
            SetCheckBoxEvent(isVoiceCommandLot5CheckBox, voiceCommandConfidenceLot5Nud);
            SetCheckBoxEvent(isVoiceCommandLot5CheckBox, voiceCommandTargetLot5TextBox);

            //ロット変更6
            SetCheckBoxEvent(isVoiceCommandLot6CheckBox, voiceCommandLot6ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot6CheckBox, voiceCommandLot6Label);
            SetCheckBoxEvent(isVoiceCommandLot6CheckBox, voiceCommandConfidenceLot6Nud);
            SetCheckBoxEvent(isVoiceCommandLot6CheckBox, voiceCommandTargetLot6TextBox);

            //ロット変更7
            SetCheckBoxEvent(isVoiceCommandLot7CheckBox, voiceCommandLot7ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot7CheckBox, voiceCommandLot7Label);
            SetCheckBoxEvent(isVoiceCommandLot7CheckBox, voiceCommandConfidenceLot7Nud);
            SetCheckBoxEvent(isVoiceCommandLot7CheckBox, voiceCommandTargetLot7TextBox);

            //ロット変更8
            SetCheckBoxEvent(isVoiceCommandLot8CheckBox, voiceCommandLot8ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot8CheckBox, voiceCommandLot8Label);
            SetCheckBoxEvent(isVoiceCommandLot8CheckBox, voiceCommandConfidenceLot8Nud);
            SetCheckBoxEvent(isVoiceCommandLot8CheckBox, voiceCommandTargetLot8TextBox);

            //ロット変更9
            SetCheckBoxEvent(isVoiceCommandLot9CheckBox, voiceCommandLot9ComboBox);
            SetCheckBoxEvent(isVoiceCommandLot9CheckBox, voiceCommandLot9Label);
            SetCheckBoxEvent(isVoiceCommandLot9CheckBox, voiceCommandConfidenceLot9Nud);
            // Lot9 is the last lot-change group; its targets are all named with the same digit as
            // its check box.
            SetCheckBoxEvent(isVoiceCommandLot9CheckBox, voiceCommandTargetLot9TextBox);

            //　＋のとき
            SetCheckBoxEvent(plusSoundCheckBox, plusSoundFileSelector);
            // The plus, minus and zero sound groups return to the four-target sound pattern: file
            // selector, numeric box, label and button.
            SetCheckBoxEvent(plusSoundCheckBox, plusSoundNumericUpDown);
            SetCheckBoxEvent(plusSoundCheckBox, plusSoundLabel);
            SetCheckBoxEvent(plusSoundCheckBox, plusSoundButton);

            //　ーのとき
            SetCheckBoxEvent(minusSoundCheckBox, minusSoundFileSelector);
            // The minus group uses minusSoundCheckBox for all four of its targets.
            SetCheckBoxEvent(minusSoundCheckBox, minusSoundNumericUpDown);
            SetCheckBoxEvent(minusSoundCheckBox, minusSoundLabel);
            SetCheckBoxEvent(minusSoundCheckBox, minusSoundButton);

            //　0のとき
            SetCheckBoxEvent(zeroSoundCheckBox, zeroSoundFileSelector);
            // The zero group uses zeroSoundCheckBox for all four of its targets.
            SetCheckBoxEvent(zeroSoundCheckBox, zeroSoundNumericUpDown);
            SetCheckBoxEvent(zeroSoundCheckBox, zeroSoundLabel);
            SetCheckBoxEvent(zeroSoundCheckBox, zeroSoundButton);

            //建玉照会サウンドをオンのとき
            SetCheckBoxEvent(yousumiSoundCheckBox, yousumiSoundFileSelector);
            // The yousumi sound group repeats the same four-target sound pattern.
            SetCheckBoxEvent(yousumiSoundCheckBox, yousumiSoundNumericUpDown);
            SetCheckBoxEvent(yousumiSoundCheckBox, yousumiSoundLabel);
            SetCheckBoxEvent(yousumiSoundCheckBox, yousumiSoundButton);

            //セレクトサウンドをオンのとき
            SetCheckBoxEvent(selectSoundCheckBox, selectSoundFileSelector);
            // The select sound group has the same four targets.
            SetCheckBoxEvent(selectSoundCheckBox, selectSoundNumericUpDown);
            SetCheckBoxEvent(selectSoundCheckBox, selectSoundLabel);
            SetCheckBoxEvent(selectSoundCheckBox, selectSoundButton);

            //成功時のサウンド音(ターミナルから確定時)
            SetCheckBoxEvent(successTerminalSoundCheckBox, successTerminalSoundNumericUpDown);
            // The terminal sound groups list the numeric box before the file selector, the reverse
            // of the earlier sound groups. The set of targets per check box is still the same four
            // kinds; only the order of the calls differs.
            SetCheckBoxEvent(successTerminalSoundCheckBox, successTerminalSoundFileSelector);
            SetCheckBoxEvent(successTerminalSoundCheckBox, successTerminalSoundLabel);
            SetCheckBoxEvent(successTerminalSoundCheckBox, successTerminalSoundButton);

            //　＋のとき
            SetCheckBoxEvent(plusTerminalSoundCheckBox, plusTerminalSoundNumericUpDown);
            // The terminal plus group is registered against plusTerminalSoundCheckBox, not against
            // the plusSoundCheckBox group above.
            SetCheckBoxEvent(plusTerminalSoundCheckBox, plusTerminalSoundFileSelector);
            SetCheckBoxEvent(plusTerminalSoundCheckBox, plusTerminalSoundLabel);
            SetCheckBoxEvent(plusTerminalSoundCheckBox, plusTerminalSoundButton);

            //　ーのとき
            SetCheckBoxEvent(minusTerminalSoundCheckBox, minusTerminalSoundNumericUpDown);
            // The terminal minus group has the same four targets, also with the numeric box first.
            SetCheckBoxEvent(minusTerminalSoundCheckBox, minusTerminalSoundFileSelector);
            SetCheckBoxEvent(minusTerminalSoundCheckBox, minusTerminalSoundLabel);
            SetCheckBoxEvent(minusTerminalSoundCheckBox, minusTerminalSoundButton);

            //　0のとき
            SetCheckBoxEvent(zeroTerminalSoundCheckBox, zeroTerminalSoundNumericUpDown);
            // The terminal zero group closes the terminal sound groups with the same four targets.
            SetCheckBoxEvent(zeroTerminalSoundCheckBox, zeroTerminalSoundFileSelector);
            SetCheckBoxEvent(zeroTerminalSoundCheckBox, zeroTerminalSoundLabel);
            SetCheckBoxEvent(zeroTerminalSoundCheckBox, zeroTerminalSoundButton);

            //武器を使用
            SetCheckBoxEvent(enabledSelectPairCheckBox, selectPairPanel);

            //注文成功の時に画像表示
            SetCheckBoxEvent(isSuccessImageCheckBox, successImageFileSelector);
            // Each image group pairs one check box with five targets: a file selector, two labels
            // and two numeric boxes whose names mark opacity and seconds.
            SetCheckBoxEvent(isSuccessImageCheckBox, isSuccessImageLabel);
            SetCheckBoxEvent(isSuccessImageCheckBox, successImageOpacityNumericUpDown);
            SetCheckBoxEvent(isSuccessImageCheckBox, successImageSecondsNumericUpDown);
            SetCheckBoxEvent(isSuccessImageCheckBox, isSuccessImageLabel2);

            //注文失敗の時に画像表示
            SetCheckBoxEvent(isFailureImageCheckBox, failureImageFileSelector);
            // The failure image group uses the same five-target shape with isFailureImageCheckBox.
            SetCheckBoxEvent(isFailureImageCheckBox, isFailureImageLabel);
            SetCheckBoxEvent(isFailureImageCheckBox, failureImageOpacityNumericUpDown);
            SetCheckBoxEvent(isFailureImageCheckBox, failureImageSecondsNumericUpDown);
            SetCheckBoxEvent(isFailureImageCheckBox, isFailureImageLabel2);

            //利が乗っている時に表示
            SetCheckBoxEvent(isPlusImageCheckBox, plusImageFileSelector);
            // The plus image group uses the same five targets.
            SetCheckBoxEvent(isPlusImageCheckBox, isPlusImageLabel);
            SetCheckBoxEvent(isPlusImageCheckBox, plusImageOpacityNumericUpDown);
            SetCheckBoxEvent(isPlusImageCheckBox, plusImageSecondsNumericUpDown);
            SetCheckBoxEvent(isPlusImageCheckBox, isPlusImageLabel2);

            //損が乗っているときに表示
            SetCheckBoxEvent(isMinusImageCheckBox, minusImageFileSelector);
            // The minus image group uses the same five targets.
            SetCheckBoxEvent(isMinusImageCheckBox, isMinusImageLabel);
            SetCheckBoxEvent(isMinusImageCheckBox, minusImageOpacityNumericUpDown);
            SetCheckBoxEvent(isMinusImageCheckBox, minusImageSecondsNumericUpDown);
            SetCheckBoxEvent(isMinusImageCheckBox, isMinusImageLabel2);

            //収支ゼロのときに出る
            SetCheckBoxEvent(isZeroImageCheckBox, zeroImageFileSelector);
            // The zero image group uses the same five targets.
            SetCheckBoxEvent(isZeroImageCheckBox, isZeroImageLabel);
            SetCheckBoxEvent(isZeroImageCheckBox, zeroImageOpacityNumericUpDown);
            SetCheckBoxEvent(isZeroImageCheckBox, zeroImageSecondsNumericUpDown);
            SetCheckBoxEvent(isZeroImageCheckBox, isZeroImageLabel2);

            //建玉照会時に表示
            SetCheckBoxEvent(isYousumiImageCheckBox, yousumiImageFileSelector);
            // The yousumi image group is the last five-target image group; the two options after
            // it each have a single panel as their only target.
            SetCheckBoxEvent(isYousumiImageCheckBox, isYousumiImageLabel);
            SetCheckBoxEvent(isYousumiImageCheckBox, yousumiImageOpacityNumericUpDown);
            SetCheckBoxEvent(isYousumiImageCheckBox, yousumiImageSecondsNumericUpDown);
            SetCheckBoxEvent(isYousumiImageCheckBox, isYousumiImageLabel2);

            //端末を変更する機能
            SetCheckBoxEvent(isTerminalChangeCheckBox, isTerminalChangePanel);

            //注文集計画像
            SetCheckBoxEvent(isOrderImageCheckBox, orderImagePanel);
            
            //ロット切り替え機能
            for (int i = 0; i < _visibleLotPanelCheckBoxList.Count; i++)
            {
                // visibleLotPanelCheckBox, already paired with lotPanel above, becomes the source
                // for every check box in _visibleLotPanelCheckBoxList, and each of those check
                // boxes becomes the source for the text box at the same index in _lotTextBoxList,
                // giving two levels of links. Both lists are read with the same i, so
                // _lotTextBoxList needs at least as many items as _visibleLotPanelCheckBoxList:
                // with three check boxes and two text boxes, i = 2 would read past the end of the
                // text box list.
                SetCheckBoxEvent(visibleLotPanelCheckBox, _visibleLotPanelCheckBoxList[i]);
                // With two items in each list, the loop makes four calls in this order:
                // (visibleLotPanelCheckBox, check box 0), (check box 0, text box 0),
                // (visibleLotPanelCheckBox, check box 1), (check box 1, text box 1).
                SetCheckBoxEvent(_visibleLotPanelCheckBoxList[i], _lotTextBoxList[i]);
            }

            // Radio buttons use SetRadioButtonEvent instead of SetCheckBoxEvent.
            // streamingRadioButton is the source for both slippage controls, the label here and
            // the numeric box next.
            SetRadioButtonEvent(streamingRadioButton, slippageLabel);
            // After this call, readerOutputTypeBouyomiChanRadioButton is registered with one
            // target, rateReaderTestButton. It and streamingRadioButton are the only radio button
            // sources in this method.
            SetRadioButtonEvent(streamingRadioButton, slippageNumericUpDown);

            //棒読みちゃんを使用
            SetRadioButtonEvent(readerOutputTypeBouyomiChanRadioButton,rateReaderTestButton);
        }
    }
}
