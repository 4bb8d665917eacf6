/*
 * Loads a Configuration into the option window's controls so the dialog shows the stored settings.
 * All of the work happens in the single method ToControls, and values flow from config properties
 * into control properties. Numbers are cast to decimal for NumericUpDown boxes or divided down for
 * track bars, and flags go to check boxes and radio buttons. Enum values become display text
 * through EnumHelper.GetText and are selected in combo boxes, and stored file paths pass through
 * ProjectUtility.ConvertFromSpecialText before reaching the file selectors. List settings fill
 * prebuilt control lists by index and rebuild checkedListBox and listBox. Statement order matters
 * where a control is written twice: visibleBidAndAskCloseAllcheckBox is first set from
 * VisibleBidAndAskCloseAll and later overwritten from the left and right button types, and
 * IsOrderDialog overrides the two dialog check boxes at the very end.
 */
namespace GarroNix.SpeedMT4
{
	partial class OptionWindow
	{
		/// <summary>
		/// config is read from the first statement on, so a null argument throws before any control
		/// changes. NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside
		/// Minimum..Maximum. Most assignments here are unguarded and nothing catches the exception,
		/// so one out-of-range stored number stops the method and every later control keeps its
		/// previous value. The two trailing widths are clamped only from above with Math.Min, and
		/// the three track bars sit in try/catch instead. closeButtonLargeSizeCheckBox and
		/// showReverseCheckBox hold the negation of their flags, so a checked box there means the
		/// stored flag is false.
		/// </summary>
		private void ToControls(Configuration config)
		{
			// スリッページ。
			this.slippageNumericUpDown.Value = (decimal)config.Slippage;
			// 指値幅。
			this.limitNumericUpDown.Value = (decimal)config.LimitPips;
			// 逆指幅。
			this.stopNumericUpDown.Value = (decimal)config.StopPips;
			// トレーリングストップ幅。
			this.trailingStopNumericUpDown.Value = System.Math.Min((decimal)config.TrailingStopPips, this.trailingStopNumericUpDown.Maximum);
			// トレーリングリミット幅。
			this.trailingLimitNumericUpDown.Value = System.Math.Min((decimal)config.TrailingLimitPips, this.trailingLimitNumericUpDown.Maximum);
			// スピンロット幅。
			this.spinLotNumericUpDown.Value = (decimal)config.SpinLot;

			// 音を鳴らすか。
			this.isSoundCheckBox.Checked = config.IsSound;
			// ウィンドウタイトルに情報を表示する。
			this.windowInfoCheckBox.Checked = config.IsWindowInfo;
			// テーマ名。
			this.themeComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.Theme);

			// 音量。
			try
			{
				// TrackBar.Value throws ArgumentOutOfRangeException outside the bar's
				// Minimum..Maximum. The empty catch swallows it, so a stored volume out of range
				// leaves the bar at its previous position and the method goes on loading the
				// remaining settings instead of stopping here.
				this.soundVolumeTrackBar.Value = config.SoundVolume;
			}
			catch
			{
			}

			// ウィンドウサイズを自動変更する。
			this.windowReseizeCheckBox.Checked = config.IsWindowResize;

			// レート更新頻度。
			try
			{
				// The setting is in milliseconds but the track bar counts steps of 10 ms, so the
				// value is divided by 10 with integer division. For example, 250 gives position 25
				// and 255 also gives 25, because the remainder is dropped. A result outside the
				// bar's range is swallowed by the catch below and leaves the bar unchanged.
				this.rateIntervalTrackBar.Value = config.RateIntervalMillisecond / 10;
			}
			catch
			{
			}

			// 成功音。
			this.successSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.SuccessSoundPath);
			// 失敗音。
			this.failureSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.FailureSoundPath);
			// 警告音。
			this.alertSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.AlertSoundPath);
			// 応答音。
			this.responseSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.ResponseSoundPath);
			// 認識不能音。
			this.invalidSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.InvalidSoundPath);
			// 資産増加音。
			this.plusSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.PlusSoundPath);
			// 資産減少音。
			this.minusSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.MinusSoundPath);
			// 資産横這音。
			this.zeroSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.ZeroSoundPath);
			// 余剰拘束音。
			this.yousumiSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.YousumiSoundPath);
			// セレクト音。
			this.selectSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.SelectSoundPath);
			// 成功音（ターミナルの売買メッセージ判定）。
			this.successTerminalSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.SuccessTerminalSoundPath);
			// 資産増加音（ターミナルの口座情報判定）。
			this.plusTerminalSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.PlusTerminalSoundPath);
			// 資産減少音（ターミナルの口座情報判定）。
			this.minusTerminalSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.MinusTerminalSoundPath);
			// 資産横這音（ターミナルの口座情報判定）。
			this.zeroTerminalSoundFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.ZeroTerminalSoundPath);

			// 成功緑。
			this.successSoundCheckBox.Checked = config.IsSuccessSound;
			// 失敗赤。
			this.failureSoundCheckBox.Checked = config.IsFailureSound;
			// 警告橙。
			this.alertSoundCheckBox.Checked = config.IsAlertSound;
			// 応答黄。
			this.responseSoundCheckBox.Checked = config.IsResponseSound;
			// 認識不能青。
			this.invalidSoundCheckBox.Checked = config.IsInvalidSound;
			// 資産増加青。
			this.plusSoundCheckBox.Checked = config.IsPlusSound;
			// 資産減少桃。
			this.minusSoundCheckBox.Checked = config.IsMinusSound;
			// 資産横這黄。
			this.zeroSoundCheckBox.Checked = config.IsZeroSound;
			// 余剰拘束紫。
			this.yousumiSoundCheckBox.Checked = config.IsYousumiSound;
			// セレクトグレー。
			this.selectSoundCheckBox.Checked = config.IsSelectSound;
			// 成功音（ターミナルの売買メッセージ判定）。
			this.successTerminalSoundCheckBox.Checked = config.IsSuccessTerminalSound;
			// 資産増加音（ターミナルの口座情報判定）。
			this.plusTerminalSoundCheckBox.Checked = config.IsPlusTerminalSound;
			// 資産減少音（ターミナルの口座情報判定）。
			this.minusTerminalSoundCheckBox.Checked = config.IsMinusTerminalSound;
			// 資産横這音（ターミナルの口座情報判定）。
			this.zeroTerminalSoundCheckBox.Checked = config.IsZeroTerminalSound;

			// 成功音量緑。
			this.successSoundNumericUpDown.Value = (decimal)config.SuccessSoundVolume;
			// 失敗音量赤。
			this.failureSoundNumericUpDown.Value = (decimal)config.FailureSoundVolume;
			// 警告音量橙。
			this.alertSoundNumericUpDown.Value = (decimal)config.AlertSoundVolume;
			// 応答音量黄。
			this.responseSoundNumericUpDown.Value = (decimal)config.ResponseSoundVolume;
			// 認識不能音量青。
			this.invalidSoundNumericUpDown.Value = (decimal)config.InvalidSoundVolume;
			// 資産増加音量青。
			this.plusSoundNumericUpDown.Value = (decimal)config.PlusSoundVolume;
			// 資産減少音量桃。
			this.minusSoundNumericUpDown.Value = (decimal)config.MinusSoundVolume;
			// 資産横這音量黄。
			this.zeroSoundNumericUpDown.Value = (decimal)config.ZeroSoundVolume;
			// 余剰拘束音量紫。
			this.yousumiSoundNumericUpDown.Value = (decimal)config.YousumiSoundVolume;
			// セレクト音量グレー。
			this.selectSoundNumericUpDown.Value = (decimal)config.SelectSoundVolume;
			// 成功音量（ターミナルの売買メッセージ判定）。
			this.successTerminalSoundNumericUpDown.Value = (decimal)config.SuccessTerminalSoundVolume;
			// 資産増加音量（ターミナルの口座情報判定）。
			this.plusTerminalSoundNumericUpDown.Value = (decimal)config.PlusTerminalSoundVolume;
			// 資産減少音量（ターミナルの口座情報判定）。
			this.minusTerminalSoundNumericUpDown.Value = (decimal)config.MinusTerminalSoundVolume;
			// 資産横這音量（ターミナルの口座情報判定）。
			this.zeroTerminalSoundNumericUpDown.Value = (decimal)config.ZeroTerminalSoundVolume;


			// 買値と売値の成行決済ボタンを共用する。
			this.visibleBidAndAskCloseAllcheckBox.Checked = config.VisibleBidAndAskCloseAll;

			// ターミナルのIDを表示する。
			this.visibleTerminalIDCheckBox.Checked = config.VisibleTerminalID;
			// ターミナルが変わったら通貨ペアをリセットする。
			this.resetPairCheckBox.Checked = config.ResetPairWhenTerminalChange;
			// 拡張機能を使う。
			this.enabledExtensionCheckBox.Checked = config.EnabledExtension;

			// 含み益にスワップ損益を含めます。
			this.includeSwapCheckBox.Checked = config.IncludeSwapInProfit;
			// 含み益にコミッション損益を含めます。
			this.includeCommissionCheckBox.Checked = config.IncludeCommissionInProfit;

			// ホイールでロットの値を変更する。
			this.wheelLotCheckBox.Checked = config.AllowWheelLotChange;
			// ホイールロット量。
			this.wheelLotNumericUpDown.Value = (decimal)config.WheelLot;

			// 両建チェックボックスにチェック。
			this.straddlingCheckBox.Checked = config.IsStraddling;
			// 指値チェックボックスにチェック。
			this.limitCheckBox.Checked = config.IsLimit;
			// 逆指チェックボックスにチェック。
			this.stopCheckBox.Checked = config.IsStop;
			// トレーリングストップチェックボックスにチェック。
			this.isTrailingStopCheckBox.Checked = config.IsTrailingStop;
			// トレーリングリミットチェックボックスにチェック。
			this.isTrailingLimitCheckBox.Checked = config.IsTrailingLimit;

			// 通貨ペアパネル1を表示。
			this.visiblePairPanelCheckBox1.Checked = config.VisiblePairPanel1;
			// 通貨ペアパネル2を表示。
			this.visiblePairPanelCheckBox2.Checked = config.VisiblePairPanel2;
			// ロットパネル表示を表示。
			this.visibleLotPanelCheckBox.Checked = config.VisibleLotPanel;

			// ウィンドウの表示位置を記憶しない。
			this.windowPositionCheckBox.Checked = config.IsWindowPosition;

			// ポジションを表示する。
			this.enabledPositionViewCheckBox.Checked = config.EnabledPositionView;

			// ポジションビュー領域の幅。
			try
			{
				// This uses the same scaling as the rate interval: the stored added width is
				// divided by 10 with integer division, so 120 gives position 12 and 125 also gives
				// 12. An out-of-range result is dropped by the empty catch, and the bar keeps its
				// previous position.
				this.positionViewTrackBar.Value = config.PositionViewAddingWidth / 10;
			}
			catch
			{
			}

			// ポジションビュー列数を増やす。
			this.positionViewColumnCheckBox.Checked = config.IsPositionViewColumn;


			// レート変更向きモード。
			this.rateChangeArrowComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.RateChangeArrowMode);

			// レート変更色モード。
			this.rateChangeFlashingComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.RateChangeFlashingMode);
			// These are the display durations that go with the arrow and flashing modes selected
			// just above. They are copied as milliseconds without scaling, unlike the track bars.
			// They also have no try/catch, so a value outside either box's range ends the method
			// here.
			this.showArrowNumericUpDown.Value = (decimal)config.ShowArrowMilliseconds;
			this.showFlashingNumericUpDown.Value = (decimal)config.ShowFlashingMilliseconds;

			// シグネーチャー有りのEAと違うバージョン同士でもオーダの送信を可能にする。
			this.allowOrderCheckBox.Checked = config.AllowOrderWhenSameVersion;

			// ターミナルの通貨ペアを使用する。
			this.UseTerminalPairCheckBox.Checked = config.UseTerminalPair;

			// 通貨ペア変更を無視する。
			this.disablePairChangeCheckBox.Checked = config.DisablePairChange;

			// トレーリングストップパネルを表示。
			this.visibleTrailingStopPanelCheckBox.Checked = config.VisibleTrailingStopPanel;

			// トレーリングリミットパネルを表示。
			this.visibleTrailingLimitPanelCheckBox.Checked = config.VisibleTrailingLimitPanel;

			// 全ての通貨ペアを使用する。
			this.enabledAllPairCheckBox.Checked = config.EnabledAllPair;

			// 両建テキスト。
			this.straddlingSignageComboBox.Text = config.StraddlingSignage;
			// スプレッドテキスト。
			this.spreadSignageComboBox.Text = config.SpreadSignage;
			// 指値テキスト。
			this.limitSignageComboBox.Text = config.LimitSignage;
			// 逆指テキスト。
			this.stopSignageComboBox.Text = config.StopSignage;
			// トレーリングリミットテキスト。
			this.trailingLimitSignageComboBox.Text = config.TrailingLimitSignage;
			// トレーリングストップテキスト。
			this.trailingStopSignageComboBox.Text = config.TrailingStopSignage;
			// Bidテキスト。
			this.bidSignageComboBox.Text = config.BidSignage;
			// Askテキスト。
			this.askSignageComboBox.Text = config.AskSignage;
			// BidPositionテキスト。
			this.bidPositionSignageComboBox.Text = config.BidPositionSignage;
			// AskPositionテキスト。
			this.askPositionSignageComboBox.Text = config.AskPositionSignage;
			// Hiddenテキスト。
			this.hiddenSignageComboBox.Text = config.HiddenSignage;

			// ショートカットを有効にする。
			this.enabledShortcutCheckBox.Checked = config.EnabledShortcut;
			// 発注ショートカットを表示する。
			this.enabledShortcutOpenCheckBox.Checked = config.EnabledShortcutOpen;
			// ロット変更ショートカットを表示する。
			this.enabledShortcutLotCheckBox.Checked = config.EnabledShortcutLot;
			// 決済ショートカットを表示する。
			this.enabledShortcutCloseCheckBox.Checked = config.EnabledShortcutClose;

			// 決済確認を表示する。
			this.visibleCloseConfirmCheckBox.Checked = config.VisibleCloseConfirm;

			// ポジションのロット数を表示する。
			this.visiblePositionLotCheckBox.Checked = config.VisiblePositionLot;
			// ポジションの評価レートを表示する。
			this.visiblePositionRateCheckBox.Checked = config.VisiblePositionRate;
			// ポジションのpipsを表示する。
			this.visiblePositionPipsCheckBox.Checked = config.VisiblePositionPips;
			// ポジションの評価損益を表示する。
			this.visiblePositionProfitCheckBox.Checked = config.VisiblePositionProfit;

			// 利確と損切のpipsを表示する。
			this.visibleProfitAndLossCheckBox.Checked = config.VisibleProfitAndLoss;

			// ヒストリービュー列数を増やす。
			this.isHistoryViewColumnCheckBox.Checked = config.IsHistoryViewColumn;

			// ヒストリービュー最大行数。
			this.historyViewMaxRowCountNumericUpDown.Value = (decimal)config.HistoryViewMaxRowCount;

			// 決済ボタン大きさが倍可変した部分。
			this.closeButtonLargeSizeCheckBox.Checked = !config.CloseButtonLargeSize;

			// 範囲オーバーチェックを表示する。
			this.isDisplayOutOfRangeCheckCheckBox.Checked = config.IsDisplayOutOfRangeCheck;

			// タイムアウト秒。
			this.timeoutSecondNumericUpDown.Value = (decimal)config.TimeoutSecond;

			// 見直し間隔ミリ秒。
			this.intervalMillisecondNumericUpDown.Value = (decimal)config.IntervalMillisecond;


			// ロット数をアプリケーション起動時にリセットする。
			this.isLotResetApplicationStartCheckBox.Checked = config.IsLotResetApplicationStart;
			// ロット数をターミナル切替時にリセットする。
			this.isLotResetTerminalChangeCheckBox.Checked = config.IsLotResetTerminalChange;
			// ロット数を通貨ペア切替時にリセットする。
			this.isLotResetPairChangeCheckBox.Checked = config.IsLotResetPairChange;
			// ロット数を全決済時にリセットする。
			this.isLotResetCloseAllCheckBox.Checked = config.IsLotResetCloseAll;

			// 決済時のリセット系オプションをアプリケーション起動時にリセットする。
			this.isProfitCloseResetApplicationStartCheckBox.Checked = config.IsProfitCloseResetApplicationStart;
			// 決済時のリセット系オプションをターミナル切替時にリセットする。
			this.isProfitCloseResetTerminalChangeCheckBox.Checked = config.IsProfitCloseResetTerminalChange;
			// 決済時のリセット系オプションを通貨ペア切替時にリセットする。
			this.isProfitCloseResetPairChangeCheckBox.Checked = config.IsProfitCloseResetPairChange;
			// 決済時のリセット系オプションを全決済時にリセットする。
			this.isProfitCloseResetCloseAllCheckBox.Checked = config.IsProfitCloseResetCloseAll;

			// ターミナルのリバースモードを使用します。
			this.reverseCheckBox.Checked = config.ReverseMode;

			// ボタンの大きさを変えたら鍵をかける。
			this.closeLockCheckBox.Checked = config.IsCloseLock;

			// ターミナルテキストにリバースの文字列を表示しない。
			this.showReverseCheckBox.Checked = !config.ShowTitleReverseMode;

			// ポジションの並び順を動的に並び替えます
			this.realtimeSortCheckBox.Checked = config.RealtimeSort;

			// ポジションビューのヘッダ文字を長くするか
			this.positionViewHeaderLongCheckBox.Checked = config.PositionViewHeaderLong;

			// 音声コマンドを有効にする。
			this.isVoiceCommandCheckBox.Checked = config.IsVoiceCommand;

			// 発注と決済に利用した音声コマンドを一定秒数使用できなくする
			this.voiceCommandCallSecondsNud.Value = (decimal)config.VoiceCommandCallSeconds;

			// 発注や決済後、通常の応答メッセージではなくターミナルメッセージを読み上げるようになる。
			this.isVoiceCommandCallEndCheckBox.Checked = config.IsVoiceCommandCallEnd;

			// 鍵がかかった状態でも音声コマンドを利用する
			this.voiceCommandIgnoreLockCheckBox.Checked = config.IsVoiceCommandIgnoreLock;

			// From here each voice command is loaded as the same triple, and the three controls of
			// one command are set together. The enable check box comes first. The phrase is
			// assigned through the combo box's Text, whereas the enum-backed combo boxes above go
			// through EnumHelper.GetText and SelectedItem. The confidence threshold goes to a
			// NumericUpDown.
			this.isVoiceCommandCallCheckBox.Checked = config.IsVoiceCommandCall;
			this.voiceCommandCallComboBox.Text = config.VoiceCommandCall;
			// The confidence is cast to decimal with no clamping. Like every unguarded
			// NumericUpDown assignment in this method, it must lie inside the box's range or
			// loading stops at this line.
			this.voiceCommandConfidenceCallNud.Value = (decimal)config.VoiceCommandConfidenceCall;

			// Each command reads three separately named properties: the Is flag, the phrase and
			// the VoiceCommandConfidence value. A new command therefore needs all three
			// properties, three controls and a matching block here.
			this.isVoiceCommandInvalidCheckBox.Checked = config.IsVoiceCommandInvalid;
			this.voiceCommandInvalidComboBox.Text = config.VoiceCommandInvalid;
			this.voiceCommandConfidenceInvalidNud.Value = (decimal)config.VoiceCommandConfidenceInvalid;

			this.isVoiceCommandContinuousCheckBox.Checked = config.IsVoiceCommandContinuous;
			this.voiceCommandContinuousComboBox.Text = config.VoiceCommandContinuous;
			this.voiceCommandConfidenceContinuousNud.Value = (decimal)config.VoiceCommandConfidenceContinuous;

			// The Bid and Ask blocks are separate from the later BidCloseAll, AskCloseAll, BidRate
			// and AskRate blocks. Each reads its own properties, and no control is shared between
			// commands.
			this.isVoiceCommandBidCheckBox.Checked = config.IsVoiceCommandBid;
			this.voiceCommandBidComboBox.Text = config.VoiceCommandBid;
			this.voiceCommandConfidenceBidNud.Value = (decimal)config.VoiceCommandConfidenceBid;

			this.isVoiceCommandAskCheckBox.Checked = config.IsVoiceCommandAsk;
			this.voiceCommandAskComboBox.Text = config.VoiceCommandAsk;
			this.voiceCommandConfidenceAskNud.Value = (decimal)config.VoiceCommandConfidenceAsk;

			this.isVoiceCommandCloseAllCheckBox.Checked = config.IsVoiceCommandCloseAll;
			this.voiceCommandCloseAllComboBox.Text = config.VoiceCommandCloseAll;
			this.voiceCommandConfidenceCloseAllNud.Value = (decimal)config.VoiceCommandConfidenceCloseAll;

			this.isVoiceCommandDotenCheckBox.Checked = config.IsVoiceCommandDoten;
			this.voiceCommandDotenComboBox.Text = config.VoiceCommandDoten;
			this.voiceCommandConfidenceDotenNud.Value = (decimal)config.VoiceCommandConfidenceDoten;

			this.isVoiceCommandOmakaseCheckBox.Checked = config.IsVoiceCommandOmakase;
			this.voiceCommandOmakaseComboBox.Text = config.VoiceCommandOmakase;
			this.voiceCommandConfidenceOmakaseNud.Value = (decimal)config.VoiceCommandConfidenceOmakase;

			this.isVoiceCommandPositionCheckBox.Checked = config.IsVoiceCommandPosition;
			this.voiceCommandPositionComboBox.Text = config.VoiceCommandPosition;
			this.voiceCommandConfidencePositionNud.Value = (decimal)config.VoiceCommandConfidencePosition;

			this.isVoiceCommandBalanceAndCreditCheckBox.Checked = config.IsVoiceCommandBalanceAndCredit;
			this.voiceCommandBalanceAndCreditComboBox.Text = config.VoiceCommandBalanceAndCredit;
			this.voiceCommandConfidenceBalanceAndCreditNud.Value = (decimal)config.VoiceCommandConfidenceBalanceAndCredit;

			this.isVoiceCommandNanpinCheckBox.Checked = config.IsVoiceCommandNanpin;
			this.voiceCommandNanpinComboBox.Text = config.VoiceCommandNanpin;
			this.voiceCommandConfidenceNanpinNud.Value = (decimal)config.VoiceCommandConfidenceNanpin;

			this.isVoiceCommandTsuigekiCheckBox.Checked = config.IsVoiceCommandTsuigeki;
			this.voiceCommandTsuigekiComboBox.Text = config.VoiceCommandTsuigeki;
			this.voiceCommandConfidenceTsuigekiNud.Value = (decimal)config.VoiceCommandConfidenceTsuigeki;

			this.isVoiceCommandTsuigekiNanpinCheckBox.Checked = config.IsVoiceCommandTsuigekiNanpin;
			this.voiceCommandTsuigekiNanpinComboBox.Text = config.VoiceCommandTsuigekiNanpin;
			this.voiceCommandConfidenceTsuigekiNanpinNud.Value = (decimal)config.VoiceCommandConfidenceTsuigekiNanpin;

			this.isVoiceCommandStraddlingCheckBox.Checked = config.IsVoiceCommandStraddling;
			this.voiceCommandStraddlingComboBox.Text = config.VoiceCommandStraddling;
			this.voiceCommandConfidenceStraddlingNud.Value = (decimal)config.VoiceCommandConfidenceStraddling;

			this.isVoiceCommandDoubleUpCheckBox.Checked = config.IsVoiceCommandDoubleUp;
			this.voiceCommandDoubleUpComboBox.Text = config.VoiceCommandDoubleUp;
			this.voiceCommandConfidenceDoubleUpNud.Value = (decimal)config.VoiceCommandConfidenceDoubleUp;

			this.isVoiceCommandAllCloseCheckBox.Checked = config.IsVoiceCommandAllClose;
			this.voiceCommandAllCloseComboBox.Text = config.VoiceCommandAllClose;
			this.voiceCommandConfidenceAllCloseNud.Value = (decimal)config.VoiceCommandConfidenceAllClose;

			this.isVoiceCommandQuickAllCloseCheckBox.Checked = config.IsVoiceCommandQuickAllClose;
			this.voiceCommandQuickAllCloseComboBox.Text = config.VoiceCommandQuickAllClose;
			this.voiceCommandConfidenceQuickAllCloseNud.Value = (decimal)config.VoiceCommandConfidenceQuickAllClose;

			this.isVoiceCommandQuickCloseCheckBox.Checked = config.IsVoiceCommandQuickClose;
			this.voiceCommandQuickCloseComboBox.Text = config.VoiceCommandQuickClose;
			this.voiceCommandConfidenceQuickCloseNud.Value = (decimal)config.VoiceCommandConfidenceQuickClose;

			this.isVoiceCommandStraddlingCloseCheckBox.Checked = config.IsVoiceCommandStraddlingClose;
			this.voiceCommandStraddlingCloseComboBox.Text = config.VoiceCommandStraddlingClose;
			this.voiceCommandConfidenceStraddlingCloseNud.Value = (decimal)config.VoiceCommandConfidenceStraddlingClose;

			this.isVoiceCommandBidCloseAllCheckBox.Checked = config.IsVoiceCommandBidCloseAll;
			this.voiceCommandBidCloseAllComboBox.Text = config.VoiceCommandBidCloseAll;
			this.voiceCommandConfidenceBidCloseAllNud.Value = (decimal)config.VoiceCommandConfidenceBidCloseAll;

			this.isVoiceCommandAskCloseAllCheckBox.Checked = config.IsVoiceCommandAskCloseAll;
			this.voiceCommandAskCloseAllComboBox.Text = config.VoiceCommandAskCloseAll;
			this.voiceCommandConfidenceAskCloseAllNud.Value = (decimal)config.VoiceCommandConfidenceAskCloseAll;

			this.isVoiceCommandQuickDotenCheckBox.Checked = config.IsVoiceCommandQuickDoten;
			this.voiceCommandQuickDotenComboBox.Text = config.VoiceCommandQuickDoten;
			this.voiceCommandConfidenceQuickDotenNud.Value = (decimal)config.VoiceCommandConfidenceQuickDoten;

			this.isVoiceCommandRikakuCheckBox.Checked = config.IsVoiceCommandRikaku;
			this.voiceCommandRikakuComboBox.Text = config.VoiceCommandRikaku;
			this.voiceCommandConfidenceRikakuNud.Value = (decimal)config.VoiceCommandConfidenceRikaku;

			this.isVoiceCommandSongiriCheckBox.Checked = config.IsVoiceCommandSongiri;
			this.voiceCommandSongiriComboBox.Text = config.VoiceCommandSongiri;
			this.voiceCommandConfidenceSongiriNud.Value = (decimal)config.VoiceCommandConfidenceSongiri;

			this.isVoiceCommandBidRateCheckBox.Checked = config.IsVoiceCommandBidRate;
			this.voiceCommandBidRateComboBox.Text = config.VoiceCommandBidRate;
			this.voiceCommandConfidenceBidRateNud.Value = (decimal)config.VoiceCommandConfidenceBidRate;

			this.isVoiceCommandAskRateCheckBox.Checked = config.IsVoiceCommandAskRate;
			this.voiceCommandAskRateComboBox.Text = config.VoiceCommandAskRate;
			this.voiceCommandConfidenceAskRateNud.Value = (decimal)config.VoiceCommandConfidenceAskRate;

			this.isVoiceCommandPairCheckBox.Checked = config.IsVoiceCommandPair;
			this.voiceCommandPairComboBox.Text = config.VoiceCommandPair;
			this.voiceCommandConfidencePairNud.Value = (decimal)config.VoiceCommandConfidencePair;

			this.isVoiceCommandLotCheckBox.Checked = config.IsVoiceCommandLot;
			this.voiceCommandLotComboBox.Text = config.VoiceCommandLot;
			this.voiceCommandConfidenceLotNud.Value = (decimal)config.VoiceCommandConfidenceLot;

			this.isVoiceCommandProfitCheckBox.Checked = config.IsVoiceCommandProfit;
			this.voiceCommandProfitComboBox.Text = config.VoiceCommandProfit;
			this.voiceCommandConfidenceProfitNud.Value = (decimal)config.VoiceCommandConfidenceProfit;

			this.isVoiceCommandAccountProfitCheckBox.Checked = config.IsVoiceCommandAccountProfit;
			this.voiceCommandAccountProfitComboBox.Text = config.VoiceCommandAccountProfit;
			this.voiceCommandConfidenceAccountProfitNud.Value = (decimal)config.VoiceCommandConfidenceAccountProfit;

			// The RateReader start, end, bid, ask and profit commands keep the same triple shape.
			// They are independent of isRateReaderCheckBox and rateReaderSecondsNumericUpDown,
			// which are loaded further down from IsRateReader and RateReaderSeconds.
			this.isVoiceCommandRateReaderStartCheckBox.Checked = config.IsVoiceCommandRateReaderStart;
			this.voiceCommandRateReaderStartComboBox.Text = config.VoiceCommandRateReaderStart;
			this.voiceCommandConfidenceRateReaderStartNud.Value = (decimal)config.VoiceCommandConfidenceRateReaderStart;

			this.isVoiceCommandRateReaderEndCheckBox.Checked = config.IsVoiceCommandRateReaderEnd;
			this.voiceCommandRateReaderEndComboBox.Text = config.VoiceCommandRateReaderEnd;
			this.voiceCommandConfidenceRateReaderEndNud.Value = (decimal)config.VoiceCommandConfidenceRateReaderEnd;

			this.isVoiceCommandRateReaderBidCheckBox.Checked = config.IsVoiceCommandRateReaderBid;
			this.voiceCommandRateReaderBidComboBox.Text = config.VoiceCommandRateReaderBid;
			this.voiceCommandConfidenceRateReaderBidNud.Value = (decimal)config.VoiceCommandConfidenceRateReaderBid;

			this.isVoiceCommandRateReaderAskCheckBox.Checked = config.IsVoiceCommandRateReaderAsk;
			this.voiceCommandRateReaderAskComboBox.Text = config.VoiceCommandRateReaderAsk;
			this.voiceCommandConfidenceRateReaderAskNud.Value = (decimal)config.VoiceCommandConfidenceRateReaderAsk;

			this.isVoiceCommandRateReaderProfitCheckBox.Checked = config.IsVoiceCommandRateReaderProfit;
			this.voiceCommandRateReaderProfitComboBox.Text = config.VoiceCommandRateReaderProfit;
			this.voiceCommandConfidenceRateReaderProfitNud.Value = (decimal)config.VoiceCommandConfidenceRateReaderProfit;

			// The ChangePair1 to ChangePair9 blocks add a fourth control to the triple: a target
			// text box that receives VoiceCommandTargetChangePairN as plain text, with no
			// conversion or check here. Each of the nine blocks reads its own numbered properties.
			this.isVoiceCommandChangePair1CheckBox.Checked = config.IsVoiceCommandChangePair1;
			this.voiceCommandChangePair1ComboBox.Text = config.VoiceCommandChangePair1;
			this.voiceCommandConfidenceChangePair1Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair1;
			// The target text is copied verbatim. Assigning a null string to TextBox.Text leaves
			// the box empty.
			this.voiceCommandTargetChangePair1TextBox.Text = config.VoiceCommandTargetChangePair1;

			this.isVoiceCommandChangePair2CheckBox.Checked = config.IsVoiceCommandChangePair2;
			this.voiceCommandChangePair2ComboBox.Text = config.VoiceCommandChangePair2;
			this.voiceCommandConfidenceChangePair2Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair2;
			this.voiceCommandTargetChangePair2TextBox.Text = config.VoiceCommandTargetChangePair2;

			this.isVoiceCommandChangePair3CheckBox.Checked = config.IsVoiceCommandChangePair3;
			this.voiceCommandChangePair3ComboBox.Text = config.VoiceCommandChangePair3;
			this.voiceCommandConfidenceChangePair3Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair3;
			this.voiceCommandTargetChangePair3TextBox.Text = config.VoiceCommandTargetChangePair3;

			this.isVoiceCommandChangePair4CheckBox.Checked = config.IsVoiceCommandChangePair4;
			this.voiceCommandChangePair4ComboBox.Text = config.VoiceCommandChangePair4;
			this.voiceCommandConfidenceChangePair4Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair4;
			this.voiceCommandTargetChangePair4TextBox.Text = config.VoiceCommandTargetChangePair4;

			this.isVoiceCommandChangePair5CheckBox.Checked = config.IsVoiceCommandChangePair5;
			this.voiceCommandChangePair5ComboBox.Text = config.VoiceCommandChangePair5;
			this.voiceCommandConfidenceChangePair5Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair5;
			this.voiceCommandTargetChangePair5TextBox.Text = config.VoiceCommandTargetChangePair5;

			this.isVoiceCommandChangePair6CheckBox.Checked = config.IsVoiceCommandChangePair6;
			this.voiceCommandChangePair6ComboBox.Text = config.VoiceCommandChangePair6;
			this.voiceCommandConfidenceChangePair6Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair6;
			this.voiceCommandTargetChangePair6TextBox.Text = config.VoiceCommandTargetChangePair6;

			this.isVoiceCommandChangePair7CheckBox.Checked = config.IsVoiceCommandChangePair7;
			this.voiceCommandChangePair7ComboBox.Text = config.VoiceCommandChangePair7;
			this.voiceCommandConfidenceChangePair7Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair7;
			this.voiceCommandTargetChangePair7TextBox.Text = config.VoiceCommandTargetChangePair7;

			this.isVoiceCommandChangePair8CheckBox.Checked = config.IsVoiceCommandChangePair8;
			this.voiceCommandChangePair8ComboBox.Text = config.VoiceCommandChangePair8;
			this.voiceCommandConfidenceChangePair8Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair8;
			this.voiceCommandTargetChangePair8TextBox.Text = config.VoiceCommandTargetChangePair8;

			this.isVoiceCommandChangePair9CheckBox.Checked = config.IsVoiceCommandChangePair9;
			this.voiceCommandChangePair9ComboBox.Text = config.VoiceCommandChangePair9;
			this.voiceCommandConfidenceChangePair9Nud.Value = (decimal)config.VoiceCommandConfidenceChangePair9;
			this.voiceCommandTargetChangePair9TextBox.Text = config.VoiceCommandTargetChangePair9;

			// The Lot1 to Lot9 blocks use the same four-control shape as the pair blocks. The
			// target lot is held as text in VoiceCommandTargetLotN, not as a number, so it reaches
			// the text box without any formatting.
			this.isVoiceCommandLot1CheckBox.Checked = config.IsVoiceCommandLot1;
			this.voiceCommandLot1ComboBox.Text = config.VoiceCommandLot1;
			this.voiceCommandConfidenceLot1Nud.Value = (decimal)config.VoiceCommandConfidenceLot1;
			this.voiceCommandTargetLot1TextBox.Text = config.VoiceCommandTargetLot1;

			this.isVoiceCommandLot2CheckBox.Checked = config.IsVoiceCommandLot2;
			this.voiceCommandLot2ComboBox.Text = config.VoiceCommandLot2;
			this.voiceCommandConfidenceLot2Nud.Value = (decimal)config.VoiceCommandConfidenceLot2;
			this.voiceCommandTargetLot2TextBox.Text = config.VoiceCommandTargetLot2;

			this.isVoiceCommandLot3CheckBox.Checked = config.IsVoiceCommandLot3;
			this.voiceCommandLot3ComboBox.Text = config.VoiceCommandLot3;
			this.voiceCommandConfidenceLot3Nud.Value = (decimal)config.VoiceCommandConfidenceLot3;
			this.voiceCommandTargetLot3TextBox.Text = config.VoiceCommandTargetLot3;

			this.isVoiceCommandLot4CheckBox.Checked = config.IsVoiceCommandLot4;
			this.voiceCommandLot4ComboBox.Text = config.VoiceCommandLot4;
			this.voiceCommandConfidenceLot4Nud.Value = (decimal)config.VoiceCommandConfidenceLot4;
			this.voiceCommandTargetLot4TextBox.Text = config.VoiceCommandTargetLot4;

			this.isVoiceCommandLot5CheckBox.Checked = config.IsVoiceCommandLot5;
			this.voiceCommandLot5ComboBox.Text = config.VoiceCommandLot5;
			this.voiceCommandConfidenceLot5Nud.Value = (decimal)config.VoiceCommandConfidenceLot5;
			this.voiceCommandTargetLot5TextBox.Text = config.VoiceCommandTargetLot5;

			this.isVoiceCommandLot6CheckBox.Checked = config.IsVoiceCommandLot6;
			this.voiceCommandLot6ComboBox.Text = config.VoiceCommandLot6;
			this.voiceCommandConfidenceLot6Nud.Value = (decimal)config.VoiceCommandConfidenceLot6;
			this.voiceCommandTargetLot6TextBox.Text = config.VoiceCommandTargetLot6;

			this.isVoiceCommandLot7CheckBox.Checked = config.IsVoiceCommandLot7;
			this.voiceCommandLot7ComboBox.Text = config.VoiceCommandLot7;
			this.voiceCommandConfidenceLot7Nud.Value = (decimal)config.VoiceCommandConfidenceLot7;
			this.voiceCommandTargetLot7TextBox.Text = config.VoiceCommandTargetLot7;

			this.isVoiceCommandLot8CheckBox.Checked = config.IsVoiceCommandLot8;
			this.voiceCommandLot8ComboBox.Text = config.VoiceCommandLot8;
			this.voiceCommandConfidenceLot8Nud.Value = (decimal)config.VoiceCommandConfidenceLot8;
			this.voiceCommandTargetLot8TextBox.Text = config.VoiceCommandTargetLot8;

			this.isVoiceCommandLot9CheckBox.Checked = config.IsVoiceCommandLot9;
			this.voiceCommandLot9ComboBox.Text = config.VoiceCommandLot9;
			this.voiceCommandConfidenceLot9Nud.Value = (decimal)config.VoiceCommandConfidenceLot9;
			this.voiceCommandTargetLot9TextBox.Text = config.VoiceCommandTargetLot9;

			// 音声コマンドに使用する画像。
			this.voiceCommandImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.VoiceCommandImagePath);
			// The image path above and this enable flag are loaded independently, so the path is
			// filled even when the image is switched off.
			this.voiceCommandImageCheckBox.Checked = config.IsVoiceCommandImage;
			// Opacity is stored as a fraction and shown as a whole percentage. It is multiplied by
			// 100, then the int cast truncates toward zero before the decimal cast. So 0.755 gives
			// 75 and 0.5 gives 50, and a product just under a whole number, such as 28.9999, gives
			// 28 rather than 29.
			this.voiceCommandImageOpacityNumericUpDown.Value = (decimal)(int)(config.VoiceCommandImageOpacity * 100);

			// 背景に使用する画像。
			this.backgroundImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.BackgroundImagePath);
			this.backgroundImageCheckBox.Checked = config.IsBackgroundImage;
			// The background opacity gets the same fraction-to-percent truncation as the voice
			// command image: 0.8 shows as 80 and 0.999 shows as 99.
			this.backgroundImageOpacityNumericUpDown.Value = (decimal)(int)(config.BackgroundImageOpacity * 100);

			this.isRateReaderCheckBox.Checked = config.IsRateReader;
			// RateReaderSeconds is cast straight to decimal with no scaling, unlike the opacities
			// around it that are multiplied by 100.
			this.rateReaderSecondsNumericUpDown.Value = (decimal)config.RateReaderSeconds;

			this.isTerminalMessageCheckBox.Checked = config.IsTerminalMessage;

			// 背景画像ランダムに切り替える間隔秒
			this.backgroundImageChangeSecondsNud.Value = (decimal)config.BackgroundImageChangeSeconds;

			// The Omakase0 to Omakase4 groups do not share the same members. Nanpin appears only
			// in groups 1 and 3, LongCloseAll and ShortCloseAll only in 2 and 4, Close only in 1,
			// and Reverse only in 3. Every score is cast to decimal with no clamping, so any one
			// of them outside its box's range stops the method.
			this.omakaseLotZeroCheckBox.Checked = config.IsOmakaseLotZero;
			this.Omakase0YousumiNud.Value = (decimal)config.Omakase0YousumiScore;
			this.Omakase0LongNud.Value = (decimal)config.Omakase0LongScore;
			this.Omakase0ShortNud.Value = (decimal)config.Omakase0ShortScore;
			this.Omakase1YousumiNud.Value = (decimal)config.Omakase1YousumiScore;
			this.Omakase1LongNud.Value = (decimal)config.Omakase1LongScore;
			this.Omakase1ShortNud.Value = (decimal)config.Omakase1ShortScore;
			this.Omakase1NanpinNud.Value = (decimal)config.Omakase1NanpinScore;
			this.Omakase1CloseNud.Value = (decimal)config.Omakase1CloseScore;
			this.Omakase1CloseAllNud.Value = (decimal)config.Omakase1CloseAllScore;
			this.Omakase1DotenNud.Value = (decimal)config.Omakase1DotenScore;
			this.Omakase2YousumiNud.Value = (decimal)config.Omakase2YousumiScore;
			this.Omakase2LongNud.Value = (decimal)config.Omakase2LongScore;
			this.Omakase2ShortNud.Value = (decimal)config.Omakase2ShortScore;
			this.Omakase2LongCloseAllNud.Value = (decimal)config.Omakase2LongCloseAllScore;
			this.Omakase2ShortCloseAllNud.Value = (decimal)config.Omakase2ShortCloseAllScore;
			this.Omakase2CloseAllNud.Value = (decimal)config.Omakase2CloseAllScore;
			this.Omakase3YousumiNud.Value = (decimal)config.Omakase3YousumiScore;
			this.Omakase3LongNud.Value = (decimal)config.Omakase3LongScore;
			this.Omakase3ShortNud.Value = (decimal)config.Omakase3ShortScore;
			this.Omakase3NanpinNud.Value = (decimal)config.Omakase3NanpinScore;
			this.Omakase3ReverseNud.Value = (decimal)config.Omakase3ReverseScore;
			this.Omakase3CloseAllNud.Value = (decimal)config.Omakase3CloseAllScore;
			this.Omakase3DotenNud.Value = (decimal)config.Omakase3DotenScore;
			this.Omakase4YousumiNud.Value = (decimal)config.Omakase4YousumiScore;
			this.Omakase4LongNud.Value = (decimal)config.Omakase4LongScore;
			this.Omakase4ShortNud.Value = (decimal)config.Omakase4ShortScore;
			this.Omakase4LongCloseAllNud.Value = (decimal)config.Omakase4LongCloseAllScore;
			this.Omakase4ShortCloseAllNud.Value = (decimal)config.Omakase4ShortCloseAllScore;
			this.Omakase4CloseAllNud.Value = (decimal)config.Omakase4CloseAllScore;

			// Unlike its neighbours, this line sets a label's Visible property rather than a
			// control value. The label is shown only while IsHiddenReverseMode is true.
			this.reverseLabel.Visible = config.IsHiddenReverseMode;

			// The five EnabledSelect flags map one to one onto check boxes, and nothing here links
			// them to each other.
			this.enabledSelectPairCheckBox.Checked = config.EnabledSelectPair;
			this.enabledSelectBidAskCheckBox.Checked = config.EnabledSelectBidAsk;
			this.enabledSelectCloseAllCheckBox.Checked = config.EnabledSelectCloseAll;
			this.enabledSelectDotenCheckBox.Checked = config.EnabledSelectDoten;
			this.enabledSelectStraddlingCheckBox.Checked = config.EnabledSelectStraddling;

			// 取引成立のユーザ画像表示を表示する。
			this.isOrderImageCheckBox.Checked = config.IsOrderImage;
			// ターミナル取引成立のユーザ画像表示を表示する。
			this.isTerminalOrderImageCheckBox.Checked = config.IsTerminalOrderImage;
			// 成功時に表示する画像。
			this.isSuccessImageCheckBox.Checked = config.IsSuccessImage;
			// Each result image (success, failure, plus, minus, zero and yousumi) is loaded as
			// four controls: the enable flag, the path through ConvertFromSpecialText, the opacity
			// as a truncated percentage, and the display seconds.
			this.successImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.SuccessImagePath);
			// This follows the same multiply-by-100 and truncate rule as the other opacities: a
			// SuccessImageOpacity of 0.25 shows as 25.
			this.successImageOpacityNumericUpDown.Value = (decimal)(int)(config.SuccessImageOpacity * 100);
			// Seconds are copied unscaled and unclamped into the NumericUpDown.
			this.successImageSecondsNumericUpDown.Value = (decimal)config.SuccessImageSeconds;
			// 失敗時に表示する画像。
			this.isFailureImageCheckBox.Checked = config.IsFailureImage;
			// The failure image block repeats the success block's shape, and its path also goes
			// through ConvertFromSpecialText like every file selector path in this method.
			this.failureImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.FailureImagePath);
			this.failureImageOpacityNumericUpDown.Value = (decimal)(int)(config.FailureImageOpacity * 100);
			this.failureImageSecondsNumericUpDown.Value = (decimal)config.FailureImageSeconds;
			// 資産増加時に表示する画像。
			this.isPlusImageCheckBox.Checked = config.IsPlusImage;
			this.plusImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.PlusImagePath);
			this.plusImageOpacityNumericUpDown.Value = (decimal)(int)(config.PlusImageOpacity * 100);
			this.plusImageSecondsNumericUpDown.Value = (decimal)config.PlusImageSeconds;
			// 資産減少時に表示する画像。
			this.isMinusImageCheckBox.Checked = config.IsMinusImage;
			this.minusImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.MinusImagePath);
			this.minusImageOpacityNumericUpDown.Value = (decimal)(int)(config.MinusImageOpacity * 100);
			this.minusImageSecondsNumericUpDown.Value = (decimal)config.MinusImageSeconds;
			// 資産横這時に表示する画像。
			this.isZeroImageCheckBox.Checked = config.IsZeroImage;
			this.zeroImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.ZeroImagePath);
			// Because of the truncation, 0.999 shows as 99, so only a stored value that multiplies
			// to at least 100 reaches 100 percent.
			this.zeroImageOpacityNumericUpDown.Value = (decimal)(int)(config.ZeroImageOpacity * 100);
			this.zeroImageSecondsNumericUpDown.Value = (decimal)config.ZeroImageSeconds;
			// 余剰拘束時に表示する画像。
			this.isYousumiImageCheckBox.Checked = config.IsYousumiImage;
			this.yousumiImageFileSelector.Path = ProjectUtility.ConvertFromSpecialText(config.YousumiImagePath);
			this.yousumiImageOpacityNumericUpDown.Value = (decimal)(int)(config.YousumiImageOpacity * 100);
			this.yousumiImageSecondsNumericUpDown.Value = (decimal)config.YousumiImageSeconds;

			// メイン画面の最大化ボタンを表示する。
			this.enabledMaximizeButtoncheckBox.Checked = config.EnabledMaximizeButton;

			// コマンド機能を可能にする。
			this.commandCheckBox.Checked = config.EnabledCommand;
			// ファイルコマンド機能を可能にする。
			this.fileCommandCheckBox.Checked = config.EnabledFileCommand;
			// クイック注文機能を可能にする。
			this.enabledQuickCloseCheckBox.Checked = config.EnabledQuickClose;
			// ターミナル切換時にメッセージを表示する。
			this.isTerminalChangeCheckBox.Checked = config.IsTerminalChange;
			// 効果音のオブジェクトを常に新規作成するかどうか
			this.isSoundObjectRenewCheckBox.Checked = config.IsSoundObjectRenew;
			// ポジション表示を左に表示する。
			this.isPositionViewLeftCheckBox.Checked = config.IsPositionViewLeft;
			// 両建決済を表示する。
			this.isStraddlingCloseCheckBox.Checked = config.EnabledStraddlingClose;
			// オプション画面表示位置を記憶しない。
			this.isOptionWindowPositionCheckBox.Checked = config.IsOptionWindowPosition;
			// 音声コマンド起動時にメッセージを出す。
			this.isVoiceCommandInitializeMessageCheckBox.Checked = config.IsVoiceCommandInitializeMessage;
			// 追撃ナンピン判定を行わない。
			this.isTsuigekiNanpinDoNotJudgeCheckBox.Checked = config.IsTsuigekiNanpinDoNotJudge;
			// 未決済ポジションのポジション表示を表示しない。
			this.isEntryPositionHiddenCheckBox.Checked = config.IsEntryPositionHidden;

			// 大きい方にイコールを付ける。
			this.isRateEqualityLargeCheckBox.Checked = config.IsRateEqualityLarge;
			// EAのバージョンをチェックする。
			this.isEAVersionCheckCheckBox.Checked = config.IsEAVersionCheck;

			// プラス表示モード。
			this.showPlusComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.ShowPlusMode);
			// Only the radio button for the chosen side is written. The other button is never set
			// to false here, so it turns off only through the radio buttons' own grouping.
			if (config.IsFifo)
			{ fifoRadioButton.Checked = true; }
			else
			{ lifoRadioButton.Checked = true; }
			// True selects streamingRadioButton and false selects marketRadioButton; the flag has
			// no third state.
			if (config.IsStreaming)
			{ streamingRadioButton.Checked = true; }
			else
			{ marketRadioButton.Checked = true; }


			// Five RateShowType values are tested explicitly. Every other value falls through the
			// final else to rateShowTypeUseThemeRadioButton, so an unrecognised stored value still
			// selects a button.
			if (config.RateShowType == RateShowType.Emphasis1) { rateShowTypeEmphasis1RadioButton.Checked = true; }
			else if (config.RateShowType == RateShowType.Emphasis2) { rateShowTypeEmphasis2RadioButton.Checked = true; }
			else if (config.RateShowType == RateShowType.Emphasis3) { rateShowTypeEmphasis3RadioButton.Checked = true; }
			else if (config.RateShowType == RateShowType.Emphasis4) { rateShowTypeEmphasis4RadioButton.Checked = true; }
			else if (config.RateShowType == RateShowType.Equality) { rateShowTypeEqualityRadioButton.Checked = true; }
			else { rateShowTypeUseThemeRadioButton.Checked = true; }

			// Comma and Space are tested explicitly, and every other NumberSeparator value selects
			// numberSeparatorNothingRadioButton.
			if (config.NumberSeparator == NumberSeparator.Comma) { numberSeparatorCommaRadioButton.Checked = true; }
			else if (config.NumberSeparator == NumberSeparator.Space) { numberSeparatorSpaceRadioButton.Checked = true; }
			else { numberSeparatorNothingRadioButton.Checked = true; }

			// ネッティング融合／テーク時にストップリミット注文の有効化。
			if (config.IsNettingModeLimitStopCancel == false)
			{
				// The flag's sense is inverted in the button names: IsNettingModeLimitStopCancel
				// false selects the TakeOver button, and true selects the Cancel button at the
				// else branch.
				this.radioButtonNettingModeLimitStopTakeOver.Checked = true;
			}
			else
			{
				this.radioButtonNettingModeLimitStopCancel.Checked = true;
			}

			// This loop fills the pair shortcut text boxes by index. Box i is written only when
			// the list exists and has an element at i. List entries beyond the box count are
			// ignored, and boxes past the list's end keep their current text rather than being
			// cleared. For example, with 9 boxes and a 5-item list, boxes 0 to 4 change and boxes
			// 5 to 8 stay as they were.
			for (int i = 0; i < this._pairTextBoxList.Count; i++)
			{
				// The null test is repeated on every pass, and a null list leaves every box
				// untouched.
				if (config.ShortcutPairList != null && config.ShortcutPairList.Count > i)
				{
					this._pairTextBoxList[i].Text = config.ShortcutPairList[i];
				}
			}

			// The lot shortcut boxes follow the same index rule: a 3-item ShortcutLotList updates
			// boxes 0 to 2 only and leaves the rest as they were.
			for (int i = 0; i < this._lotTextBoxList.Count; i++)
			{
				if (config.ShortcutLotList != null && config.ShortcutLotList.Count > i)
				{
					this._lotTextBoxList[i].Text = config.ShortcutLotList[i];
				}
			}

			// Check box i takes VisibleLotPanelList[i] when that element exists. Missing entries
			// leave the box's checked state unchanged, and an empty list changes nothing.
			for (int i = 0; i < this._visibleLotPanelCheckBoxList.Count; i++)
			{
				if (config.VisibleLotPanelList != null && config.VisibleLotPanelList.Count > i)
				{
					this._visibleLotPanelCheckBoxList[i].Checked = config.VisibleLotPanelList[i];
				}
			}

			// call外部プログラムの設定
			for (int i = 0; i < this._extensionPanelList.Count; i++)
			{
				// Null slots in the panel list are skipped entirely, so no item is written to
				// them.
				if (this._extensionPanelList[i] != null)
				{
					// Unlike the shortcut loops, a panel with no matching entry is not left alone;
					// it falls to the else branch and is given a blank item.
					if (config.ExtensionList != null && config.ExtensionList.Count > i && this._extensionPanelList[i] != null)
					{
						this._extensionPanelList[i].ExtensionItem = config.ExtensionList[i];
					}
					else
					{
						// Panels past the end of ExtensionList, or every panel when the list is
						// null, get a new item with empty Text and Enabled false, so no earlier
						// extension setting stays on screen. With 4 panels and a 2-item list,
						// panels 2 and 3 receive this blank item.
						this._extensionPanelList[i].ExtensionItem = new ExtensionItem { Text = "", Enabled = false };
					}
				}
			}

			// ポジションビューの表示スタイル。
			if (config.PositionViewStyle == PositionViewStyle.UseTheme) { positionViewUseThemeRadioButton.Checked = true; }
			else if (config.PositionViewStyle == PositionViewStyle.White) { positionViewWhiteRadioButton.Checked = true; }
			else { positionViewBlackRadioButton.Checked = true; }

			// チェックリスト中央。
			if (config.CenterPanelOrderList != null)
			{
				// The items are cleared only when CenterPanelOrderList exists, so a null list
				// keeps whatever rows were already there. Rebuilt rows follow the stored order,
				// and each row is checked according to its own Visible flag.
				this.checkedListBox.Items.Clear();

				for (int i = 0; i < config.CenterPanelOrderList.Count; i++)
				{
					CenterPanelOrder work = config.CenterPanelOrderList[i];
					// Four CenterPanelOrder values are recognised. Any other value adds no row,
					// and a repeated value adds a second identical row. For example, a list of
					// [Spread, Straddling] shows the spread row first, checked from VisibleSpread,
					// then the straddling row checked from VisibleStraddling.
					if (work == CenterPanelOrder.Straddling)
					{ this.checkedListBox.Items.Add("両建チェックボックス", config.VisibleStraddling); }
					else if (work == CenterPanelOrder.Limit)
					{ this.checkedListBox.Items.Add("指値チェックボックス", config.VisibleLimit); }
					else if (work == CenterPanelOrder.Stop)
					{ this.checkedListBox.Items.Add("逆指チェックボックス", config.VisibleStop); }
					else if (work == CenterPanelOrder.Spread)
					{ this.checkedListBox.Items.Add("スプレッド", config.VisibleSpread); }
				}
			}

			// リストボックスメイン。
			if (config.MainPanelOrderList != null)
			{
				// listBox is rebuilt under the same rule: it is cleared only for a non-null
				// MainPanelOrderList, then gets one text row per recognised MainPanelOrder in
				// stored order, with no check state.
				this.listBox.Items.Clear();

				for (int i = 0; i < config.MainPanelOrderList.Count; i++)
				{
					MainPanelOrder work = config.MainPanelOrderList[i];
					// Five MainPanelOrder values are recognised, and any other value is skipped
					// without adding a row. A list of [Lot, Pair] therefore shows the lot row
					// above the pair row.
					if (work == MainPanelOrder.Pair)
					{ this.listBox.Items.Add("通貨ペア"); }
					else if (work == MainPanelOrder.RateInfo)
					{ this.listBox.Items.Add("レート情報"); }
					else if (work == MainPanelOrder.Close)
					{ this.listBox.Items.Add("全決済"); }
					else if (work == MainPanelOrder.PositionInfo)
					{ this.listBox.Items.Add("ポジション情報"); }
					else if (work == MainPanelOrder.Lot)
					{ this.listBox.Items.Add("ロット数"); }
				}
			}

			// レート読み上げで読み上げるレートの種類。
			if (config.RateReaderType == RateReaderType.Bid) { this.rateReaderBidRadioButton.Checked = true; }
			else if (config.RateReaderType == RateReaderType.Ask) { this.rateReaderAskRadioButton.Checked = true; }
			else { this.rateReaderProfitRadioButton.Checked = true; }

			// 読み上げの出力先。
			if (config.ReaderOutputType == ReaderOutputType.BouyomiChan) { this.readerOutputTypeBouyomiChanRadioButton.Checked = true; }
			else { this.readerOutputTypeClipboardRadioButton.Checked = true; }


			// 決済ボタンを表示する。
			this.visibleCloseButtonCheckBox.Checked = (config.FirstButton == OrderButtonType.CloseAll);
			// ドテンボタンを表示する。
			this.dotenCheckBox.Checked = (config.SecondButton == OrderButtonType.Doten);
			// 成行ボタンを表示する。
			this.visibleBidAndAskCloseAllcheckBox.Checked = (config.LeftButton == OrderButtonType.BidCloseAll && config.RightButton == OrderButtonType.AskCloseAll);

			// BidCloseAll。
			this.leftButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.LeftButton);
			// Doten。
			this.secondButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.SecondButton);
			// CloseAll。
			this.firstButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.FirstButton);
			// AskCloseAll。
			this.rightButtonComboBox.SelectedItem = GarroNix.Commons.EnumHelper.GetText(config.RightButton);

			// 発注成功時に発注結果のダイアログを表示する。
			this.isSuccessDialogCheckBox.Checked = config.IsSuccessDialog;
			// 発注失敗時に発注結果のダイアログを表示する。
			this.isFailureDialogCheckBox.Checked = config.IsFailureDialog;
			// This block must stay after the two individual assignments above. When IsOrderDialog
			// is true it checks both boxes, whatever IsSuccessDialog and IsFailureDialog hold.
			// With IsSuccessDialog false, IsFailureDialog true and IsOrderDialog true, both boxes
			// end up checked; with IsOrderDialog false, the individual values stand.
			if (config.IsOrderDialog)
			{
				this.isSuccessDialogCheckBox.Checked = true;
				this.isFailureDialogCheckBox.Checked = true;
			}
		}


	}
}
