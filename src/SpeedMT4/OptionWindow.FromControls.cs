/*
 * Copies the current state of the option window's controls into a Configuration object, one
 * setting at a time, and reports success. Each kind of control is converted in its own way before
 * it is stored. Numeric up-downs are cast from decimal to double or int. Two track bars are scaled
 * by 10, and opacity percentages are divided by 100. File selector paths go through
 * ProjectUtility.ConvertToSpecialText. Combo box selections become enum values through
 * EnumHelper.TextToEnum, but only when an item is selected. Each radio button group collapses into
 * one enum or flag, with a fallback in the last branch. The control lists held by the form are
 * rebuilt into fresh lists, and the two ordering lists are cleared and refilled in the order shown
 * on screen.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
    public partial class OptionWindow : Form
    {
        /// <summary>
        /// Writes every setting from the controls into config and returns true. No path in the
        /// method returns false, so a caller can only see failure as an exception, such as an
        /// invalid cast on a combo item. config must be non-null, and its CenterPanelOrderList and
        /// MainPanelOrderList must already exist, because they are cleared and refilled rather than
        /// created. Nothing here checks ranges; each value is taken as the control currently holds
        /// it.
        /// </summary>
        private bool FromControls(Configuration config)
        {
            // NumericUpDown.Value is a decimal, so every pip setting is cast to double. For
            // example, 0.1m becomes the nearest double to 0.1, not an exact tenth.
            config.Slippage = (double)slippageNumericUpDown.Value;
            config.LimitPips = (double)limitNumericUpDown.Value;
            config.StopPips = (double)stopNumericUpDown.Value;
            config.TrailingStopPips = (double)trailingStopNumericUpDown.Value;
            config.TrailingLimitPips = (double)trailingLimitNumericUpDown.Value;
            // SpinLot is cast to double in the same way as the pip values above.
            config.SpinLot = (double)spinLotNumericUpDown.Value;
            // Each plain checkbox maps one-to-one onto a boolean setting, with no inversion,
            // unlike CloseButtonLargeSize and ShowTitleReverseMode further down.
            config.IsSound = this.isSoundCheckBox.Checked;
            config.IsWindowInfo = this.windowInfoCheckBox.Checked;
            // IsFifo and IsStreaming each read a single radio button. Each flag is true only when
            // its own button is checked, and false whichever sibling is selected instead.
            config.IsFifo = fifoRadioButton.Checked;
            config.IsStreaming = streamingRadioButton.Checked;
            // If the theme combo has no selection, config.Theme keeps whatever value it held
            // before this call instead of being reset.
            if (themeComboBox.SelectedItem != null)
            {
                // SelectedItem is cast to string, so the combo's items must be strings. The text
                // must also match a WindowTheme name that EnumHelper.TextToEnum accepts.
                config.Theme = EnumHelper.TextToEnum<WindowTheme>((string)themeComboBox.SelectedItem);
            }
            // The overall sound volume is stored as the raw track bar position with no scaling,
            // unlike the rate interval below.
            config.SoundVolume = this.soundVolumeTrackBar.Value;
            config.IsWindowResize = this.windowReseizeCheckBox.Checked;
            // The track bar moves in units of 10 ms. For example, a slider position of 5 stores 50
            // milliseconds, and position 0 stores 0.
            config.RateIntervalMillisecond = rateIntervalTrackBar.Value * 10;
            // Every sound path is passed through ProjectUtility.ConvertToSpecialText before it is
            // stored. The config therefore holds the converted text, not the raw path the selector
            // shows.
            config.SuccessSoundPath = ProjectUtility.ConvertToSpecialText(successSoundFileSelector.Path);
            config.FailureSoundPath = ProjectUtility.ConvertToSpecialText(failureSoundFileSelector.Path);
            config.AlertSoundPath = ProjectUtility.ConvertToSpecialText(alertSoundFileSelector.Path);
            config.ResponseSoundPath = ProjectUtility.ConvertToSpecialText(responseSoundFileSelector.Path);
            config.InvalidSoundPath = ProjectUtility.ConvertToSpecialText(invalidSoundFileSelector.Path);
            config.PlusSoundPath = ProjectUtility.ConvertToSpecialText(plusSoundFileSelector.Path);
            config.MinusSoundPath = ProjectUtility.ConvertToSpecialText(minusSoundFileSelector.Path);
            config.ZeroSoundPath = ProjectUtility.ConvertToSpecialText(zeroSoundFileSelector.Path);
            config.YousumiSoundPath = ProjectUtility.ConvertToSpecialText(yousumiSoundFileSelector.Path);
            config.SelectSoundPath = ProjectUtility.ConvertToSpecialText(selectSoundFileSelector.Path);
            config.SuccessTerminalSoundPath = ProjectUtility.ConvertToSpecialText(successTerminalSoundFileSelector.Path);
            config.PlusTerminalSoundPath = ProjectUtility.ConvertToSpecialText(plusTerminalSoundFileSelector.Path);
            config.MinusTerminalSoundPath = ProjectUtility.ConvertToSpecialText(minusTerminalSoundFileSelector.Path);
            config.ZeroTerminalSoundPath = ProjectUtility.ConvertToSpecialText(zeroTerminalSoundFileSelector.Path);
            // Each sound has its own on/off flag, in addition to the path above and the volume
            // below.
            config.IsSuccessSound = this.successSoundCheckBox.Checked;
            config.IsFailureSound = this.failureSoundCheckBox.Checked;
            config.IsAlertSound = this.alertSoundCheckBox.Checked;
            config.IsResponseSound = this.responseSoundCheckBox.Checked;
            config.IsInvalidSound =this.invalidSoundCheckBox.Checked;
            config.IsPlusSound = this.plusSoundCheckBox.Checked;
            config.IsMinusSound = this.minusSoundCheckBox.Checked;
            config.IsZeroSound = this.zeroSoundCheckBox.Checked;
            config.IsYousumiSound = this.yousumiSoundCheckBox.Checked;
            config.IsSelectSound = this.selectSoundCheckBox.Checked;
            config.IsSuccessTerminalSound = this.successTerminalSoundCheckBox.Checked;
            config.IsPlusTerminalSound = this.plusTerminalSoundCheckBox.Checked;
            config.IsMinusTerminalSound = this.minusTerminalSoundCheckBox.Checked;
            config.IsZeroTerminalSound = this.zeroTerminalSoundCheckBox.Checked;
            // Casting the decimal up-down value to int truncates toward zero, so 2.7 would be
            // stored as 2. With whole-number up-downs, the value passes through unchanged.
            config.SuccessSoundVolume = (int)successSoundNumericUpDown.Value;
            config.FailureSoundVolume = (int)failureSoundNumericUpDown.Value;
            config.AlertSoundVolume = (int)alertSoundNumericUpDown.Value;
            config.ResponseSoundVolume = (int)responseSoundNumericUpDown.Value;
            config.InvalidSoundVolume = (int)invalidSoundNumericUpDown.Value;
            config.PlusSoundVolume = (int)plusSoundNumericUpDown.Value;
            config.MinusSoundVolume = (int)minusSoundNumericUpDown.Value;
            config.ZeroSoundVolume = (int)zeroSoundNumericUpDown.Value;
            config.YousumiSoundVolume = (int)yousumiSoundNumericUpDown.Value;
            config.SelectSoundVolume = (int)selectSoundNumericUpDown.Value;
            config.SuccessTerminalSoundVolume = (int)successTerminalSoundNumericUpDown.Value;
            config.PlusTerminalSoundVolume = (int)plusTerminalSoundNumericUpDown.Value;
            config.MinusTerminalSoundVolume = (int)minusTerminalSoundNumericUpDown.Value;
            config.ZeroTerminalSoundVolume = (int)zeroTerminalSoundNumericUpDown.Value;
            // Display and behaviour toggles follow, each taken directly from its checkbox.
            config.VisibleBidAndAskCloseAll = this.visibleBidAndAskCloseAllcheckBox.Checked;
            config.VisibleTerminalID = this.visibleTerminalIDCheckBox.Checked;
            config.ResetPairWhenTerminalChange = this.resetPairCheckBox.Checked;
            config.EnabledExtension = this.enabledExtensionCheckBox.Checked;
            config.IncludeSwapInProfit = this.includeSwapCheckBox.Checked;
            config.IncludeCommissionInProfit = this.includeCommissionCheckBox.Checked;
            
            config.AllowWheelLotChange = this.wheelLotCheckBox.Checked;
            // The wheel lot step is stored as a double, separate from AllowWheelLotChange, which
            // only enables the feature.
            config.WheelLot = (double)wheelLotNumericUpDown.Value;
            config.IsStraddling = straddlingCheckBox.Checked;
            config.IsLimit = limitCheckBox.Checked;
            config.IsStop = stopCheckBox.Checked;
            config.IsTrailingStop = isTrailingStopCheckBox.Checked;
            config.IsTrailingLimit = isTrailingLimitCheckBox.Checked;
            // The two pair panels and the lot panel have independent visibility flags.
            config.VisiblePairPanel1 = visiblePairPanelCheckBox1.Checked;
            config.VisiblePairPanel2 = visiblePairPanelCheckBox2.Checked;
            config.VisibleLotPanel = visibleLotPanelCheckBox.Checked;
            config.IsWindowPosition = windowPositionCheckBox.Checked;
            config.EnabledPositionView = this.enabledPositionViewCheckBox.Checked;
            // Like the rate interval, this track bar counts in tens. A position of 3 adds 30 to
            // the position view width.
            config.PositionViewAddingWidth = this.positionViewTrackBar.Value * 10;
            config.IsPositionViewColumn = positionViewColumnCheckBox.Checked;
            // Both rate-change combos keep their previous config value when nothing is selected.
            // Both parse into the same RateChangeMode enum.
            if (rateChangeArrowComboBox.SelectedItem != null)
            {
                config.RateChangeArrowMode = EnumHelper.TextToEnum<RateChangeMode>((string)rateChangeArrowComboBox.SelectedItem);
            }
            if (rateChangeFlashingComboBox.SelectedItem != null)
            {
                config.RateChangeFlashingMode = EnumHelper.TextToEnum<RateChangeMode>((string)rateChangeFlashingComboBox.SelectedItem);
            }
            // The display durations for the arrow and the flashing are whole milliseconds,
            // truncated from the up-down values.
            config.ShowArrowMilliseconds = (int)showArrowNumericUpDown.Value;
            config.ShowFlashingMilliseconds = (int)showFlashingNumericUpDown.Value;
            config.AllowOrderWhenSameVersion = allowOrderCheckBox.Checked;
            config.UseTerminalPair = UseTerminalPairCheckBox.Checked;
            config.DisablePairChange = this.disablePairChangeCheckBox.Checked;
            config.VisibleTrailingStopPanel = this.visibleTrailingStopPanelCheckBox.Checked;
            config.VisibleTrailingLimitPanel = this.visibleTrailingLimitPanelCheckBox.Checked;
            config.EnabledAllPair = this.enabledAllPairCheckBox.Checked;
            // The signage settings read the combo's Text, not its SelectedItem. Text typed by the
            // user that is not in the list is stored as typed, and an empty combo stores an empty
            // string.
            config.StraddlingSignage = straddlingSignageComboBox.Text;
            config.SpreadSignage = spreadSignageComboBox.Text;
            config.LimitSignage = limitSignageComboBox.Text;
            config.StopSignage = stopSignageComboBox.Text;
            config.TrailingLimitSignage = trailingLimitSignageComboBox.Text;
            config.TrailingStopSignage = trailingStopSignageComboBox.Text;
            config.BidSignage = bidSignageComboBox.Text;
            config.AskSignage = askSignageComboBox.Text;
            config.BidPositionSignage = bidPositionSignageComboBox.Text;
            config.AskPositionSignage = askPositionSignageComboBox.Text;
            config.HiddenSignage = hiddenSignageComboBox.Text;

            // EnabledShortcut and the three more specific shortcut flags are stored independently.
            // No dependency between them is enforced here.
            config.EnabledShortcut = this.enabledShortcutCheckBox.Checked;
            config.EnabledShortcutOpen = this.enabledShortcutOpenCheckBox.Checked;
            config.EnabledShortcutLot = this.enabledShortcutLotCheckBox.Checked;
            config.EnabledShortcutClose = this.enabledShortcutCloseCheckBox.Checked;
            config.VisibleCloseConfirm = this.visibleCloseConfirmCheckBox.Checked;
            config.VisiblePositionLot = this.visiblePositionLotCheckBox.Checked;
            config.VisiblePositionRate = this.visiblePositionRateCheckBox.Checked;
            config.VisiblePositionPips = this.visiblePositionPipsCheckBox.Checked;
            config.VisiblePositionProfit = this.visiblePositionProfitCheckBox.Checked;
            config.VisibleProfitAndLoss = this.visibleProfitAndLossCheckBox.Checked;
            config.IsHistoryViewColumn = this.isHistoryViewColumnCheckBox.Checked;

            // The history row limit is truncated to int with no lower bound applied in this
            // method.
            config.HistoryViewMaxRowCount = (int)this.historyViewMaxRowCountNumericUpDown.Value;

            // This setting is inverted: a checked box stores false and an unchecked box stores
            // true. Anything that fills this checkbox from the config has to negate it again, or
            // the option flips on each save-and-load round trip.
            config.CloseButtonLargeSize = !this.closeButtonLargeSizeCheckBox.Checked;

            config.IsDisplayOutOfRangeCheck = this.isDisplayOutOfRangeCheckCheckBox.Checked;

            // The timeout is in seconds and the interval is in milliseconds, each truncated to int
            // from its up-down.
            config.TimeoutSecond = (int)this.timeoutSecondNumericUpDown.Value;
            config.IntervalMillisecond = (int)this.intervalMillisecondNumericUpDown.Value;
            // Four independent triggers say when the lot is reset: application start, terminal
            // change, pair change and close-all. Any combination may be set.
            config.IsLotResetApplicationStart = this.isLotResetApplicationStartCheckBox.Checked;
            config.IsLotResetTerminalChange = this.isLotResetTerminalChangeCheckBox.Checked;
            config.IsLotResetPairChange = this.isLotResetPairChangeCheckBox.Checked;
            config.IsLotResetCloseAll = this.isLotResetCloseAllCheckBox.Checked;

            // The same four triggers are kept separately for the profit-close reset.
            config.IsProfitCloseResetApplicationStart = this.isProfitCloseResetApplicationStartCheckBox.Checked;
            config.IsProfitCloseResetTerminalChange = this.isProfitCloseResetTerminalChangeCheckBox.Checked;
            config.IsProfitCloseResetPairChange = this.isProfitCloseResetPairChangeCheckBox.Checked;
            config.IsProfitCloseResetCloseAll = this.isProfitCloseResetCloseAllCheckBox.Checked;

            // ReverseMode and IsCloseLock copy their checkboxes directly.
            config.ReverseMode = this.reverseCheckBox.Checked;
            config.IsCloseLock = this.closeLockCheckBox.Checked;
            // Like CloseButtonLargeSize, this one is negated: checking the box stores false for
            // ShowTitleReverseMode.
            config.ShowTitleReverseMode = !this.showReverseCheckBox.Checked;

            config.RealtimeSort = this.realtimeSortCheckBox.Checked;
            config.PositionViewHeaderLong = this.positionViewHeaderLongCheckBox.Checked;
            // These are the global voice-command settings: on/off, call duration in seconds,
            // end-of-call and ignore-lock flags.
            config.IsVoiceCommand = this.isVoiceCommandCheckBox.Checked;
            config.VoiceCommandCallSeconds = (int)this.voiceCommandCallSecondsNud.Value;
            config.IsVoiceCommandCallEnd = this.isVoiceCommandCallEndCheckBox.Checked;
            config.IsVoiceCommandIgnoreLock = this.voiceCommandIgnoreLockCheckBox.Checked;

            // Each voice command below is stored as a triple of enable flag, spoken phrase and
            // minimum confidence. The phrase comes from the combo's Text, so typed phrases are
            // kept, and the confidence is truncated to int.
            config.IsVoiceCommandCall = this.isVoiceCommandCallCheckBox.Checked;
            config.VoiceCommandCall = this.voiceCommandCallComboBox.Text;
            config.VoiceCommandConfidenceCall = (int)this.voiceCommandConfidenceCallNud.Value;
            config.IsVoiceCommandInvalid = this.isVoiceCommandInvalidCheckBox.Checked;
            config.VoiceCommandInvalid = this.voiceCommandInvalidComboBox.Text;
            config.VoiceCommandConfidenceInvalid = (int)this.voiceCommandConfidenceInvalidNud.Value;
            config.IsVoiceCommandContinuous = this.isVoiceCommandContinuousCheckBox.Checked;
            config.VoiceCommandContinuous = this.voiceCommandContinuousComboBox.Text;
            config.VoiceCommandConfidenceContinuous = (int)this.voiceCommandConfidenceContinuousNud.Value;
            config.IsVoiceCommandBid = this.isVoiceCommandBidCheckBox.Checked;
            config.VoiceCommandBid = this.voiceCommandBidComboBox.Text;
            config.VoiceCommandConfidenceBid = (int)this.voiceCommandConfidenceBidNud.Value;
            config.IsVoiceCommandAsk = this.isVoiceCommandAskCheckBox.Checked;
            config.VoiceCommandAsk = this.voiceCommandAskComboBox.Text;
            config.VoiceCommandConfidenceAsk = (int)this.voiceCommandConfidenceAskNud.Value;
            config.IsVoiceCommandCloseAll = this.isVoiceCommandCloseAllCheckBox.Checked;
            config.VoiceCommandCloseAll = this.voiceCommandCloseAllComboBox.Text;
            config.VoiceCommandConfidenceCloseAll = (int)this.voiceCommandConfidenceCloseAllNud.Value;
            // The Doten, Omakase, Nanpin and Tsuigeki commands use the same triple pattern. Their
            // names are stored as they appear in the config.
            config.IsVoiceCommandDoten = this.isVoiceCommandDotenCheckBox.Checked;
            config.VoiceCommandDoten = this.voiceCommandDotenComboBox.Text;
            config.VoiceCommandConfidenceDoten = (int)this.voiceCommandConfidenceDotenNud.Value;
            config.IsVoiceCommandOmakase = this.isVoiceCommandOmakaseCheckBox.Checked;
            config.VoiceCommandOmakase = this.voiceCommandOmakaseComboBox.Text;
            config.VoiceCommandConfidenceOmakase = (int)this.voiceCommandConfidenceOmakaseNud.Value;
            config.IsVoiceCommandPosition = this.isVoiceCommandPositionCheckBox.Checked;
            config.VoiceCommandPosition = this.voiceCommandPositionComboBox.Text;
            config.VoiceCommandConfidencePosition = (int)this.voiceCommandConfidencePositionNud.Value;
            config.IsVoiceCommandBalanceAndCredit = this.isVoiceCommandBalanceAndCreditCheckBox.Checked;
            config.VoiceCommandBalanceAndCredit = this.voiceCommandBalanceAndCreditComboBox.Text;
            config.VoiceCommandConfidenceBalanceAndCredit = (int)this.voiceCommandConfidenceBalanceAndCreditNud.Value;
            config.IsVoiceCommandNanpin = this.isVoiceCommandNanpinCheckBox.Checked;
            config.VoiceCommandNanpin = this.voiceCommandNanpinComboBox.Text;
            config.VoiceCommandConfidenceNanpin = (int)this.voiceCommandConfidenceNanpinNud.Value;
            config.IsVoiceCommandTsuigeki = this.isVoiceCommandTsuigekiCheckBox.Checked;
            config.VoiceCommandTsuigeki = this.voiceCommandTsuigekiComboBox.Text;
            config.VoiceCommandConfidenceTsuigeki = (int)this.voiceCommandConfidenceTsuigekiNud.Value;
            // TsuigekiNanpin has its own triple, independent of the separate Tsuigeki and Nanpin
            // commands above.
            config.IsVoiceCommandTsuigekiNanpin = this.isVoiceCommandTsuigekiNanpinCheckBox.Checked;
            config.VoiceCommandTsuigekiNanpin = this.voiceCommandTsuigekiNanpinComboBox.Text;
            config.VoiceCommandConfidenceTsuigekiNanpin = (int)this.voiceCommandConfidenceTsuigekiNanpinNud.Value;
            config.IsVoiceCommandStraddling = this.isVoiceCommandStraddlingCheckBox.Checked;
            config.VoiceCommandStraddling = this.voiceCommandStraddlingComboBox.Text;
            config.VoiceCommandConfidenceStraddling = (int)this.voiceCommandConfidenceStraddlingNud.Value;
            config.IsVoiceCommandDoubleUp = this.isVoiceCommandDoubleUpCheckBox.Checked;
            config.VoiceCommandDoubleUp = this.voiceCommandDoubleUpComboBox.Text;
            config.VoiceCommandConfidenceDoubleUp = (int)this.voiceCommandConfidenceDoubleUpNud.Value;
            // AllClose and QuickAllClose are separate settings from the earlier CloseAll command,
            // each with its own phrase and confidence.
            config.IsVoiceCommandAllClose = this.isVoiceCommandAllCloseCheckBox.Checked;
            config.VoiceCommandAllClose = this.voiceCommandAllCloseComboBox.Text;
            config.VoiceCommandConfidenceAllClose = (int)this.voiceCommandConfidenceAllCloseNud.Value;
            config.IsVoiceCommandQuickAllClose = this.isVoiceCommandQuickAllCloseCheckBox.Checked;
            config.VoiceCommandQuickAllClose = this.voiceCommandQuickAllCloseComboBox.Text;
            config.VoiceCommandConfidenceQuickAllClose = (int)this.voiceCommandConfidenceQuickAllCloseNud.Value;
            config.IsVoiceCommandQuickClose = this.isVoiceCommandQuickCloseCheckBox.Checked;
            config.VoiceCommandQuickClose = this.voiceCommandQuickCloseComboBox.Text;
            config.VoiceCommandConfidenceQuickClose = (int)this.voiceCommandConfidenceQuickCloseNud.Value;
            config.IsVoiceCommandStraddlingClose = this.isVoiceCommandStraddlingCloseCheckBox.Checked;
            config.VoiceCommandStraddlingClose = this.voiceCommandStraddlingCloseComboBox.Text;
            config.VoiceCommandConfidenceStraddlingClose = (int)voiceCommandConfidenceStraddlingCloseNud.Value;
            config.IsVoiceCommandBidCloseAll = this.isVoiceCommandBidCloseAllCheckBox.Checked;
            config.VoiceCommandBidCloseAll = this.voiceCommandBidCloseAllComboBox.Text;
            config.VoiceCommandConfidenceBidCloseAll = (int)this.voiceCommandConfidenceBidCloseAllNud.Value;
            // Bid and ask close-all commands follow the same flag, phrase and confidence layout.
            config.IsVoiceCommandAskCloseAll = this.isVoiceCommandAskCloseAllCheckBox.Checked;
            config.VoiceCommandAskCloseAll = this.voiceCommandAskCloseAllComboBox.Text;
            config.VoiceCommandConfidenceAskCloseAll = (int)this.voiceCommandConfidenceAskCloseAllNud.Value;
            config.IsVoiceCommandQuickDoten = this.isVoiceCommandQuickDotenCheckBox.Checked;
            config.VoiceCommandQuickDoten = this.voiceCommandQuickDotenComboBox.Text;
            config.VoiceCommandConfidenceQuickDoten = (int)this.voiceCommandConfidenceQuickDotenNud.Value;
            config.IsVoiceCommandRikaku = this.isVoiceCommandRikakuCheckBox.Checked;
            config.VoiceCommandRikaku = this.voiceCommandRikakuComboBox.Text;
            config.VoiceCommandConfidenceRikaku = (int)this.voiceCommandConfidenceRikakuNud.Value;
            config.IsVoiceCommandSongiri = this.isVoiceCommandSongiriCheckBox.Checked;
            config.VoiceCommandSongiri = this.voiceCommandSongiriComboBox.Text;
            config.VoiceCommandConfidenceSongiri = (int)this.voiceCommandConfidenceSongiriNud.Value;
            // These commands have a phrase but no target value, unlike the numbered pair and lot
            // slots below.
            config.IsVoiceCommandBidRate = this.isVoiceCommandBidRateCheckBox.Checked;
            config.VoiceCommandBidRate = this.voiceCommandBidRateComboBox.Text;
            config.VoiceCommandConfidenceBidRate = (int)this.voiceCommandConfidenceBidRateNud.Value;
            config.IsVoiceCommandAskRate = this.isVoiceCommandAskRateCheckBox.Checked;
            config.VoiceCommandAskRate = this.voiceCommandAskRateComboBox.Text;
            config.VoiceCommandConfidenceAskRate = (int)this.voiceCommandConfidenceAskRateNud.Value;
            config.IsVoiceCommandPair = this.isVoiceCommandPairCheckBox.Checked;
            config.VoiceCommandPair = this.voiceCommandPairComboBox.Text;
            config.VoiceCommandConfidencePair = (int)this.voiceCommandConfidencePairNud.Value;
            config.IsVoiceCommandLot = this.isVoiceCommandLotCheckBox.Checked;
            config.VoiceCommandLot = this.voiceCommandLotComboBox.Text;
            config.VoiceCommandConfidenceLot = (int)this.voiceCommandConfidenceLotNud.Value;
            config.IsVoiceCommandProfit = this.isVoiceCommandProfitCheckBox.Checked;
            config.VoiceCommandProfit = this.voiceCommandProfitComboBox.Text;
            config.VoiceCommandConfidenceProfit = (int)this.voiceCommandConfidenceProfitNud.Value;
            config.IsVoiceCommandAccountProfit = this.isVoiceCommandAccountProfitCheckBox.Checked;
            config.VoiceCommandAccountProfit = this.voiceCommandAccountProfitComboBox.Text;
            config.VoiceCommandConfidenceAccountProfit = (int)this.voiceCommandConfidenceAccountProfitNud.Value;

            // The rate reader commands (start, end, bid, ask, profit) are stored with the same
            // three-part layout as the other voice commands.
            config.IsVoiceCommandRateReaderStart = this.isVoiceCommandRateReaderStartCheckBox.Checked;
            config.VoiceCommandRateReaderStart = this.voiceCommandRateReaderStartComboBox.Text;
            config.VoiceCommandConfidenceRateReaderStart = (int)this.voiceCommandConfidenceRateReaderStartNud.Value;
            config.IsVoiceCommandRateReaderEnd = this.isVoiceCommandRateReaderEndCheckBox.Checked;
            config.VoiceCommandRateReaderEnd = this.voiceCommandRateReaderEndComboBox.Text;
            config.VoiceCommandConfidenceRateReaderEnd = (int)this.voiceCommandConfidenceRateReaderEndNud.Value;
            config.IsVoiceCommandRateReaderBid = this.isVoiceCommandRateReaderBidCheckBox.Checked;
            config.VoiceCommandRateReaderBid = this.voiceCommandRateReaderBidComboBox.Text;
            config.VoiceCommandConfidenceRateReaderBid = (int)this.voiceCommandConfidenceRateReaderBidNud.Value;
            config.IsVoiceCommandRateReaderAsk = this.isVoiceCommandRateReaderAskCheckBox.Checked;
            config.VoiceCommandRateReaderAsk = this.voiceCommandRateReaderAskComboBox.Text;
            config.VoiceCommandConfidenceRateReaderAsk = (int)this.voiceCommandConfidenceRateReaderAskNud.Value;
            config.IsVoiceCommandRateReaderProfit = this.isVoiceCommandRateReaderProfitCheckBox.Checked;
            config.VoiceCommandRateReaderProfit = this.voiceCommandRateReaderProfitComboBox.Text;
            config.VoiceCommandConfidenceRateReaderProfit = (int)this.voiceCommandConfidenceRateReaderProfitNud.Value;

            // Each of the nine pair-change slots adds a fourth value: the target pair text from a
            // text box. It is stored as raw text with no check that it names a real pair.
            config.IsVoiceCommandChangePair1 = this.isVoiceCommandChangePair1CheckBox.Checked;
            config.VoiceCommandChangePair1 = this.voiceCommandChangePair1ComboBox.Text;
            config.VoiceCommandConfidenceChangePair1 = (int)this.voiceCommandConfidenceChangePair1Nud.Value;
            config.VoiceCommandTargetChangePair1 = this.voiceCommandTargetChangePair1TextBox.Text;

            // Slot 2 repeats slot 1's four-field pattern; only the control and property suffix
            // differ.
            config.IsVoiceCommandChangePair2 = this.isVoiceCommandChangePair2CheckBox.Checked;
            config.VoiceCommandChangePair2 = this.voiceCommandChangePair2ComboBox.Text;
            config.VoiceCommandConfidenceChangePair2 = (int)this.voiceCommandConfidenceChangePair2Nud.Value;
            config.VoiceCommandTargetChangePair2 = this.voiceCommandTargetChangePair2TextBox.Text;

            // Slot 3 follows the same layout; a mismatched suffix between control and property
            // would silently save one slot's value into another.
            config.IsVoiceCommandChangePair3 = this.isVoiceCommandChangePair3CheckBox.Checked;
            config.VoiceCommandChangePair3 = this.voiceCommandChangePair3ComboBox.Text;
            config.VoiceCommandConfidenceChangePair3 = (int)this.voiceCommandConfidenceChangePair3Nud.Value;
            config.VoiceCommandTargetChangePair3 = this.voiceCommandTargetChangePair3TextBox.Text;

            // Slot 4, same four fields: enable flag, phrase, confidence and target pair text.
            config.IsVoiceCommandChangePair4 = this.isVoiceCommandChangePair4CheckBox.Checked;
            config.VoiceCommandChangePair4 = this.voiceCommandChangePair4ComboBox.Text;
            config.VoiceCommandConfidenceChangePair4 = (int)this.voiceCommandConfidenceChangePair4Nud.Value;
            config.VoiceCommandTargetChangePair4 = this.voiceCommandTargetChangePair4TextBox.Text;

            // Slot 5, same pattern; empty text boxes store empty strings rather than null.
            config.IsVoiceCommandChangePair5 = this.isVoiceCommandChangePair5CheckBox.Checked;
            config.VoiceCommandChangePair5 = this.voiceCommandChangePair5ComboBox.Text;
            config.VoiceCommandConfidenceChangePair5 = (int)this.voiceCommandConfidenceChangePair5Nud.Value;
            config.VoiceCommandTargetChangePair5 = this.voiceCommandTargetChangePair5TextBox.Text;

            // Slot 6, same four-field pattern.
            config.IsVoiceCommandChangePair6 = this.isVoiceCommandChangePair6CheckBox.Checked;
            config.VoiceCommandChangePair6 = this.voiceCommandChangePair6ComboBox.Text;
            config.VoiceCommandConfidenceChangePair6 = (int)this.voiceCommandConfidenceChangePair6Nud.Value;
            config.VoiceCommandTargetChangePair6 = this.voiceCommandTargetChangePair6TextBox.Text;

            // Slot 7, same four-field pattern.
            config.IsVoiceCommandChangePair7 = this.isVoiceCommandChangePair7CheckBox.Checked;
            config.VoiceCommandChangePair7 = this.voiceCommandChangePair7ComboBox.Text;
            config.VoiceCommandConfidenceChangePair7 = (int)this.voiceCommandConfidenceChangePair7Nud.Value;
            config.VoiceCommandTargetChangePair7 = this.voiceCommandTargetChangePair7TextBox.Text;

            // Slot 8, same four-field pattern.
            config.IsVoiceCommandChangePair8 = this.isVoiceCommandChangePair8CheckBox.Checked;
            config.VoiceCommandChangePair8 = this.voiceCommandChangePair8ComboBox.Text;
            config.VoiceCommandConfidenceChangePair8 = (int)this.voiceCommandConfidenceChangePair8Nud.Value;
            config.VoiceCommandTargetChangePair8 = this.voiceCommandTargetChangePair8TextBox.Text;

            // Slot 9 is the last pair-change slot; there is no loop, so adding a tenth needs its
            // own block here.
            config.IsVoiceCommandChangePair9 = this.isVoiceCommandChangePair9CheckBox.Checked;
            config.VoiceCommandChangePair9 = this.voiceCommandChangePair9ComboBox.Text;
            config.VoiceCommandConfidenceChangePair9 = (int)this.voiceCommandConfidenceChangePair9Nud.Value;
            config.VoiceCommandTargetChangePair9 = this.voiceCommandTargetChangePair9TextBox.Text;


            // The nine lot slots mirror the pair slots. The target lot is kept as a string, so
            // "0.1" is stored as text and parsing is left to whichever code uses it.
            config.IsVoiceCommandLot1 = this.isVoiceCommandLot1CheckBox.Checked;
            config.VoiceCommandLot1 = this.voiceCommandLot1ComboBox.Text;
            config.VoiceCommandConfidenceLot1 = (int)this.voiceCommandConfidenceLot1Nud.Value;
            config.VoiceCommandTargetLot1 = this.voiceCommandTargetLot1TextBox.Text;

            // Lot slot 2, same four fields as slot 1.
            config.IsVoiceCommandLot2 = this.isVoiceCommandLot2CheckBox.Checked;
            config.VoiceCommandLot2 = this.voiceCommandLot2ComboBox.Text;
            config.VoiceCommandConfidenceLot2 = (int)this.voiceCommandConfidenceLot2Nud.Value;
            config.VoiceCommandTargetLot2 = this.voiceCommandTargetLot2TextBox.Text;

            // Lot slot 3, same layout.
            config.IsVoiceCommandLot3 = this.isVoiceCommandLot3CheckBox.Checked;
            config.VoiceCommandLot3 = this.voiceCommandLot3ComboBox.Text;
            config.VoiceCommandConfidenceLot3 = (int)this.voiceCommandConfidenceLot3Nud.Value;
            config.VoiceCommandTargetLot3 = this.voiceCommandTargetLot3TextBox.Text;

            // Lot slot 4, same layout.
            config.IsVoiceCommandLot4 = this.isVoiceCommandLot4CheckBox.Checked;
            config.VoiceCommandLot4 = this.voiceCommandLot4ComboBox.Text;
            config.VoiceCommandConfidenceLot4 = (int)this.voiceCommandConfidenceLot4Nud.Value;
            config.VoiceCommandTargetLot4 = this.voiceCommandTargetLot4TextBox.Text;

            // Lot slot 5, same layout.
            config.IsVoiceCommandLot5 = this.isVoiceCommandLot5CheckBox.Checked;
            config.VoiceCommandLot5 = this.voiceCommandLot5ComboBox.Text;
            config.VoiceCommandConfidenceLot5 = (int)this.voiceCommandConfidenceLot5Nud.Value;
            config.VoiceCommandTargetLot5 = this.voiceCommandTargetLot5TextBox.Text;

            // Lot slot 6, same layout.
            config.IsVoiceCommandLot6 = this.isVoiceCommandLot6CheckBox.Checked;
            config.VoiceCommandLot6 = this.voiceCommandLot6ComboBox.Text;
            config.VoiceCommandConfidenceLot6 = (int)this.voiceCommandConfidenceLot6Nud.Value;
            config.VoiceCommandTargetLot6 = this.voiceCommandTargetLot6TextBox.Text;

            // Lot slot 7, same layout.
            config.IsVoiceCommandLot7 = this.isVoiceCommandLot7CheckBox.Checked;
            config.VoiceCommandLot7 = this.voiceCommandLot7ComboBox.Text;
            config.VoiceCommandConfidenceLot7 = (int)this.voiceCommandConfidenceLot7Nud.Value;
            config.VoiceCommandTargetLot7 = this.voiceCommandTargetLot7TextBox.Text;

            // Lot slot 8, same layout.
            config.IsVoiceCommandLot8 = this.isVoiceCommandLot8CheckBox.Checked;
            config.VoiceCommandLot8 = this.voiceCommandLot8ComboBox.Text;
            config.VoiceCommandConfidenceLot8 = (int)this.voiceCommandConfidenceLot8Nud.Value;
            config.VoiceCommandTargetLot8 = this.voiceCommandTargetLot8TextBox.Text;

            // Lot slot 9 is the last lot slot; like the pair slots, it is written out by hand.
            config.IsVoiceCommandLot9 = this.isVoiceCommandLot9CheckBox.Checked;
            config.VoiceCommandLot9 = this.voiceCommandLot9ComboBox.Text;
            config.VoiceCommandConfidenceLot9 = (int)this.voiceCommandConfidenceLot9Nud.Value;
            config.VoiceCommandTargetLot9 = this.voiceCommandTargetLot9TextBox.Text;

            // The image path goes through the same ConvertToSpecialText step as the sound paths.
            config.VoiceCommandImagePath = ProjectUtility.ConvertToSpecialText(this.voiceCommandImageFileSelector.Path);
            config.IsVoiceCommandImage = voiceCommandImageCheckBox.Checked;
            // The cast binds to Value before the division, and dividing by 100d makes the result a
            // double. For example, 75 becomes 0.75, and 75.5 is first truncated to 75 and also
            // gives 0.75.
            config.VoiceCommandImageOpacity = (int)this.voiceCommandImageOpacityNumericUpDown.Value / 100d;

            // The background image uses the same path conversion and percentage-to-fraction
            // opacity rule as the voice command image.
            config.BackgroundImagePath = ProjectUtility.ConvertToSpecialText(this.backgroundImageFileSelector.Path);
            config.IsBackgroundImage = backgroundImageCheckBox.Checked;
            config.BackgroundImageOpacity = (int)this.backgroundImageOpacityNumericUpDown.Value / 100d;

            // The rate reader interval is whole seconds; the reader's source (bid, ask or profit)
            // is chosen further down from radio buttons.
            config.IsRateReader = isRateReaderCheckBox.Checked;
            config.RateReaderSeconds = (int)rateReaderSecondsNumericUpDown.Value;

            config.IsTerminalMessage = isTerminalMessageCheckBox.Checked;

            // The background image change interval is whole seconds, truncated from the up-down.
            config.BackgroundImageChangeSeconds = (int)this.backgroundImageChangeSecondsNud.Value;

            // IsOmakaseLotZero is a plain checkbox flag, separate from the per-group scores that
            // follow.
            config.IsOmakaseLotZero = omakaseLotZeroCheckBox.Checked;

            // The scores are grouped by a number from 0 to 4, and each group has its own set of
            // fields. Group 0 has three, groups 1 and 3 have seven, and groups 2 and 4 have six.
            // Each score is truncated to int.
            config.Omakase0YousumiScore = (int)this.Omakase0YousumiNud.Value;
            config.Omakase0LongScore = (int)this.Omakase0LongNud.Value;
            config.Omakase0ShortScore = (int)this.Omakase0ShortNud.Value;

            // Group 1 adds Nanpin, Close, CloseAll and Doten scores to the Yousumi, Long and Short
            // scores that every group has.
            config.Omakase1YousumiScore = (int)this.Omakase1YousumiNud.Value;
            config.Omakase1LongScore = (int)this.Omakase1LongNud.Value;
            config.Omakase1ShortScore = (int)this.Omakase1ShortNud.Value;
            config.Omakase1NanpinScore = (int)this.Omakase1NanpinNud.Value;
            config.Omakase1CloseScore = (int)this.Omakase1CloseNud.Value;
            config.Omakase1CloseAllScore = (int)this.Omakase1CloseAllNud.Value;
            config.Omakase1DotenScore = (int)this.Omakase1DotenNud.Value;

            // Group 2 splits close-all into long, short and overall scores instead of having
            // Nanpin or Doten.
            config.Omakase2YousumiScore = (int)this.Omakase2YousumiNud.Value;
            config.Omakase2LongScore = (int)this.Omakase2LongNud.Value;
            config.Omakase2ShortScore = (int)this.Omakase2ShortNud.Value;
            config.Omakase2LongCloseAllScore = (int)this.Omakase2LongCloseAllNud.Value;
            config.Omakase2ShortCloseAllScore = (int)this.Omakase2ShortCloseAllNud.Value;
            config.Omakase2CloseAllScore = (int)this.Omakase2CloseAllNud.Value;

            // Group 3 matches group 1 except that a Reverse score takes the place of the single
            // Close score.
            config.Omakase3YousumiScore = (int)this.Omakase3YousumiNud.Value;
            config.Omakase3LongScore = (int)this.Omakase3LongNud.Value;
            config.Omakase3ShortScore = (int)this.Omakase3ShortNud.Value;
            config.Omakase3NanpinScore = (int)this.Omakase3NanpinNud.Value;
            config.Omakase3ReverseScore = (int)this.Omakase3ReverseNud.Value;
            config.Omakase3CloseAllScore = (int)this.Omakase3CloseAllNud.Value;
            config.Omakase3DotenScore = (int)this.Omakase3DotenNud.Value;

            // Group 4 has the same six fields as group 2.
            config.Omakase4YousumiScore = (int)this.Omakase4YousumiNud.Value;
            config.Omakase4LongScore = (int)this.Omakase4LongNud.Value;
            config.Omakase4ShortScore = (int)this.Omakase4ShortNud.Value;
            config.Omakase4LongCloseAllScore = (int)this.Omakase4LongCloseAllNud.Value;
            config.Omakase4ShortCloseAllScore = (int)this.Omakase4ShortCloseAllNud.Value;
            config.Omakase4CloseAllScore = (int)this.Omakase4CloseAllNud.Value;

            // This is read from a label's Visible, not from a checkbox. In WinForms, Visible
            // returns false when the label or any parent is not shown, so calling this method
            // while the window is hidden stores false here.
            config.IsHiddenReverseMode = this.reverseLabel.Visible;
            // These flags choose which elements can be selected, one flag per element type.
            config.EnabledSelectPair = this.enabledSelectPairCheckBox.Checked;
            config.EnabledSelectBidAsk = this.enabledSelectBidAskCheckBox.Checked;
            config.EnabledSelectCloseAll = this.enabledSelectCloseAllCheckBox.Checked;
            config.EnabledSelectDoten = this.enabledSelectDotenCheckBox.Checked;
            config.EnabledSelectStraddling = this.enabledSelectStraddlingCheckBox.Checked;

            // IsOrderImage and IsTerminalOrderImage are stored next to, but separately from, the
            // per-outcome image settings below.
            config.IsOrderImage = this.isOrderImageCheckBox.Checked;
            config.IsTerminalOrderImage = this.isTerminalOrderImageCheckBox.Checked;

            // Each outcome image (success, failure, plus, minus, zero, yousumi) stores four
            // values. They are an enable flag, a converted path, an opacity fraction (0 to 100
            // becomes 0.0 to 1.0) and a display time in seconds.
            config.IsSuccessImage = this.isSuccessImageCheckBox.Checked;
            config.SuccessImagePath = ProjectUtility.ConvertToSpecialText(successImageFileSelector.Path);
            config.SuccessImageOpacity = (int)this.successImageOpacityNumericUpDown.Value / 100d;
            config.SuccessImageSeconds = (int)this.successImageSecondsNumericUpDown.Value;

            // Same four-value layout for the failure image.
            config.IsFailureImage = this.isFailureImageCheckBox.Checked;
            config.FailureImagePath = ProjectUtility.ConvertToSpecialText(failureImageFileSelector.Path);
            config.FailureImageOpacity = (int)this.failureImageOpacityNumericUpDown.Value / 100d;
            config.FailureImageSeconds = (int)this.failureImageSecondsNumericUpDown.Value;

            // Same four-value layout for the plus image.
            config.IsPlusImage = this.isPlusImageCheckBox.Checked;
            config.PlusImagePath = ProjectUtility.ConvertToSpecialText(plusImageFileSelector.Path);
            config.PlusImageOpacity = (int)this.plusImageOpacityNumericUpDown.Value / 100d;
            config.PlusImageSeconds = (int)this.plusImageSecondsNumericUpDown.Value;

            // Same four-value layout for the minus image.
            config.IsMinusImage = this.isMinusImageCheckBox.Checked;
            config.MinusImagePath = ProjectUtility.ConvertToSpecialText(minusImageFileSelector.Path);
            config.MinusImageOpacity = (int)this.minusImageOpacityNumericUpDown.Value / 100d;
            config.MinusImageSeconds = (int)this.minusImageSecondsNumericUpDown.Value;

            // Same four-value layout for the zero image.
            config.IsZeroImage = this.isZeroImageCheckBox.Checked;
            config.ZeroImagePath = ProjectUtility.ConvertToSpecialText(zeroImageFileSelector.Path);
            config.ZeroImageOpacity = (int)this.zeroImageOpacityNumericUpDown.Value / 100d;
            config.ZeroImageSeconds = (int)this.zeroImageSecondsNumericUpDown.Value;

            // Same four-value layout for the yousumi image, the last of the six.
            config.IsYousumiImage = this.isYousumiImageCheckBox.Checked;
            config.YousumiImagePath = ProjectUtility.ConvertToSpecialText(yousumiImageFileSelector.Path);
            config.YousumiImageOpacity = (int)this.yousumiImageOpacityNumericUpDown.Value / 100d;
            config.YousumiImageSeconds = (int)this.yousumiImageSecondsNumericUpDown.Value;

            // A block of unrelated behaviour flags, each copied straight from its checkbox.
            config.EnabledMaximizeButton = this.enabledMaximizeButtoncheckBox.Checked;
            config.EnabledCommand = this.commandCheckBox.Checked;
            config.EnabledFileCommand = this.fileCommandCheckBox.Checked;
            config.EnabledQuickClose = enabledQuickCloseCheckBox.Checked;
            config.IsTerminalChange = this.isTerminalChangeCheckBox.Checked;
            config.IsSoundObjectRenew = this.isSoundObjectRenewCheckBox.Checked;
            config.IsPositionViewLeft = this.isPositionViewLeftCheckBox.Checked;
            config.EnabledStraddlingClose = this.isStraddlingCloseCheckBox.Checked;
            config.IsOptionWindowPosition = this.isOptionWindowPositionCheckBox.Checked;
            config.IsVoiceCommandInitializeMessage = this.isVoiceCommandInitializeMessageCheckBox.Checked;
            config.IsTsuigekiNanpinDoNotJudge = this.isTsuigekiNanpinDoNotJudgeCheckBox.Checked;

            config.IsEntryPositionHidden = this.isEntryPositionHiddenCheckBox.Checked;

            config.IsRateEqualityLarge = this.isRateEqualityLargeCheckBox.Checked;

            config.IsEAVersionCheck = this.isEAVersionCheckCheckBox.Checked;

            // If no ShowPlusMode item is selected, the previous mode stays in config.
            if (showPlusComboBox.SelectedItem != null)
            {
                config.ShowPlusMode = EnumHelper.TextToEnum<ShowPlusMode>((string)showPlusComboBox.SelectedItem);
            }

            // The first checked button in this order wins. If none of the five named buttons is
            // checked, UseTheme is stored, so UseTheme also covers the case where no button is
            // checked at all.
            if(this.rateShowTypeEmphasis1RadioButton.Checked)
            {
                config.RateShowType = RateShowType.Emphasis1;
            }
            else if(this.rateShowTypeEmphasis2RadioButton.Checked)
            {
                config.RateShowType = RateShowType.Emphasis2;
            }
            else if (this.rateShowTypeEmphasis3RadioButton.Checked)
            {
                config.RateShowType = RateShowType.Emphasis3;
            }
            else if (this.rateShowTypeEmphasis4RadioButton.Checked)
            {
                config.RateShowType = RateShowType.Emphasis4;
            }
            else if (this.rateShowTypeEqualityRadioButton.Checked)
            {
                config.RateShowType = RateShowType.Equality;
            }
            else
            {
                config.RateShowType = RateShowType.UseTheme;
            }

            // Comma and Space are tested explicitly. Every other state, including no button
            // checked, stores Nothing.
            if (this.numberSeparatorCommaRadioButton.Checked)
            {
                config.NumberSeparator = NumberSeparator.Comma;
            }
            else if (this.numberSeparatorSpaceRadioButton.Checked)
            {
                config.NumberSeparator = NumberSeparator.Space;
            }
            else
            {
                config.NumberSeparator = NumberSeparator.Nothing;
            }

            // The flag is inverted relative to the button: the take-over button stores false, and
            // any other state of the group stores true.
            if (this.radioButtonNettingModeLimitStopTakeOver.Checked)
            {
                config.IsNettingModeLimitStopCancel = false;
            }
            else
            {
                config.IsNettingModeLimitStopCancel = true;
            }

            // A new list replaces the old one, so no stale entries survive. Entries keep the index
            // order of _pairTextBoxList and include empty strings; for example, nine text boxes
            // always give nine entries even if some are blank.
            config.ShortcutPairList = new List<string>();
            for (int i = 0; i < _pairTextBoxList.Count; i++)
            {
                config.ShortcutPairList.Add(_pairTextBoxList[i].Text);
            }

            // Built the same way as the pair list: one string per text box, in order, blanks
            // included.
            config.ShortcutLotList = new List<string>();
            for (int i = 0; i < _lotTextBoxList.Count; i++)
            {
                config.ShortcutLotList.Add(_lotTextBoxList[i].Text);
            }

            // One bool per checkbox in _visibleLotPanelCheckBoxList, so index i here matches index
            // i of the lot list above.
            config.VisibleLotPanelList = new List<bool>();
            for (int i = 0; i < _visibleLotPanelCheckBoxList.Count; i++)
            {
                config.VisibleLotPanelList.Add(_visibleLotPanelCheckBoxList[i].Checked);
            }

            //拡張コマンド
            config.ExtensionList = new List<ExtensionItem>();
            // ExtensionList always ends up the same length as _extensionPanelList, so slot indices
            // stay aligned with the panels.
            for (int i = 0; i < _extensionPanelList.Count; i++)
            {
                if(_extensionPanelList[i] != null)
                {
                    // The stored entry is whatever ExtensionItem the panel currently exposes.
                    config.ExtensionList.Add(_extensionPanelList[i].ExtensionItem);
                }
                else
                {
                    // A null panel slot is kept as a placeholder item with empty text and Enabled
                    // false, rather than being skipped. Skipping would shift every later extension
                    // down one index.
                    config.ExtensionList.Add(new ExtensionItem { Text = "", Enabled = false });
                }
            }

            // UseTheme and White are tested explicitly; Black is the fallback for every other
            // state, including no button checked.
            if (this.positionViewUseThemeRadioButton.Checked == true)
            {
                config.PositionViewStyle = PositionViewStyle.UseTheme;
            }
            else if (this.positionViewWhiteRadioButton.Checked == true)
            {
                config.PositionViewStyle = PositionViewStyle.White;
            }
            else
            {
                config.PositionViewStyle = PositionViewStyle.Black;
            }

            //ジャンプ順
            config.CenterPanelOrderList.Clear();

            // The list is cleared in place, not recreated, so config must already hold one. Items
            // are matched by exact display text; an item matching none of the four strings adds
            // nothing. The resulting order follows the current top-to-bottom order in
            // checkedListBox.
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                // Each item is cast to string, so the box must contain only strings or the cast
                // throws. The checked state of the same item sets the matching Visible flag. A
                // flag whose item is absent keeps its old value.
                if ((string)checkedListBox.Items[i] == "両建チェックボックス")
                {
                    config.CenterPanelOrderList.Add(CenterPanelOrder.Straddling);
                    config.VisibleStraddling = checkedListBox.GetItemChecked(i);

                }
                else if ((string)checkedListBox.Items[i] == "指値チェックボックス")
                {
                    config.CenterPanelOrderList.Add(CenterPanelOrder.Limit);
                    config.VisibleLimit = checkedListBox.GetItemChecked(i);
                }
                else if ((string)checkedListBox.Items[i] == "逆指チェックボックス")
                {
                    config.CenterPanelOrderList.Add(CenterPanelOrder.Stop);
                    config.VisibleStop = checkedListBox.GetItemChecked(i);
                }
                else if ((string)checkedListBox.Items[i] == "スプレッド")
                {
                    config.CenterPanelOrderList.Add(CenterPanelOrder.Spread);
                    config.VisibleSpread = checkedListBox.GetItemChecked(i);
                }
            }

            //メインパネル
            config.MainPanelOrderList.Clear();

            // Like the center panel, the main panel order is cleared in place and rebuilt from the
            // list box's current item order by exact text match. Unmatched items are skipped, and
            // no visibility flags are set here.
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if ((string)listBox.Items[i] == "通貨ペア")
                {
                    config.MainPanelOrderList.Add(MainPanelOrder.Pair);
                }
                else if ((string)listBox.Items[i] == "レート情報")
                {
                    config.MainPanelOrderList.Add(MainPanelOrder.RateInfo);
                }
                else if ((string)listBox.Items[i] == "全決済")
                {
                    config.MainPanelOrderList.Add(MainPanelOrder.Close);
                }
                else if ((string)listBox.Items[i] == "ポジション情報")
                {
                    config.MainPanelOrderList.Add(MainPanelOrder.PositionInfo);
                }
                else if ((string)listBox.Items[i] == "ロット数")
                {
                    config.MainPanelOrderList.Add(MainPanelOrder.Lot);
                }
            }

            // Bid and Ask are tested explicitly; Profit is stored for every other state of the
            // group.
            if(this.rateReaderBidRadioButton.Checked == true)
            {
                config.RateReaderType = RateReaderType.Bid;
            }
            else if (this.rateReaderAskRadioButton.Checked == true)
            {
                config.RateReaderType = RateReaderType.Ask;
            }
            else
            {
                config.RateReaderType = RateReaderType.Profit;
            }

            // Only the BouyomiChan button is tested; any other state stores Clipboard.
            if(this.readerOutputTypeBouyomiChanRadioButton.Checked == true)
            {
                config.ReaderOutputType = ReaderOutputType.BouyomiChan;
            }
            else
            {
                config.ReaderOutputType = ReaderOutputType.Clipboard;
            }

            // Each of the four order-button combos is parsed into OrderButtonType on its own. A
            // combo with no selection leaves that button's previous assignment unchanged, and
            // nothing here stops two buttons from getting the same type.
            if (leftButtonComboBox.SelectedItem != null)
            {
                config.LeftButton = EnumHelper.TextToEnum<OrderButtonType>((string)leftButtonComboBox.SelectedItem);
            }
            if (secondButtonComboBox.SelectedItem != null)
            {
                config.SecondButton = EnumHelper.TextToEnum<OrderButtonType>((string)secondButtonComboBox.SelectedItem);
            }
            if (firstButtonComboBox.SelectedItem != null)
            {
                config.FirstButton = EnumHelper.TextToEnum<OrderButtonType>((string)firstButtonComboBox.SelectedItem);
            }
            if (rightButtonComboBox.SelectedItem != null)
            {
                config.RightButton = EnumHelper.TextToEnum<OrderButtonType>((string)rightButtonComboBox.SelectedItem);
            }

            // The success and failure dialog flags come from checkboxes.
            config.IsSuccessDialog = isSuccessDialogCheckBox.Checked;
            config.IsFailureDialog = isFailureDialogCheckBox.Checked;
            // IsOrderDialog is not tied to any control; every call writes false.
            config.IsOrderDialog = false;

            // Reached on every path through the method, so callers always receive true when it
            // returns normally.
            return true;
        }
    }
}
