/*
 * Sets up part of the options dialog: it suspends layout on its containers, then configures the
 * sound, image, order and display-wording controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GarroNix.SpeedMT4
{
	public partial class OptionWindow : Form
	{
		private void InitializeComponentPart2()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::GarroNix.SpeedMT4.OptionWindow));
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			this.selectPairPanel.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.extensionPanel.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.lotPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage1.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.showFlashingNumericUpDown)).BeginInit();
			this.groupBox10.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.showArrowNumericUpDown)).BeginInit();
			this.groupBox8.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.wheelLotNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.rateIntervalTrackBar)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.spinLotNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.limitNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.stopNumericUpDown)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.slippageNumericUpDown)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.secondPanel.SuspendLayout();
			this.groupBox42.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox46.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			this.groupBox40.SuspendLayout();
			this.orderImagePanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.successImageSecondsNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.yousumiImageOpacityNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.failureImageSecondsNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.plusImageSecondsNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.minusImageSecondsNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.zeroImageSecondsNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.yousumiImageSecondsNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.zeroImageOpacityNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.minusImageOpacityNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.failureImageOpacityNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.plusImageOpacityNumericUpDown)).BeginInit();
			this.groupBox41.SuspendLayout();
			this.isTerminalChangePanel.SuspendLayout();
			this.groupBox29.SuspendLayout();
			this.groupBox30.SuspendLayout();
			this.groupBox33.SuspendLayout();
			this.groupBox36.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase4CloseAllNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase4ShortNud)).BeginInit();
			this.groupBox37.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase3ShortNud)).BeginInit();
			this.groupBox32.SuspendLayout();
			this.groupBox35.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase2CloseAllNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase2ShortNud)).BeginInit();
			this.groupBox34.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase1ShortNud)).BeginInit();
			this.groupBox31.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.Omakase0ShortNud)).BeginInit();
			this.groupBox28.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.selectSoundNumericUpDown)).BeginInit();
			this.groupBox39.SuspendLayout();
			this.groupBox38.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.rateReaderPanel.SuspendLayout();
			this.groupBox26.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.rateReaderSecondsNumericUpDown)).BeginInit();
			this.groupBox24.SuspendLayout();
			this.voiceCommandChangeLot9Label.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceQuickAllCloseNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAllCloseNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAskCloseAllNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBidCloseAllNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceStraddlingCloseNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceQuickCloseNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceSongiriNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRikakuNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceDoubleUpNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceStraddlingNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAccountProfitNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceProfitNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderProfitNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderAskNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderBidNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot9Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot6Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot8Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot5Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot7Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot4Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot3Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot2Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot1Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderEndNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderStartNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLotNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidencePairNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair9Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair6Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair8Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair5Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair7Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair4Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair3Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair2Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair1Nud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceContinuousNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceInvalidNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAskRateNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBalanceAndCreditNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceTsuigekiNanpinNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceTsuigekiNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceNanpinNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceOmakaseNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBidRateNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidencePositionNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceQuickDotenNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceDotenNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceCloseAllNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAskNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBidNud)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceCallNud)).BeginInit();
			this.callPanel.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.voiceCommandCallSecondsNud)).BeginInit();
			this.groupBox43.SuspendLayout();
			this.groupBox21.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.intervalMillisecondNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.timeoutSecondNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.trailingStopNumericUpDown)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.trailingLimitNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new global::System.Drawing.Point(402, 448);
			this.okButton.Name = "okButton";
			this.okButton.Size = new global::System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new global::System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new global::System.Drawing.Point(483, 448);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new global::System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new global::System.EventHandler(this.cancelButton_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 20000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			// 
			// resetButton
			// 
			this.resetButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
			this.resetButton.Location = new global::System.Drawing.Point(3, 448);
			this.resetButton.Name = "resetButton";
			this.resetButton.Size = new global::System.Drawing.Size(101, 23);
			this.resetButton.TabIndex = 1;
			this.resetButton.Text = "設定のリセット";
			this.toolTip1.SetToolTip(this.resetButton, "設定を元の既定値に戻します。");
			this.resetButton.UseVisualStyleBackColor = true;
			this.resetButton.Click += new global::System.EventHandler(this.resetButton_Click);
			// 
			// soundVolumeTrackBar
			// 
			this.soundVolumeTrackBar.Location = new global::System.Drawing.Point(73, 15);
			this.soundVolumeTrackBar.Maximum = 100;
			this.soundVolumeTrackBar.Name = "soundVolumeTrackBar";
			this.soundVolumeTrackBar.Size = new global::System.Drawing.Size(195, 45);
			this.soundVolumeTrackBar.TabIndex = 1;
			this.soundVolumeTrackBar.TickStyle = global::System.Windows.Forms.TickStyle.None;
			this.toolTip1.SetToolTip(this.soundVolumeTrackBar, "音量");
			this.soundVolumeTrackBar.Value = 50;
			this.soundVolumeTrackBar.Scroll += new global::System.EventHandler(this.soundVolumeTrackBar_Scroll);
			// 
			// successSoundButton
			// 
			this.successSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.successSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("successSoundButton.Image")));
			this.successSoundButton.Location = new global::System.Drawing.Point(506, 37);
			this.successSoundButton.Name = "successSoundButton";
			this.successSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.successSoundButton.TabIndex = 7;
			this.toolTip1.SetToolTip(this.successSoundButton, "視聴");
			this.successSoundButton.UseVisualStyleBackColor = true;
			this.successSoundButton.Click += new global::System.EventHandler(this.successSoundButton_Click);
			// 
			// failureSoundButton
			// 
			this.failureSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.failureSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("failureSoundButton.Image")));
			this.failureSoundButton.Location = new global::System.Drawing.Point(506, 60);
			this.failureSoundButton.Name = "failureSoundButton";
			this.failureSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.failureSoundButton.TabIndex = 12;
			this.toolTip1.SetToolTip(this.failureSoundButton, "視聴");
			this.failureSoundButton.UseVisualStyleBackColor = true;
			this.failureSoundButton.Click += new global::System.EventHandler(this.failureSoundButton_Click);
			// 
			// successSoundNumericUpDown
			// 
			this.successSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.successSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.successSoundNumericUpDown.Location = new global::System.Drawing.Point(446, 39);
			this.successSoundNumericUpDown.Name = "successSoundNumericUpDown";
			this.successSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.successSoundNumericUpDown.TabIndex = 5;
			this.toolTip1.SetToolTip(this.successSoundNumericUpDown, "音量(0～100%)");
			this.successSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// failureSoundNumericUpDown
			// 
			this.failureSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.failureSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.failureSoundNumericUpDown.Location = new global::System.Drawing.Point(446, 62);
			this.failureSoundNumericUpDown.Name = "failureSoundNumericUpDown";
			this.failureSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.failureSoundNumericUpDown.TabIndex = 10;
			this.toolTip1.SetToolTip(this.failureSoundNumericUpDown, "音量(0～100%)");
			this.failureSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// visiblePositionProfitCheckBox
			// 
			this.visiblePositionProfitCheckBox.AutoSize = true;
			this.visiblePositionProfitCheckBox.Location = new global::System.Drawing.Point(214, 109);
			this.visiblePositionProfitCheckBox.Name = "visiblePositionProfitCheckBox";
			this.visiblePositionProfitCheckBox.Size = new global::System.Drawing.Size(72, 16);
			this.visiblePositionProfitCheckBox.TabIndex = 11;
			this.visiblePositionProfitCheckBox.Text = "評価損益";
			this.toolTip1.SetToolTip(this.visiblePositionProfitCheckBox, "ポジション情報の評価損益です。");
			this.visiblePositionProfitCheckBox.UseVisualStyleBackColor = true;
			// 
			// visiblePositionPipsCheckBox
			// 
			this.visiblePositionPipsCheckBox.AutoSize = true;
			this.visiblePositionPipsCheckBox.Location = new global::System.Drawing.Point(143, 109);
			this.visiblePositionPipsCheckBox.Name = "visiblePositionPipsCheckBox";
			this.visiblePositionPipsCheckBox.Size = new global::System.Drawing.Size(69, 16);
			this.visiblePositionPipsCheckBox.TabIndex = 10;
			this.visiblePositionPipsCheckBox.Text = "pips損益";
			this.toolTip1.SetToolTip(this.visiblePositionPipsCheckBox, "ポジション情報のpips損益です。");
			this.visiblePositionPipsCheckBox.UseVisualStyleBackColor = true;
			// 
			// visiblePositionRateCheckBox
			// 
			this.visiblePositionRateCheckBox.AutoSize = true;
			this.visiblePositionRateCheckBox.Location = new global::System.Drawing.Point(69, 109);
			this.visiblePositionRateCheckBox.Name = "visiblePositionRateCheckBox";
			this.visiblePositionRateCheckBox.Size = new global::System.Drawing.Size(75, 16);
			this.visiblePositionRateCheckBox.TabIndex = 9;
			this.visiblePositionRateCheckBox.Text = "平均レート";
			this.toolTip1.SetToolTip(this.visiblePositionRateCheckBox, "ポジション情報の平均レートです。");
			this.visiblePositionRateCheckBox.UseVisualStyleBackColor = true;
			// 
			// visibleProfitAndLossCheckBox
			// 
			this.visibleProfitAndLossCheckBox.AutoSize = true;
			this.visibleProfitAndLossCheckBox.Location = new global::System.Drawing.Point(206, 43);
			this.visibleProfitAndLossCheckBox.Name = "visibleProfitAndLossCheckBox";
			this.visibleProfitAndLossCheckBox.Size = new global::System.Drawing.Size(72, 16);
			this.visibleProfitAndLossCheckBox.TabIndex = 3;
			this.visibleProfitAndLossCheckBox.Text = "決済損益";
			this.toolTip1.SetToolTip(this.visibleProfitAndLossCheckBox, "注文成立時、メッセージ欄に表示する決済損益です。");
			this.visibleProfitAndLossCheckBox.UseVisualStyleBackColor = true;
			// 
			// limitCheckBox
			// 
			this.limitCheckBox.AutoSize = true;
			this.limitCheckBox.Location = new global::System.Drawing.Point(17, 34);
			this.limitCheckBox.Name = "limitCheckBox";
			this.limitCheckBox.Size = new global::System.Drawing.Size(123, 16);
			this.limitCheckBox.TabIndex = 1;
			this.limitCheckBox.Text = "指値を有効にする(&L)";
			this.toolTip1.SetToolTip(this.limitCheckBox, "新規注文時に決済指値を同時発注します。");
			this.limitCheckBox.UseVisualStyleBackColor = true;
			// 
			// stopCheckBox
			// 
			this.stopCheckBox.AutoSize = true;
			this.stopCheckBox.Location = new global::System.Drawing.Point(17, 57);
			this.stopCheckBox.Name = "stopCheckBox";
			this.stopCheckBox.Size = new global::System.Drawing.Size(124, 16);
			this.stopCheckBox.TabIndex = 4;
			this.stopCheckBox.Text = "逆指を有効にする(&S)";
			this.toolTip1.SetToolTip(this.stopCheckBox, "新規注文時に決済逆指値を同時発注します。");
			this.stopCheckBox.UseVisualStyleBackColor = true;
			// 
			// invalidSoundNumericUpDown
			// 
			this.invalidSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.invalidSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.invalidSoundNumericUpDown.Location = new global::System.Drawing.Point(353, 73);
			this.invalidSoundNumericUpDown.Name = "invalidSoundNumericUpDown";
			this.invalidSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.invalidSoundNumericUpDown.TabIndex = 15;
			this.toolTip1.SetToolTip(this.invalidSoundNumericUpDown, "音量(0～100%)");
			this.invalidSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// invalidSoundButton
			// 
			this.invalidSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.invalidSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("invalidSoundButton.Image")));
			this.invalidSoundButton.Location = new global::System.Drawing.Point(413, 71);
			this.invalidSoundButton.Name = "invalidSoundButton";
			this.invalidSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.invalidSoundButton.TabIndex = 17;
			this.toolTip1.SetToolTip(this.invalidSoundButton, "視聴");
			this.invalidSoundButton.UseVisualStyleBackColor = true;
			this.invalidSoundButton.Click += new global::System.EventHandler(this.invalidSoundButton_Click);
			// 
			// responseSoundNumericUpDown
			// 
			this.responseSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.responseSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.responseSoundNumericUpDown.Location = new global::System.Drawing.Point(353, 47);
			this.responseSoundNumericUpDown.Name = "responseSoundNumericUpDown";
			this.responseSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.responseSoundNumericUpDown.TabIndex = 10;
			this.toolTip1.SetToolTip(this.responseSoundNumericUpDown, "音量(0～100%)");
			this.responseSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// responseSoundButton
			// 
			this.responseSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.responseSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("responseSoundButton.Image")));
			this.responseSoundButton.Location = new global::System.Drawing.Point(413, 45);
			this.responseSoundButton.Name = "responseSoundButton";
			this.responseSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.responseSoundButton.TabIndex = 12;
			this.toolTip1.SetToolTip(this.responseSoundButton, "視聴");
			this.responseSoundButton.UseVisualStyleBackColor = true;
			this.responseSoundButton.Click += new global::System.EventHandler(this.responseSoundButton_Click);
			// 
			// isTrailingStopCheckBox
			// 
			this.isTrailingStopCheckBox.AutoSize = true;
			this.isTrailingStopCheckBox.ForeColor = global::System.Drawing.Color.Red;
			this.isTrailingStopCheckBox.Location = new global::System.Drawing.Point(9, 489);
			this.isTrailingStopCheckBox.Name = "isTrailingStopCheckBox";
			this.isTrailingStopCheckBox.Size = new global::System.Drawing.Size(263, 16);
			this.isTrailingStopCheckBox.TabIndex = 30;
			this.isTrailingStopCheckBox.Text = "(新規注文時の)トレーリングストップを有効にする(&T)";
			this.toolTip1.SetToolTip(this.isTrailingStopCheckBox, "新規注文時にトレーリングストップを同時発注します。");
			this.isTrailingStopCheckBox.UseVisualStyleBackColor = true;
			// 
			// isTrailingLimitCheckBox
			// 
			this.isTrailingLimitCheckBox.AutoSize = true;
			this.isTrailingLimitCheckBox.ForeColor = global::System.Drawing.Color.Red;
			this.isTrailingLimitCheckBox.Location = new global::System.Drawing.Point(9, 467);
			this.isTrailingLimitCheckBox.Name = "isTrailingLimitCheckBox";
			this.isTrailingLimitCheckBox.Size = new global::System.Drawing.Size(258, 16);
			this.isTrailingLimitCheckBox.TabIndex = 27;
			this.isTrailingLimitCheckBox.Text = "(新規注文時の)トレーリングリミットを有効にする(&L)";
			this.toolTip1.SetToolTip(this.isTrailingLimitCheckBox, "新規注文時にトレーリングリミットを同時発注します。");
			this.isTrailingLimitCheckBox.UseVisualStyleBackColor = true;
			// 
			// voiceCommandImageOpacityNumericUpDown
			// 
			this.voiceCommandImageOpacityNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.voiceCommandImageOpacityNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.voiceCommandImageOpacityNumericUpDown.Location = new global::System.Drawing.Point(370, 98);
			this.voiceCommandImageOpacityNumericUpDown.Name = "voiceCommandImageOpacityNumericUpDown";
			this.voiceCommandImageOpacityNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.voiceCommandImageOpacityNumericUpDown.TabIndex = 20;
			this.toolTip1.SetToolTip(this.voiceCommandImageOpacityNumericUpDown, "透明度(0～100%)");
			this.voiceCommandImageOpacityNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// plusSoundNumericUpDown
			// 
			this.plusSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.plusSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.plusSoundNumericUpDown.Location = new global::System.Drawing.Point(413, 18);
			this.plusSoundNumericUpDown.Name = "plusSoundNumericUpDown";
			this.plusSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.plusSoundNumericUpDown.TabIndex = 3;
			this.toolTip1.SetToolTip(this.plusSoundNumericUpDown, "音量(0～100%)");
			this.plusSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// plusSoundButton
			// 
			this.plusSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.plusSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("plusSoundButton.Image")));
			this.plusSoundButton.Location = new global::System.Drawing.Point(473, 16);
			this.plusSoundButton.Name = "plusSoundButton";
			this.plusSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.plusSoundButton.TabIndex = 5;
			this.toolTip1.SetToolTip(this.plusSoundButton, "視聴");
			this.plusSoundButton.UseVisualStyleBackColor = true;
			this.plusSoundButton.Click += new global::System.EventHandler(this.plusSoundButton_Click);
			// 
			// minusSoundNumericUpDown
			// 
			this.minusSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.minusSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.minusSoundNumericUpDown.Location = new global::System.Drawing.Point(413, 44);
			this.minusSoundNumericUpDown.Name = "minusSoundNumericUpDown";
			this.minusSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.minusSoundNumericUpDown.TabIndex = 8;
			this.toolTip1.SetToolTip(this.minusSoundNumericUpDown, "音量(0～100%)");
			this.minusSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// minusSoundButton
			// 
			this.minusSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.minusSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("minusSoundButton.Image")));
			this.minusSoundButton.Location = new global::System.Drawing.Point(473, 42);
			this.minusSoundButton.Name = "minusSoundButton";
			this.minusSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.minusSoundButton.TabIndex = 10;
			this.toolTip1.SetToolTip(this.minusSoundButton, "視聴");
			this.minusSoundButton.UseVisualStyleBackColor = true;
			this.minusSoundButton.Click += new global::System.EventHandler(this.minusSoundButton_Click);
			// 
			// zeroSoundNumericUpDown
			// 
			this.zeroSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.zeroSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.zeroSoundNumericUpDown.Location = new global::System.Drawing.Point(413, 70);
			this.zeroSoundNumericUpDown.Name = "zeroSoundNumericUpDown";
			this.zeroSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.zeroSoundNumericUpDown.TabIndex = 13;
			this.toolTip1.SetToolTip(this.zeroSoundNumericUpDown, "音量(0～100%)");
			this.zeroSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// zeroSoundButton
			// 
			this.zeroSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.zeroSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("zeroSoundButton.Image")));
			this.zeroSoundButton.Location = new global::System.Drawing.Point(473, 68);
			this.zeroSoundButton.Name = "zeroSoundButton";
			this.zeroSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.zeroSoundButton.TabIndex = 15;
			this.toolTip1.SetToolTip(this.zeroSoundButton, "視聴");
			this.zeroSoundButton.UseVisualStyleBackColor = true;
			this.zeroSoundButton.Click += new global::System.EventHandler(this.zeroSoundButton_Click);
			// 
			// backgroundImageOpacityNumericUpDown
			// 
			this.backgroundImageOpacityNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.backgroundImageOpacityNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.backgroundImageOpacityNumericUpDown.Location = new global::System.Drawing.Point(404, 5);
			this.backgroundImageOpacityNumericUpDown.Name = "backgroundImageOpacityNumericUpDown";
			this.backgroundImageOpacityNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.backgroundImageOpacityNumericUpDown.TabIndex = 2;
			this.toolTip1.SetToolTip(this.backgroundImageOpacityNumericUpDown, "透明度(0～100%)");
			this.backgroundImageOpacityNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// yousumiSoundNumericUpDown
			// 
			this.yousumiSoundNumericUpDown.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.yousumiSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.yousumiSoundNumericUpDown.Location = new global::System.Drawing.Point(413, 96);
			this.yousumiSoundNumericUpDown.Name = "yousumiSoundNumericUpDown";
			this.yousumiSoundNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.yousumiSoundNumericUpDown.TabIndex = 18;
			this.toolTip1.SetToolTip(this.yousumiSoundNumericUpDown, "音量(0～100%)");
			this.yousumiSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// yousumiSoundButton
			// 
			this.yousumiSoundButton.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.yousumiSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("yousumiSoundButton.Image")));
			this.yousumiSoundButton.Location = new global::System.Drawing.Point(473, 94);
			this.yousumiSoundButton.Name = "yousumiSoundButton";
			this.yousumiSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.yousumiSoundButton.TabIndex = 20;
			this.toolTip1.SetToolTip(this.yousumiSoundButton, "視聴");
			this.yousumiSoundButton.UseVisualStyleBackColor = true;
			this.yousumiSoundButton.Click += new global::System.EventHandler(this.yousumiSoundButton_Click);
			// 
			// zeroTerminalSoundNumericUpDown
			// 
			this.zeroTerminalSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.zeroTerminalSoundNumericUpDown.Location = new global::System.Drawing.Point(401, 96);
			this.zeroTerminalSoundNumericUpDown.Name = "zeroTerminalSoundNumericUpDown";
			this.zeroTerminalSoundNumericUpDown.Size = new global::System.Drawing.Size(41, 19);
			this.zeroTerminalSoundNumericUpDown.TabIndex = 18;
			this.toolTip1.SetToolTip(this.zeroTerminalSoundNumericUpDown, "音量(0～100%)");
			this.zeroTerminalSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// zeroTerminalSoundButton
			// 
			this.zeroTerminalSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("zeroTerminalSoundButton.Image")));
			this.zeroTerminalSoundButton.Location = new global::System.Drawing.Point(453, 94);
			this.zeroTerminalSoundButton.Name = "zeroTerminalSoundButton";
			this.zeroTerminalSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.zeroTerminalSoundButton.TabIndex = 20;
			this.toolTip1.SetToolTip(this.zeroTerminalSoundButton, "視聴");
			this.zeroTerminalSoundButton.UseVisualStyleBackColor = true;
			this.zeroTerminalSoundButton.Click += new global::System.EventHandler(this.zeroTerminalSoundButton_Click);
			// 
			// minusTerminalSoundNumericUpDown
			// 
			this.minusTerminalSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.minusTerminalSoundNumericUpDown.Location = new global::System.Drawing.Point(401, 70);
			this.minusTerminalSoundNumericUpDown.Name = "minusTerminalSoundNumericUpDown";
			this.minusTerminalSoundNumericUpDown.Size = new global::System.Drawing.Size(41, 19);
			this.minusTerminalSoundNumericUpDown.TabIndex = 13;
			this.toolTip1.SetToolTip(this.minusTerminalSoundNumericUpDown, "音量(0～100%)");
			this.minusTerminalSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// minusTerminalSoundButton
			// 
			this.minusTerminalSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("minusTerminalSoundButton.Image")));
			this.minusTerminalSoundButton.Location = new global::System.Drawing.Point(453, 68);
			this.minusTerminalSoundButton.Name = "minusTerminalSoundButton";
			this.minusTerminalSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.minusTerminalSoundButton.TabIndex = 15;
			this.toolTip1.SetToolTip(this.minusTerminalSoundButton, "視聴");
			this.minusTerminalSoundButton.UseVisualStyleBackColor = true;
			this.minusTerminalSoundButton.Click += new global::System.EventHandler(this.minusTerminalSoundButton_Click);
			// 
			// plusTerminalSoundNumericUpDown
			// 
			this.plusTerminalSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.plusTerminalSoundNumericUpDown.Location = new global::System.Drawing.Point(401, 44);
			this.plusTerminalSoundNumericUpDown.Name = "plusTerminalSoundNumericUpDown";
			this.plusTerminalSoundNumericUpDown.Size = new global::System.Drawing.Size(41, 19);
			this.plusTerminalSoundNumericUpDown.TabIndex = 8;
			this.toolTip1.SetToolTip(this.plusTerminalSoundNumericUpDown, "音量(0～100%)");
			this.plusTerminalSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// plusTerminalSoundButton
			// 
			this.plusTerminalSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("plusTerminalSoundButton.Image")));
			this.plusTerminalSoundButton.Location = new global::System.Drawing.Point(453, 42);
			this.plusTerminalSoundButton.Name = "plusTerminalSoundButton";
			this.plusTerminalSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.plusTerminalSoundButton.TabIndex = 10;
			this.toolTip1.SetToolTip(this.plusTerminalSoundButton, "視聴");
			this.plusTerminalSoundButton.UseVisualStyleBackColor = true;
			this.plusTerminalSoundButton.Click += new global::System.EventHandler(this.plusTerminalSoundButton_Click);
			// 
			// successTerminalSoundNumericUpDown
			// 
			this.successTerminalSoundNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.successTerminalSoundNumericUpDown.Location = new global::System.Drawing.Point(401, 18);
			this.successTerminalSoundNumericUpDown.Name = "successTerminalSoundNumericUpDown";
			this.successTerminalSoundNumericUpDown.Size = new global::System.Drawing.Size(41, 19);
			this.successTerminalSoundNumericUpDown.TabIndex = 3;
			this.toolTip1.SetToolTip(this.successTerminalSoundNumericUpDown, "音量(0～100%)");
			this.successTerminalSoundNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// successTerminalSoundButton
			// 
			this.successTerminalSoundButton.Image = ((global::System.Drawing.Image)(resources.GetObject("successTerminalSoundButton.Image")));
			this.successTerminalSoundButton.Location = new global::System.Drawing.Point(453, 16);
			this.successTerminalSoundButton.Name = "successTerminalSoundButton";
			this.successTerminalSoundButton.Size = new global::System.Drawing.Size(21, 23);
			this.successTerminalSoundButton.TabIndex = 5;
			this.toolTip1.SetToolTip(this.successTerminalSoundButton, "視聴");
			this.successTerminalSoundButton.UseVisualStyleBackColor = true;
			this.successTerminalSoundButton.Click += new global::System.EventHandler(this.successTerminalSoundButton_Click);
			// 
			// backgroundImageChangeSecondsNud
			// 
			this.backgroundImageChangeSecondsNud.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.backgroundImageChangeSecondsNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.backgroundImageChangeSecondsNud.Location = new global::System.Drawing.Point(249, 26);
			this.backgroundImageChangeSecondsNud.Maximum = new decimal(new int[] {
			3600,
			0,
			0,
			0});
			this.backgroundImageChangeSecondsNud.Name = "backgroundImageChangeSecondsNud";
			this.backgroundImageChangeSecondsNud.Size = new global::System.Drawing.Size(45, 19);
			this.backgroundImageChangeSecondsNud.TabIndex = 5;
			this.toolTip1.SetToolTip(this.backgroundImageChangeSecondsNud, "秒(0～3600秒)");
			this.backgroundImageChangeSecondsNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase1CloseNud
			// 
			this.Omakase1CloseNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase1CloseNud.Location = new global::System.Drawing.Point(56, 91);
			this.Omakase1CloseNud.Name = "Omakase1CloseNud";
			this.Omakase1CloseNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase1CloseNud.TabIndex = 9;
			this.toolTip1.SetToolTip(this.Omakase1CloseNud, "発生頻度(0～100)");
			this.Omakase1CloseNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase1NanpinNud
			// 
			this.Omakase1NanpinNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase1NanpinNud.Location = new global::System.Drawing.Point(56, 73);
			this.Omakase1NanpinNud.Name = "Omakase1NanpinNud";
			this.Omakase1NanpinNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase1NanpinNud.TabIndex = 7;
			this.toolTip1.SetToolTip(this.Omakase1NanpinNud, "発生頻度(0～100)");
			this.Omakase1NanpinNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase1LongNud
			// 
			this.Omakase1LongNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase1LongNud.Location = new global::System.Drawing.Point(56, 38);
			this.Omakase1LongNud.Name = "Omakase1LongNud";
			this.Omakase1LongNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase1LongNud.TabIndex = 3;
			this.toolTip1.SetToolTip(this.Omakase1LongNud, "発生頻度(0～100)");
			this.Omakase1LongNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase1YousumiNud
			// 
			this.Omakase1YousumiNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase1YousumiNud.Location = new global::System.Drawing.Point(56, 20);
			this.Omakase1YousumiNud.Name = "Omakase1YousumiNud";
			this.Omakase1YousumiNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase1YousumiNud.TabIndex = 1;
			this.toolTip1.SetToolTip(this.Omakase1YousumiNud, "発生頻度(0～100)");
			this.Omakase1YousumiNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase2ShortCloseAllNud
			// 
			this.Omakase2ShortCloseAllNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase2ShortCloseAllNud.Location = new global::System.Drawing.Point(56, 91);
			this.Omakase2ShortCloseAllNud.Name = "Omakase2ShortCloseAllNud";
			this.Omakase2ShortCloseAllNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase2ShortCloseAllNud.TabIndex = 9;
			this.toolTip1.SetToolTip(this.Omakase2ShortCloseAllNud, "発生頻度(0～100)");
			this.Omakase2ShortCloseAllNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase2LongCloseAllNud
			// 
			this.Omakase2LongCloseAllNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase2LongCloseAllNud.Location = new global::System.Drawing.Point(56, 73);
			this.Omakase2LongCloseAllNud.Name = "Omakase2LongCloseAllNud";
			this.Omakase2LongCloseAllNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase2LongCloseAllNud.TabIndex = 7;
			this.toolTip1.SetToolTip(this.Omakase2LongCloseAllNud, "発生頻度(0～100)");
			this.Omakase2LongCloseAllNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase2LongNud
			// 
			this.Omakase2LongNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase2LongNud.Location = new global::System.Drawing.Point(56, 38);
			this.Omakase2LongNud.Name = "Omakase2LongNud";
			this.Omakase2LongNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase2LongNud.TabIndex = 3;
			this.toolTip1.SetToolTip(this.Omakase2LongNud, "発生頻度(0～100)");
			this.Omakase2LongNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase2YousumiNud
			// 
			this.Omakase2YousumiNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase2YousumiNud.Location = new global::System.Drawing.Point(56, 20);
			this.Omakase2YousumiNud.Name = "Omakase2YousumiNud";
			this.Omakase2YousumiNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase2YousumiNud.TabIndex = 1;
			this.toolTip1.SetToolTip(this.Omakase2YousumiNud, "発生頻度(0～100)");
			this.Omakase2YousumiNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase4ShortCloseAllNud
			// 
			this.Omakase4ShortCloseAllNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase4ShortCloseAllNud.Location = new global::System.Drawing.Point(56, 91);
			this.Omakase4ShortCloseAllNud.Name = "Omakase4ShortCloseAllNud";
			this.Omakase4ShortCloseAllNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase4ShortCloseAllNud.TabIndex = 9;
			this.toolTip1.SetToolTip(this.Omakase4ShortCloseAllNud, "発生頻度(0～100)");
			this.Omakase4ShortCloseAllNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase4LongCloseAllNud
			// 
			this.Omakase4LongCloseAllNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase4LongCloseAllNud.Location = new global::System.Drawing.Point(56, 73);
			this.Omakase4LongCloseAllNud.Name = "Omakase4LongCloseAllNud";
			this.Omakase4LongCloseAllNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase4LongCloseAllNud.TabIndex = 7;
			this.toolTip1.SetToolTip(this.Omakase4LongCloseAllNud, "発生頻度(0～100)");
			this.Omakase4LongCloseAllNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase4LongNud
			// 
			this.Omakase4LongNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase4LongNud.Location = new global::System.Drawing.Point(56, 38);
			this.Omakase4LongNud.Name = "Omakase4LongNud";
			this.Omakase4LongNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase4LongNud.TabIndex = 3;
			this.toolTip1.SetToolTip(this.Omakase4LongNud, "発生頻度(0～100)");
			this.Omakase4LongNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase4YousumiNud
			// 
			this.Omakase4YousumiNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase4YousumiNud.Location = new global::System.Drawing.Point(56, 20);
			this.Omakase4YousumiNud.Name = "Omakase4YousumiNud";
			this.Omakase4YousumiNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase4YousumiNud.TabIndex = 1;
			this.toolTip1.SetToolTip(this.Omakase4YousumiNud, "発生頻度(0～100)");
			this.Omakase4YousumiNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase3DotenNud
			// 
			this.Omakase3DotenNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase3DotenNud.Location = new global::System.Drawing.Point(56, 126);
			this.Omakase3DotenNud.Name = "Omakase3DotenNud";
			this.Omakase3DotenNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase3DotenNud.TabIndex = 13;
			this.toolTip1.SetToolTip(this.Omakase3DotenNud, "発生頻度(0～100)");
			this.Omakase3DotenNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase3CloseAllNud
			// 
			this.Omakase3CloseAllNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase3CloseAllNud.Location = new global::System.Drawing.Point(56, 108);
			this.Omakase3CloseAllNud.Name = "Omakase3CloseAllNud";
			this.Omakase3CloseAllNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase3CloseAllNud.TabIndex = 11;
			this.toolTip1.SetToolTip(this.Omakase3CloseAllNud, "発生頻度(0～100)");
			this.Omakase3CloseAllNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase3LongNud
			// 
			this.Omakase3LongNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase3LongNud.Location = new global::System.Drawing.Point(56, 38);
			this.Omakase3LongNud.Name = "Omakase3LongNud";
			this.Omakase3LongNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase3LongNud.TabIndex = 3;
			this.toolTip1.SetToolTip(this.Omakase3LongNud, "発生頻度(0～100)");
			this.Omakase3LongNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase3YousumiNud
			// 
			this.Omakase3YousumiNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase3YousumiNud.Location = new global::System.Drawing.Point(56, 20);
			this.Omakase3YousumiNud.Name = "Omakase3YousumiNud";
			this.Omakase3YousumiNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase3YousumiNud.TabIndex = 1;
			this.toolTip1.SetToolTip(this.Omakase3YousumiNud, "発生頻度(0～100)");
			this.Omakase3YousumiNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase0YousumiNud
			// 
			this.Omakase0YousumiNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase0YousumiNud.Location = new global::System.Drawing.Point(56, 34);
			this.Omakase0YousumiNud.Name = "Omakase0YousumiNud";
			this.Omakase0YousumiNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase0YousumiNud.TabIndex = 1;
			this.toolTip1.SetToolTip(this.Omakase0YousumiNud, "発生頻度(0～100)");
			this.Omakase0YousumiNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase0LongNud
			// 
			this.Omakase0LongNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase0LongNud.Location = new global::System.Drawing.Point(56, 52);
			this.Omakase0LongNud.Name = "Omakase0LongNud";
			this.Omakase0LongNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase0LongNud.TabIndex = 3;
			this.toolTip1.SetToolTip(this.Omakase0LongNud, "発生頻度(0～100)");
			this.Omakase0LongNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase1DotenNud
			// 
			this.Omakase1DotenNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase1DotenNud.Location = new global::System.Drawing.Point(56, 127);
			this.Omakase1DotenNud.Name = "Omakase1DotenNud";
			this.Omakase1DotenNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase1DotenNud.TabIndex = 13;
			this.toolTip1.SetToolTip(this.Omakase1DotenNud, "発生頻度(0～100)");
			this.Omakase1DotenNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase1CloseAllNud
			// 
			this.Omakase1CloseAllNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase1CloseAllNud.Location = new global::System.Drawing.Point(56, 109);
			this.Omakase1CloseAllNud.Name = "Omakase1CloseAllNud";
			this.Omakase1CloseAllNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase1CloseAllNud.TabIndex = 11;
			this.toolTip1.SetToolTip(this.Omakase1CloseAllNud, "発生頻度(0～100)");
			this.Omakase1CloseAllNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase3ReverseNud
			// 
			this.Omakase3ReverseNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase3ReverseNud.Location = new global::System.Drawing.Point(56, 91);
			this.Omakase3ReverseNud.Name = "Omakase3ReverseNud";
			this.Omakase3ReverseNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase3ReverseNud.TabIndex = 9;
			this.toolTip1.SetToolTip(this.Omakase3ReverseNud, "発生頻度(0～100)");
			this.Omakase3ReverseNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// Omakase3NanpinNud
			// 
			this.Omakase3NanpinNud.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.Omakase3NanpinNud.Location = new global::System.Drawing.Point(56, 73);
			this.Omakase3NanpinNud.Name = "Omakase3NanpinNud";
			this.Omakase3NanpinNud.Size = new global::System.Drawing.Size(37, 19);
			this.Omakase3NanpinNud.TabIndex = 7;
			this.toolTip1.SetToolTip(this.Omakase3NanpinNud, "発生頻度(0～100)");
			this.Omakase3NanpinNud.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// successImageOpacityNumericUpDown
			// 
			this.successImageOpacityNumericUpDown.Increment = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.successImageOpacityNumericUpDown.Location = new global::System.Drawing.Point(375, 27);
			this.successImageOpacityNumericUpDown.Name = "successImageOpacityNumericUpDown";
			this.successImageOpacityNumericUpDown.Size = new global::System.Drawing.Size(45, 19);
			this.successImageOpacityNumericUpDown.TabIndex = 5;
			this.toolTip1.SetToolTip(this.successImageOpacityNumericUpDown, "透明度(0～100%)");
			this.successImageOpacityNumericUpDown.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// timer1
			// 
			this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox15);
			this.tabPage4.Controls.Add(this.groupBox14);
			this.tabPage4.Controls.Add(this.groupBox13);
			this.tabPage4.Controls.Add(this.groupBox12);
			this.tabPage4.Controls.Add(this.label15);
			this.tabPage4.Controls.Add(this.label14);
			this.tabPage4.Controls.Add(this.label13);
			this.tabPage4.Controls.Add(this.label26);
			this.tabPage4.Controls.Add(this.label5);
			this.tabPage4.Controls.Add(this.enabledAllPairCheckBox);
			this.tabPage4.Controls.Add(this.includeCommissionCheckBox);
			this.tabPage4.Controls.Add(this.includeSwapCheckBox);
			this.tabPage4.Controls.Add(this.resetPairCheckBox);
			this.tabPage4.Controls.Add(this.visibleTerminalIDCheckBox);
			this.tabPage4.Location = new global::System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new global::System.Drawing.Size(548, 413);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "上級者設定";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.showPlusComboBox);
			this.groupBox15.Location = new global::System.Drawing.Point(17, 338);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new global::System.Drawing.Size(263, 44);
			this.groupBox15.TabIndex = 10;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "損益が 0 超過時の 「+」 表示";
			// 
			// showPlusComboBox
			// 
			this.showPlusComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.showPlusComboBox.FormattingEnabled = true;
			this.showPlusComboBox.Items.AddRange(new object[] {
			"テーマの設定を使用",
			"表示しない",
			"常に表示",
			"指定した時間表示"});
			this.showPlusComboBox.Location = new global::System.Drawing.Point(21, 18);
			this.showPlusComboBox.Name = "showPlusComboBox";
			this.showPlusComboBox.Size = new global::System.Drawing.Size(128, 20);
			this.showPlusComboBox.TabIndex = 0;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.numberSeparatorSpaceRadioButton);
			this.groupBox14.Controls.Add(this.numberSeparatorCommaRadioButton);
			this.groupBox14.Controls.Add(this.numberSeparatorNothingRadioButton);
			this.groupBox14.Location = new global::System.Drawing.Point(17, 286);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new global::System.Drawing.Size(263, 43);
			this.groupBox14.TabIndex = 9;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "数値(金額やLot数など)の3桁ごとの区切り文字";
			// 
			// numberSeparatorSpaceRadioButton
			// 
			this.numberSeparatorSpaceRadioButton.AutoSize = true;
			this.numberSeparatorSpaceRadioButton.Location = new global::System.Drawing.Point(111, 19);
			this.numberSeparatorSpaceRadioButton.Name = "numberSeparatorSpaceRadioButton";
			this.numberSeparatorSpaceRadioButton.Size = new global::System.Drawing.Size(61, 16);
			this.numberSeparatorSpaceRadioButton.TabIndex = 2;
			this.numberSeparatorSpaceRadioButton.TabStop = true;
			this.numberSeparatorSpaceRadioButton.Text = "スペース";
			this.numberSeparatorSpaceRadioButton.UseVisualStyleBackColor = true;
			// 
			// numberSeparatorCommaRadioButton
			// 
			this.numberSeparatorCommaRadioButton.AutoSize = true;
			this.numberSeparatorCommaRadioButton.Location = new global::System.Drawing.Point(55, 19);
			this.numberSeparatorCommaRadioButton.Name = "numberSeparatorCommaRadioButton";
			this.numberSeparatorCommaRadioButton.Size = new global::System.Drawing.Size(50, 16);
			this.numberSeparatorCommaRadioButton.TabIndex = 1;
			this.numberSeparatorCommaRadioButton.TabStop = true;
			this.numberSeparatorCommaRadioButton.Text = "カンマ";
			this.numberSeparatorCommaRadioButton.UseVisualStyleBackColor = true;
			// 
			// numberSeparatorNothingRadioButton
			// 
			this.numberSeparatorNothingRadioButton.AutoSize = true;
			this.numberSeparatorNothingRadioButton.Location = new global::System.Drawing.Point(7, 19);
			this.numberSeparatorNothingRadioButton.Name = "numberSeparatorNothingRadioButton";
			this.numberSeparatorNothingRadioButton.Size = new global::System.Drawing.Size(42, 16);
			this.numberSeparatorNothingRadioButton.TabIndex = 0;
			this.numberSeparatorNothingRadioButton.TabStop = true;
			this.numberSeparatorNothingRadioButton.Text = "なし";
			this.numberSeparatorNothingRadioButton.UseVisualStyleBackColor = true;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.shortcutPanel);
			this.groupBox13.Controls.Add(this.enabledShortcutCheckBox);
			this.groupBox13.Location = new global::System.Drawing.Point(277, 10);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new global::System.Drawing.Size(265, 110);
			this.groupBox13.TabIndex = 7;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "キーボード注文";
			// 
			// shortcutPanel
			// 
			this.shortcutPanel.Controls.Add(this.enabledShortcutCloseCheckBox);
			this.shortcutPanel.Controls.Add(this.enabledShortcutLotCheckBox);
			this.shortcutPanel.Controls.Add(this.enabledShortcutOpenCheckBox);
			this.shortcutPanel.Location = new global::System.Drawing.Point(7, 37);
			this.shortcutPanel.Name = "shortcutPanel";
			this.shortcutPanel.Size = new global::System.Drawing.Size(252, 65);
			this.shortcutPanel.TabIndex = 1;
			// 
			// enabledShortcutCloseCheckBox
			// 
			this.enabledShortcutCloseCheckBox.AutoSize = true;
			this.enabledShortcutCloseCheckBox.Location = new global::System.Drawing.Point(16, 47);
			this.enabledShortcutCloseCheckBox.Name = "enabledShortcutCloseCheckBox";
			this.enabledShortcutCloseCheckBox.Size = new global::System.Drawing.Size(128, 16);
			this.enabledShortcutCloseCheckBox.TabIndex = 2;
			this.enabledShortcutCloseCheckBox.Text = "全決済(Ctrl + Enter)";
			this.enabledShortcutCloseCheckBox.UseVisualStyleBackColor = true;
			// 
			// enabledShortcutLotCheckBox
			// 
			this.enabledShortcutLotCheckBox.AutoSize = true;
			this.enabledShortcutLotCheckBox.Location = new global::System.Drawing.Point(16, 25);
			this.enabledShortcutLotCheckBox.Name = "enabledShortcutLotCheckBox";
			this.enabledShortcutLotCheckBox.Size = new global::System.Drawing.Size(214, 16);
			this.enabledShortcutLotCheckBox.TabIndex = 1;
			this.enabledShortcutLotCheckBox.Text = "Lot数増(Ctrl + ↑) Lot数減(Ctrl + ↓)";
			this.enabledShortcutLotCheckBox.UseVisualStyleBackColor = true;
			// 
			// enabledShortcutOpenCheckBox
			// 
			this.enabledShortcutOpenCheckBox.AutoSize = true;
			this.enabledShortcutOpenCheckBox.Location = new global::System.Drawing.Point(16, 3);
			this.enabledShortcutOpenCheckBox.Name = "enabledShortcutOpenCheckBox";
			this.enabledShortcutOpenCheckBox.Size = new global::System.Drawing.Size(206, 16);
			this.enabledShortcutOpenCheckBox.TabIndex = 0;
			this.enabledShortcutOpenCheckBox.Text = "売注文(Ctrl + ←) 買注文(Ctrl + →)";
			this.enabledShortcutOpenCheckBox.UseVisualStyleBackColor = true;
			// 
			// enabledShortcutCheckBox
			// 
			this.enabledShortcutCheckBox.AutoSize = true;
			this.enabledShortcutCheckBox.Location = new global::System.Drawing.Point(7, 18);
			this.enabledShortcutCheckBox.Name = "enabledShortcutCheckBox";
			this.enabledShortcutCheckBox.Size = new global::System.Drawing.Size(76, 16);
			this.enabledShortcutCheckBox.TabIndex = 0;
			this.enabledShortcutCheckBox.Text = "有効にする";
			this.enabledShortcutCheckBox.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label23);
			this.groupBox12.Controls.Add(this.trailingStopSignageComboBox);
			this.groupBox12.Controls.Add(this.stopSignageComboBox);
			this.groupBox12.Controls.Add(this.askPositionSignageComboBox);
			this.groupBox12.Controls.Add(this.askSignageComboBox);
			this.groupBox12.Controls.Add(this.bidPositionSignageComboBox);
			this.groupBox12.Controls.Add(this.bidSignageComboBox);
			this.groupBox12.Controls.Add(this.hiddenSignageComboBox);
			this.groupBox12.Controls.Add(this.spreadSignageComboBox);
			this.groupBox12.Controls.Add(this.askPositionSignageLabel);
			this.groupBox12.Controls.Add(this.askSignageLabel);
			this.groupBox12.Controls.Add(this.label22);
			this.groupBox12.Controls.Add(this.bidPositionSignageLabel);
			this.groupBox12.Controls.Add(this.bidSignageLabel);
			this.groupBox12.Controls.Add(this.label31);
			this.groupBox12.Controls.Add(this.label20);
			this.groupBox12.Controls.Add(this.label18);
			this.groupBox12.Controls.Add(this.trailingLimitSignageComboBox);
			this.groupBox12.Controls.Add(this.limitSignageComboBox);
			this.groupBox12.Controls.Add(this.label21);
			this.groupBox12.Controls.Add(this.straddlingSignageComboBox);
			this.groupBox12.Controls.Add(this.label19);
			this.groupBox12.Controls.Add(this.label17);
			this.groupBox12.Location = new global::System.Drawing.Point(17, 133);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new global::System.Drawing.Size(525, 147);
			this.groupBox12.TabIndex = 8;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "用語表記";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new global::System.Drawing.Point(19, 124);
			this.label23.Name = "label23";
			this.label23.Size = new global::System.Drawing.Size(284, 12);
			this.label23.TabIndex = 22;
			this.label23.Text = "※文字数によってはすべて表示できないのでご注意ください。";
			// 
			// trailingStopSignageComboBox
			// 
			this.trailingStopSignageComboBox.FormattingEnabled = true;
			this.trailingStopSignageComboBox.Items.AddRange(new object[] {
			"トレーリングストップ",
			"Trailing Stop",
			"TS",
			"Trail",
			"トレール"});
			this.trailingStopSignageComboBox.Location = new global::System.Drawing.Point(397, 41);
			this.trailingStopSignageComboBox.MaxLength = 16;
			this.trailingStopSignageComboBox.Name = "trailingStopSignageComboBox";
			this.trailingStopSignageComboBox.Size = new global::System.Drawing.Size(120, 20);
			this.trailingStopSignageComboBox.TabIndex = 9;
			// 
			// stopSignageComboBox
			// 
			this.stopSignageComboBox.FormattingEnabled = true;
			this.stopSignageComboBox.Items.AddRange(new object[] {
			"SL",
			"S/L",
			"Stop",
			"逆指"});
			this.stopSignageComboBox.Location = new global::System.Drawing.Point(199, 41);
			this.stopSignageComboBox.MaxLength = 16;
			this.stopSignageComboBox.Name = "stopSignageComboBox";
			this.stopSignageComboBox.Size = new global::System.Drawing.Size(82, 20);
			this.stopSignageComboBox.TabIndex = 5;
			// 
			// askPositionSignageComboBox
			// 
			this.askPositionSignageComboBox.FormattingEnabled = true;
			this.askPositionSignageComboBox.Items.AddRange(new object[] {
			"買ポジション",
			"買ポジ",
			"買建",
			"買"});
			this.askPositionSignageComboBox.Location = new global::System.Drawing.Point(399, 95);
			this.askPositionSignageComboBox.MaxLength = 16;
			this.askPositionSignageComboBox.Name = "askPositionSignageComboBox";
			this.askPositionSignageComboBox.Size = new global::System.Drawing.Size(93, 20);
			this.askPositionSignageComboBox.TabIndex = 21;
			// 
			// askSignageComboBox
			// 
			this.askSignageComboBox.FormattingEnabled = true;
			this.askSignageComboBox.Items.AddRange(new object[] {
			"買 (ASK)",
			"ASK (買)",
			"買 Ask",
			"買注文",
			"買",
			"ASK"});
			this.askSignageComboBox.Location = new global::System.Drawing.Point(215, 95);
			this.askSignageComboBox.MaxLength = 16;
			this.askSignageComboBox.Name = "askSignageComboBox";
			this.askSignageComboBox.Size = new global::System.Drawing.Size(88, 20);
			this.askSignageComboBox.TabIndex = 17;
			// 
			// bidPositionSignageComboBox
			// 
			this.bidPositionSignageComboBox.FormattingEnabled = true;
			this.bidPositionSignageComboBox.Items.AddRange(new object[] {
			"売ポジション",
			"売ポジ",
			"売建",
			"売"});
			this.bidPositionSignageComboBox.Location = new global::System.Drawing.Point(399, 72);
			this.bidPositionSignageComboBox.MaxLength = 16;
			this.bidPositionSignageComboBox.Name = "bidPositionSignageComboBox";
			this.bidPositionSignageComboBox.Size = new global::System.Drawing.Size(93, 20);
			this.bidPositionSignageComboBox.TabIndex = 19;
			// 
			// bidSignageComboBox
			// 
			this.bidSignageComboBox.FormattingEnabled = true;
			this.bidSignageComboBox.Items.AddRange(new object[] {
			"売 (BID)",
			"BID (売)",
			"売 Bid",
			"売注文",
			"売",
			"BID"});
			this.bidSignageComboBox.Location = new global::System.Drawing.Point(215, 72);
			this.bidSignageComboBox.MaxLength = 16;
			this.bidSignageComboBox.Name = "bidSignageComboBox";
			this.bidSignageComboBox.Size = new global::System.Drawing.Size(88, 20);
			this.bidSignageComboBox.TabIndex = 15;
			// 
			// hiddenSignageComboBox
			// 
			this.hiddenSignageComboBox.FormattingEnabled = true;
			this.hiddenSignageComboBox.Items.AddRange(new object[] {
			"",
			"--",
			"Hidden",
			"非表示"});
			this.hiddenSignageComboBox.Location = new global::System.Drawing.Point(62, 95);
			this.hiddenSignageComboBox.MaxLength = 16;
			this.hiddenSignageComboBox.Name = "hiddenSignageComboBox";
			this.hiddenSignageComboBox.Size = new global::System.Drawing.Size(82, 20);
			this.hiddenSignageComboBox.TabIndex = 13;
			// 
			// spreadSignageComboBox
			// 
			this.spreadSignageComboBox.FormattingEnabled = true;
			this.spreadSignageComboBox.Items.AddRange(new object[] {
			"SP",
			"Spread",
			"スプ",
			"スプレッド"});
			this.spreadSignageComboBox.Location = new global::System.Drawing.Point(62, 72);
			this.spreadSignageComboBox.MaxLength = 16;
			this.spreadSignageComboBox.Name = "spreadSignageComboBox";
			this.spreadSignageComboBox.Size = new global::System.Drawing.Size(82, 20);
		}
	}
}
