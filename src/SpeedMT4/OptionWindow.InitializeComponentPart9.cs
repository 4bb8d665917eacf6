namespace GarroNix.SpeedMT4
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class OptionWindow : Form
    {
        void InitializeComponentPart9()
        {
            this.isVoiceCommandDotenCheckBox.TabIndex = 130;
            this.isVoiceCommandDotenCheckBox.Text = "ドテン";
            this.isVoiceCommandDotenCheckBox.UseVisualStyleBackColor = true;
            this.voiceCommandCloseAllComboBox.FormattingEnabled = true;
            this.voiceCommandCloseAllComboBox.Items.AddRange(new object[] {
            "決済して",
            "全決済して"});
            this.voiceCommandCloseAllComboBox.Location = new System.Drawing.Point(113, 286);
            this.voiceCommandCloseAllComboBox.MaxLength = 16;
            this.voiceCommandCloseAllComboBox.Name = "voiceCommandCloseAllComboBox";
            this.voiceCommandCloseAllComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandCloseAllComboBox.TabIndex = 109;
            this.isVoiceCommandAskCheckBox.AutoSize = true;
            this.isVoiceCommandAskCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandAskCheckBox.Location = new System.Drawing.Point(13, 262);
            this.isVoiceCommandAskCheckBox.Name = "isVoiceCommandAskCheckBox";
            this.isVoiceCommandAskCheckBox.Size = new System.Drawing.Size(60, 16);
            this.isVoiceCommandAskCheckBox.TabIndex = 104;
            this.isVoiceCommandAskCheckBox.Text = "買注文";
            this.isVoiceCommandAskCheckBox.UseVisualStyleBackColor = true;
            this.isVoiceCommandCloseAllCheckBox.AutoSize = true;
            this.isVoiceCommandCloseAllCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandCloseAllCheckBox.Location = new System.Drawing.Point(13, 288);
            this.isVoiceCommandCloseAllCheckBox.Name = "isVoiceCommandCloseAllCheckBox";
            this.isVoiceCommandCloseAllCheckBox.Size = new System.Drawing.Size(60, 16);
            this.isVoiceCommandCloseAllCheckBox.TabIndex = 108;
            this.isVoiceCommandCloseAllCheckBox.Text = "全決済";
            this.isVoiceCommandCloseAllCheckBox.UseVisualStyleBackColor = true;
            this.voiceCommandCallComboBox.FormattingEnabled = true;
            this.voiceCommandCallComboBox.Items.AddRange(new object[] {
            "スピード注文",
            "ねえスピード注文",
            "Heyスピード注文",
            "OKスピード注文"});
            this.voiceCommandCallComboBox.Location = new System.Drawing.Point(106, 10);
            this.voiceCommandCallComboBox.MaxLength = 16;
            this.voiceCommandCallComboBox.Name = "voiceCommandCallComboBox";
            this.voiceCommandCallComboBox.Size = new System.Drawing.Size(140, 20);
            this.voiceCommandCallComboBox.TabIndex = 1;
            this.isVoiceCommandCallCheckBox.AutoSize = true;
            this.isVoiceCommandCallCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandCallCheckBox.Location = new System.Drawing.Point(14, 12);
            this.isVoiceCommandCallCheckBox.Name = "isVoiceCommandCallCheckBox";
            this.isVoiceCommandCallCheckBox.Size = new System.Drawing.Size(67, 16);
            this.isVoiceCommandCallCheckBox.TabIndex = 0;
            this.isVoiceCommandCallCheckBox.Text = "呼び出し";
            this.isVoiceCommandCallCheckBox.UseVisualStyleBackColor = true;
            this.voiceCommandBidComboBox.FormattingEnabled = true;
            this.voiceCommandBidComboBox.Items.AddRange(new object[] {
            "ショートして",
            "エスして",
            "売って"});
            this.voiceCommandBidComboBox.Location = new System.Drawing.Point(113, 234);
            this.voiceCommandBidComboBox.MaxLength = 16;
            this.voiceCommandBidComboBox.Name = "voiceCommandBidComboBox";
            this.voiceCommandBidComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandBidComboBox.TabIndex = 101;
            this.isVoiceCommandBidCheckBox.AutoSize = true;
            this.isVoiceCommandBidCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandBidCheckBox.Location = new System.Drawing.Point(13, 236);
            this.isVoiceCommandBidCheckBox.Name = "isVoiceCommandBidCheckBox";
            this.isVoiceCommandBidCheckBox.Size = new System.Drawing.Size(60, 16);
            this.isVoiceCommandBidCheckBox.TabIndex = 100;
            this.isVoiceCommandBidCheckBox.Text = "売注文";
            this.isVoiceCommandBidCheckBox.UseVisualStyleBackColor = true;
            // 
            // callPanel
            // 
            this.callPanel.Controls.Add(this.voiceCommandImageFileSelector);
            this.callPanel.Controls.Add(this.invalidSoundFileSelector);
            this.callPanel.Controls.Add(this.label52);
            this.callPanel.Controls.Add(this.isVoiceCommandCallEndCheckBox);
            this.callPanel.Controls.Add(this.label53);
            this.callPanel.Controls.Add(this.voiceCommandCallSecondsNud);
            this.callPanel.Controls.Add(this.responseSoundFileSelector);
            this.callPanel.Controls.Add(this.responseSoundCheckBox);
            this.callPanel.Controls.Add(this.responseSoundButton);
            this.callPanel.Controls.Add(this.responseSoundNumericUpDown);
            this.callPanel.Controls.Add(this.responseSoundLabel);
            this.callPanel.Controls.Add(this.invalidSoundCheckBox);
            this.callPanel.Controls.Add(this.invalidSoundButton);
            this.callPanel.Controls.Add(this.invalidSoundNumericUpDown);
            this.callPanel.Controls.Add(this.invalidSoundLabel);
            this.callPanel.Controls.Add(this.voiceCommandImageCheckBox);
            this.callPanel.Controls.Add(this.label59);
            this.callPanel.Controls.Add(this.voiceCommandImageLabel1);
            this.callPanel.Controls.Add(this.voiceCommandImageLabel2);
            this.callPanel.Controls.Add(this.voiceCommandImageOpacityNumericUpDown);
            this.callPanel.Location = new System.Drawing.Point(31, 30);
            this.callPanel.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.callPanel.Name = "callPanel";
            this.callPanel.Size = new System.Drawing.Size(454, 119);
            this.callPanel.TabIndex = 4;
            // 
            // voiceCommandImageFileSelector
            // 
            this.voiceCommandImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.voiceCommandImageFileSelector.Location = new System.Drawing.Point(63, 94);
            this.voiceCommandImageFileSelector.Multiselect = true;
            this.voiceCommandImageFileSelector.Name = "voiceCommandImageFileSelector";
            this.voiceCommandImageFileSelector.Path = "";
            this.voiceCommandImageFileSelector.Size = new System.Drawing.Size(253, 28);
            this.voiceCommandImageFileSelector.TabIndex = 18;
            this.voiceCommandImageFileSelector.UsingImageButton = true;
            // 
            // invalidSoundFileSelector
            // 
            this.invalidSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.invalidSoundFileSelector.Location = new System.Drawing.Point(63, 70);
            this.invalidSoundFileSelector.Multiselect = true;
            this.invalidSoundFileSelector.Name = "invalidSoundFileSelector";
            this.invalidSoundFileSelector.Path = "";
            this.invalidSoundFileSelector.Size = new System.Drawing.Size(288, 28);
            this.invalidSoundFileSelector.TabIndex = 14;
            this.invalidSoundFileSelector.UsingImageButton = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Red;
            this.label52.Location = new System.Drawing.Point(3, 5);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(259, 12);
            this.label52.TabIndex = 4;
            this.label52.Text = "呼び出してから指示するまでの待機時間(0～3600秒):";
            // 
            // isVoiceCommandCallEndCheckBox
            // 
            this.isVoiceCommandCallEndCheckBox.AutoSize = true;
            this.isVoiceCommandCallEndCheckBox.Location = new System.Drawing.Point(5, 26);
            this.isVoiceCommandCallEndCheckBox.Name = "isVoiceCommandCallEndCheckBox";
            this.isVoiceCommandCallEndCheckBox.Size = new System.Drawing.Size(182, 16);
            this.isVoiceCommandCallEndCheckBox.TabIndex = 7;
            this.isVoiceCommandCallEndCheckBox.Text = "指示した後に呼び出しを終了する";
            this.isVoiceCommandCallEndCheckBox.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Red;
            this.label53.Location = new System.Drawing.Point(326, 5);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(17, 12);
            this.label53.TabIndex = 6;
            this.label53.Text = "秒";
            // 
            // voiceCommandCallSecondsNud
            // 
            this.voiceCommandCallSecondsNud.Location = new System.Drawing.Point(270, 2);
            this.voiceCommandCallSecondsNud.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.voiceCommandCallSecondsNud.Name = "voiceCommandCallSecondsNud";
            this.voiceCommandCallSecondsNud.Size = new System.Drawing.Size(50, 19);
            this.voiceCommandCallSecondsNud.TabIndex = 5;
            this.voiceCommandCallSecondsNud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // responseSoundFileSelector
            // 
            this.responseSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.responseSoundFileSelector.Location = new System.Drawing.Point(63, 44);
            this.responseSoundFileSelector.Multiselect = true;
            this.responseSoundFileSelector.Name = "responseSoundFileSelector";
            this.responseSoundFileSelector.Path = "";
            this.responseSoundFileSelector.Size = new System.Drawing.Size(288, 28);
            this.responseSoundFileSelector.TabIndex = 9;
            this.responseSoundFileSelector.UsingImageButton = true;
            // 
            // responseSoundCheckBox
            // 
            this.responseSoundCheckBox.AutoSize = true;
            this.responseSoundCheckBox.Location = new System.Drawing.Point(5, 49);
            this.responseSoundCheckBox.Name = "responseSoundCheckBox";
            this.responseSoundCheckBox.Size = new System.Drawing.Size(60, 16);
            this.responseSoundCheckBox.TabIndex = 8;
            this.responseSoundCheckBox.Text = "応答音";
            this.responseSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // responseSoundLabel
            // 
            this.responseSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.responseSoundLabel.AutoSize = true;
            this.responseSoundLabel.Location = new System.Drawing.Point(399, 51);
            this.responseSoundLabel.Name = "responseSoundLabel";
            this.responseSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.responseSoundLabel.TabIndex = 11;
            this.responseSoundLabel.Text = "%";
            // 
            // invalidSoundCheckBox
            // 
            this.invalidSoundCheckBox.AutoSize = true;
            this.invalidSoundCheckBox.Location = new System.Drawing.Point(5, 75);
            this.invalidSoundCheckBox.Name = "invalidSoundCheckBox";
            this.invalidSoundCheckBox.Size = new System.Drawing.Size(60, 16);
            this.invalidSoundCheckBox.TabIndex = 13;
            this.invalidSoundCheckBox.Text = "失効音";
            this.invalidSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // invalidSoundLabel
            // 
            this.invalidSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invalidSoundLabel.AutoSize = true;
            this.invalidSoundLabel.Location = new System.Drawing.Point(399, 77);
            this.invalidSoundLabel.Name = "invalidSoundLabel";
            this.invalidSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.invalidSoundLabel.TabIndex = 16;
            this.invalidSoundLabel.Text = "%";
            // 
            // voiceCommandImageCheckBox
            // 
            this.voiceCommandImageCheckBox.AutoSize = true;
            this.voiceCommandImageCheckBox.Location = new System.Drawing.Point(5, 100);
            this.voiceCommandImageCheckBox.Name = "voiceCommandImageCheckBox";
            this.voiceCommandImageCheckBox.Size = new System.Drawing.Size(48, 16);
            this.voiceCommandImageCheckBox.TabIndex = 18;
            this.voiceCommandImageCheckBox.Text = "画像";
            this.voiceCommandImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Red;
            this.label59.Location = new System.Drawing.Point(349, 5);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(105, 12);
            this.label59.TabIndex = 6;
            this.label59.Text = "※0秒は無制限待機";
            // 
            // voiceCommandImageLabel1
            // 
            this.voiceCommandImageLabel1.AutoSize = true;
            this.voiceCommandImageLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandImageLabel1.Location = new System.Drawing.Point(323, 100);
            this.voiceCommandImageLabel1.Name = "voiceCommandImageLabel1";
            this.voiceCommandImageLabel1.Size = new System.Drawing.Size(43, 12);
            this.voiceCommandImageLabel1.TabIndex = 19;
            this.voiceCommandImageLabel1.Text = "透明度:";
            // 
            // voiceCommandImageLabel2
            // 
            this.voiceCommandImageLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.voiceCommandImageLabel2.AutoSize = true;
            this.voiceCommandImageLabel2.Location = new System.Drawing.Point(416, 102);
            this.voiceCommandImageLabel2.Name = "voiceCommandImageLabel2";
            this.voiceCommandImageLabel2.Size = new System.Drawing.Size(11, 12);
            this.voiceCommandImageLabel2.TabIndex = 21;
            this.voiceCommandImageLabel2.Text = "%";
            // 
            // isVoiceCommandCheckBox
            // 
            this.isVoiceCommandCheckBox.AutoSize = true;
            this.isVoiceCommandCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandCheckBox.Location = new System.Drawing.Point(9, 20);
            this.isVoiceCommandCheckBox.Name = "isVoiceCommandCheckBox";
            this.isVoiceCommandCheckBox.Size = new System.Drawing.Size(76, 16);
            this.isVoiceCommandCheckBox.TabIndex = 0;
            this.isVoiceCommandCheckBox.Text = "有効にする";
            this.isVoiceCommandCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.isProfitCloseResetCloseAllCheckBox);
            this.groupBox43.Controls.Add(this.isProfitCloseResetPairChangeCheckBox);
            this.groupBox43.Controls.Add(this.isProfitCloseResetTerminalChangeCheckBox);
            this.groupBox43.Controls.Add(this.isProfitCloseResetApplicationStartCheckBox);
            this.groupBox43.ForeColor = System.Drawing.Color.Red;
            this.groupBox43.Location = new System.Drawing.Point(9, 1093);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(503, 40);
            this.groupBox43.TabIndex = 100;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "損益決済をリセットするタイミング";
            // 
            // isProfitCloseResetCloseAllCheckBox
            // 
            this.isProfitCloseResetCloseAllCheckBox.AutoSize = true;
            this.isProfitCloseResetCloseAllCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isProfitCloseResetCloseAllCheckBox.Location = new System.Drawing.Point(278, 18);
            this.isProfitCloseResetCloseAllCheckBox.Name = "isProfitCloseResetCloseAllCheckBox";
            this.isProfitCloseResetCloseAllCheckBox.Size = new System.Drawing.Size(201, 16);
            this.isProfitCloseResetCloseAllCheckBox.TabIndex = 3;
            this.isProfitCloseResetCloseAllCheckBox.Text = "全決済(注文に失敗したときもリセット)";
            this.isProfitCloseResetCloseAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // isProfitCloseResetPairChangeCheckBox
            // 
            this.isProfitCloseResetPairChangeCheckBox.AutoSize = true;
            this.isProfitCloseResetPairChangeCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isProfitCloseResetPairChangeCheckBox.Location = new System.Drawing.Point(181, 18);
            this.isProfitCloseResetPairChangeCheckBox.Name = "isProfitCloseResetPairChangeCheckBox";
            this.isProfitCloseResetPairChangeCheckBox.Size = new System.Drawing.Size(91, 16);
            this.isProfitCloseResetPairChangeCheckBox.TabIndex = 2;
            this.isProfitCloseResetPairChangeCheckBox.Text = "通貨ペア変更";
            this.isProfitCloseResetPairChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // isProfitCloseResetTerminalChangeCheckBox
            // 
            this.isProfitCloseResetTerminalChangeCheckBox.AutoSize = true;
            this.isProfitCloseResetTerminalChangeCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isProfitCloseResetTerminalChangeCheckBox.Location = new System.Drawing.Point(103, 18);
            this.isProfitCloseResetTerminalChangeCheckBox.Name = "isProfitCloseResetTerminalChangeCheckBox";
            this.isProfitCloseResetTerminalChangeCheckBox.Size = new System.Drawing.Size(70, 16);
            this.isProfitCloseResetTerminalChangeCheckBox.TabIndex = 1;
            this.isProfitCloseResetTerminalChangeCheckBox.Text = "MT4変更";
            this.isProfitCloseResetTerminalChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // isProfitCloseResetApplicationStartCheckBox
            // 
            this.isProfitCloseResetApplicationStartCheckBox.AutoSize = true;
            this.isProfitCloseResetApplicationStartCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isProfitCloseResetApplicationStartCheckBox.Location = new System.Drawing.Point(11, 18);
            this.isProfitCloseResetApplicationStartCheckBox.Name = "isProfitCloseResetApplicationStartCheckBox";
            this.isProfitCloseResetApplicationStartCheckBox.Size = new System.Drawing.Size(85, 16);
            this.isProfitCloseResetApplicationStartCheckBox.TabIndex = 0;
            this.isProfitCloseResetApplicationStartCheckBox.Text = "アプリ起動時";
            this.isProfitCloseResetApplicationStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.isLotResetCloseAllCheckBox);
            this.groupBox21.Controls.Add(this.isLotResetPairChangeCheckBox);
            this.groupBox21.Controls.Add(this.isLotResetTerminalChangeCheckBox);
            this.groupBox21.Controls.Add(this.isLotResetApplicationStartCheckBox);
            this.groupBox21.ForeColor = System.Drawing.Color.Red;
            this.groupBox21.Location = new System.Drawing.Point(9, 1044);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(503, 40);
            this.groupBox21.TabIndex = 99;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Lot数をリセットするタイミング";
            // 
            // isLotResetCloseAllCheckBox
            // 
            this.isLotResetCloseAllCheckBox.AutoSize = true;
            this.isLotResetCloseAllCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isLotResetCloseAllCheckBox.Location = new System.Drawing.Point(278, 18);
            this.isLotResetCloseAllCheckBox.Name = "isLotResetCloseAllCheckBox";
            this.isLotResetCloseAllCheckBox.Size = new System.Drawing.Size(201, 16);
            this.isLotResetCloseAllCheckBox.TabIndex = 3;
            this.isLotResetCloseAllCheckBox.Text = "全決済(注文に失敗したときもリセット)";
            this.isLotResetCloseAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // isLotResetPairChangeCheckBox
            // 
            this.isLotResetPairChangeCheckBox.AutoSize = true;
            this.isLotResetPairChangeCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isLotResetPairChangeCheckBox.Location = new System.Drawing.Point(181, 18);
            this.isLotResetPairChangeCheckBox.Name = "isLotResetPairChangeCheckBox";
            this.isLotResetPairChangeCheckBox.Size = new System.Drawing.Size(91, 16);
            this.isLotResetPairChangeCheckBox.TabIndex = 2;
            this.isLotResetPairChangeCheckBox.Text = "通貨ペア変更";
            this.isLotResetPairChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // isLotResetTerminalChangeCheckBox
            // 
            this.isLotResetTerminalChangeCheckBox.AutoSize = true;
            this.isLotResetTerminalChangeCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isLotResetTerminalChangeCheckBox.Location = new System.Drawing.Point(103, 18);
            this.isLotResetTerminalChangeCheckBox.Name = "isLotResetTerminalChangeCheckBox";
            this.isLotResetTerminalChangeCheckBox.Size = new System.Drawing.Size(70, 16);
            this.isLotResetTerminalChangeCheckBox.TabIndex = 1;
            this.isLotResetTerminalChangeCheckBox.Text = "MT4変更";
            this.isLotResetTerminalChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // isLotResetApplicationStartCheckBox
            // 
            this.isLotResetApplicationStartCheckBox.AutoSize = true;
            this.isLotResetApplicationStartCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isLotResetApplicationStartCheckBox.Location = new System.Drawing.Point(11, 18);
            this.isLotResetApplicationStartCheckBox.Name = "isLotResetApplicationStartCheckBox";
            this.isLotResetApplicationStartCheckBox.Size = new System.Drawing.Size(85, 16);
            this.isLotResetApplicationStartCheckBox.TabIndex = 0;
            this.isLotResetApplicationStartCheckBox.Text = "アプリ起動時";
            this.isLotResetApplicationStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // intervalMillisecondNumericUpDown
            // 
            this.intervalMillisecondNumericUpDown.Location = new System.Drawing.Point(326, 1006);
            this.intervalMillisecondNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intervalMillisecondNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalMillisecondNumericUpDown.Name = "intervalMillisecondNumericUpDown";
            this.intervalMillisecondNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.intervalMillisecondNumericUpDown.TabIndex = 84;
            this.intervalMillisecondNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // timeoutSecondNumericUpDown
            // 
            this.timeoutSecondNumericUpDown.Location = new System.Drawing.Point(326, 980);
            this.timeoutSecondNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.timeoutSecondNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.timeoutSecondNumericUpDown.Name = "timeoutSecondNumericUpDown";
            this.timeoutSecondNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.timeoutSecondNumericUpDown.TabIndex = 81;
            this.timeoutSecondNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // isEAVersionCheckCheckBox
            // 
            this.isEAVersionCheckCheckBox.AutoSize = true;
            this.isEAVersionCheckCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isEAVersionCheckCheckBox.Location = new System.Drawing.Point(9, 444);
            this.isEAVersionCheckCheckBox.Name = "isEAVersionCheckCheckBox";
            this.isEAVersionCheckCheckBox.Size = new System.Drawing.Size(341, 16);
            this.isEAVersionCheckCheckBox.TabIndex = 26;
            this.isEAVersionCheckCheckBox.Text = "MT4と接続したとき画面とEAのバージョンが同じかどうかをチェックする";
            this.isEAVersionCheckCheckBox.UseVisualStyleBackColor = true;
            // 
            // allowOrderCheckBox
            // 
            this.allowOrderCheckBox.AutoSize = true;
            this.allowOrderCheckBox.ForeColor = System.Drawing.Color.Red;
            this.allowOrderCheckBox.Location = new System.Drawing.Point(9, 422);
            this.allowOrderCheckBox.Name = "allowOrderCheckBox";
            this.allowOrderCheckBox.Size = new System.Drawing.Size(447, 16);
            this.allowOrderCheckBox.TabIndex = 25;
            this.allowOrderCheckBox.Text = "画面(SpeedMT4.exe)とEA(SpeedMT4.ex4)のバージョンが同じときだけ注文を許可する(&O)";
            this.allowOrderCheckBox.UseVisualStyleBackColor = true;
            // 
            // trailingLimitLabel
            // 
            this.trailingLimitLabel.AutoSize = true;
            this.trailingLimitLabel.ForeColor = System.Drawing.Color.Red;
            this.trailingLimitLabel.Location = new System.Drawing.Point(345, 467);
            this.trailingLimitLabel.Name = "trailingLimitLabel";
            this.trailingLimitLabel.Size = new System.Drawing.Size(26, 12);
            this.trailingLimitLabel.TabIndex = 29;
            this.trailingLimitLabel.Text = "pips";
            // 
            // trailingStopNumericUpDown
            // 
            this.trailingStopNumericUpDown.DecimalPlaces = 1;
            this.trailingStopNumericUpDown.Location = new System.Drawing.Point(288, 487);
            this.trailingStopNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.trailingStopNumericUpDown.Name = "trailingStopNumericUpDown";
            this.trailingStopNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.trailingStopNumericUpDown.TabIndex = 31;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Red;
            this.label43.Location = new System.Drawing.Point(7, 1008);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(302, 12);
            this.label43.TabIndex = 83;
            this.label43.Text = "内部処理でタイミング合わせのための待機時間(1～1000ミリ秒):";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(11, 4295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(204, 12);
            this.label7.TabIndex = 200;
            this.label7.Text = "※開発モードによって追加された拡張機能\r\n";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Red;
            this.label42.Location = new System.Drawing.Point(385, 1008);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 12);
            this.label42.TabIndex = 85;
            this.label42.Text = "ミリ秒";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Red;
            this.label97.Location = new System.Drawing.Point(25, 747);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(291, 12);
            this.label97.TabIndex = 49;
            this.label97.Text = "※EA変数の高速全決済の項目を許可する必要があります。";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ForeColor = System.Drawing.Color.Red;
            this.label100.Location = new System.Drawing.Point(25, 793);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(318, 12);
            this.label100.TabIndex = 51;
            this.label100.Text = "※MT5版のヘッジングシステムで利用可能です。MT4は使用不可。";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ForeColor = System.Drawing.Color.Red;
            this.label92.Location = new System.Drawing.Point(37, 828);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(411, 12);
            this.label92.TabIndex = 51;
            this.label92.Text = "通貨ペアALL、SELECTの全決済および売ポジ全決済、買ポジ全決済は対象外です。";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(7, 982);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(288, 12);
            this.label40.TabIndex = 80;
            this.label40.Text = "MT4へ発注したときのタイムアウト(応答待ち時間)(1～60秒):";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(385, 982);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(17, 12);
            this.label41.TabIndex = 82;
            this.label41.Text = "秒";
            // 
            // trailingStopLabel
            // 
            this.trailingStopLabel.AutoSize = true;
            this.trailingStopLabel.ForeColor = System.Drawing.Color.Red;
            this.trailingStopLabel.Location = new System.Drawing.Point(345, 489);
            this.trailingStopLabel.Name = "trailingStopLabel";
            this.trailingStopLabel.Size = new System.Drawing.Size(26, 12);
            this.trailingStopLabel.TabIndex = 32;
            this.trailingStopLabel.Text = "pips";
            // 
            // isDisplayOutOfRangeCheckCheckBox
            // 
            this.isDisplayOutOfRangeCheckCheckBox.AutoSize = true;
            this.isDisplayOutOfRangeCheckCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isDisplayOutOfRangeCheckCheckBox.Location = new System.Drawing.Point(9, 533);
            this.isDisplayOutOfRangeCheckCheckBox.Name = "isDisplayOutOfRangeCheckCheckBox";
            this.isDisplayOutOfRangeCheckCheckBox.Size = new System.Drawing.Size(494, 16);
            this.isDisplayOutOfRangeCheckCheckBox.TabIndex = 34;
            this.isDisplayOutOfRangeCheckCheckBox.Text = "ディスプレイの可視範囲外で起動したとき見える位置に移動する(環境によっては正常に動作しません)";
            this.isDisplayOutOfRangeCheckCheckBox.UseVisualStyleBackColor = true;
            // 
            // closeButtonLargeSizeCheckBox
            // 
            this.closeButtonLargeSizeCheckBox.AutoSize = true;
            this.closeButtonLargeSizeCheckBox.ForeColor = System.Drawing.Color.Red;
            this.closeButtonLargeSizeCheckBox.Location = new System.Drawing.Point(9, 511);
            this.closeButtonLargeSizeCheckBox.Name = "closeButtonLargeSizeCheckBox";
            this.closeButtonLargeSizeCheckBox.Size = new System.Drawing.Size(319, 16);
            this.closeButtonLargeSizeCheckBox.TabIndex = 33;
            this.closeButtonLargeSizeCheckBox.Text = "全決済ボタンの表示を小さくする(V1.26以前のサイズとなります)";
            this.closeButtonLargeSizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // trailingLimitNumericUpDown
            // 
            this.trailingLimitNumericUpDown.DecimalPlaces = 1;
            this.trailingLimitNumericUpDown.Location = new System.Drawing.Point(288, 465);
            this.trailingLimitNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.trailingLimitNumericUpDown.Name = "trailingLimitNumericUpDown";
            this.trailingLimitNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.trailingLimitNumericUpDown.TabIndex = 28;
            // 
            // OptionWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(561, 476);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "オプション";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OptionWindow_FormClosed);
            this.Load += new System.EventHandler(this.OptionWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.soundVolumeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.successSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failureSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invalidSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.responseSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandImageOpacityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plusSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundImageOpacityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yousumiSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroTerminalSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusTerminalSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plusTerminalSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.successTerminalSoundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundImageChangeSecondsNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1CloseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1NanpinNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1LongNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1YousumiNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase2ShortCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase2LongCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase2LongNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase2YousumiNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase4ShortCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase4LongCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase4LongNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase4YousumiNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3DotenNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3CloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3LongNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3YousumiNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase0YousumiNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase0LongNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1DotenNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1CloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3ReverseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3NanpinNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.successImageOpacityNumericUpDown)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.shortcutPanel.ResumeLayout(false);
            this.shortcutPanel.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.backgroundImagePanel.ResumeLayout(false);
            this.backgroundImagePanel.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyViewMaxRowCountNumericUpDown)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertSoundNumericUpDown)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.positionViewPanel.ResumeLayout(false);
            this.positionViewPanel.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionViewTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.selectPairPanel.ResumeLayout(false);
            this.selectPairPanel.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.extensionPanel.ResumeLayout(false);
            this.extensionPanel.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.lotPanel.ResumeLayout(false);
            this.lotPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showFlashingNumericUpDown)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showArrowNumericUpDown)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wheelLotNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rateIntervalTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLotNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.limitNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopNumericUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slippageNumericUpDown)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.secondPanel.ResumeLayout(false);
            this.secondPanel.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.orderImagePanel.ResumeLayout(false);
            this.orderImagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.successImageSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yousumiImageOpacityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failureImageSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plusImageSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusImageSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroImageSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yousumiImageSecondsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroImageOpacityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusImageOpacityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.failureImageOpacityNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plusImageOpacityNumericUpDown)).EndInit();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.isTerminalChangePanel.ResumeLayout(false);
            this.isTerminalChangePanel.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase4CloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase4ShortNud)).EndInit();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase3ShortNud)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase2CloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase2ShortNud)).EndInit();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase1ShortNud)).EndInit();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Omakase0ShortNud)).EndInit();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectSoundNumericUpDown)).EndInit();
            this.groupBox39.ResumeLayout(false);
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.rateReaderPanel.ResumeLayout(false);
            this.rateReaderPanel.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rateReaderSecondsNumericUpDown)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.voiceCommandChangeLot9Label.ResumeLayout(false);
            this.voiceCommandChangeLot9Label.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceQuickAllCloseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAllCloseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAskCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBidCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceStraddlingCloseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceQuickCloseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceSongiriNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRikakuNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceDoubleUpNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceStraddlingNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAccountProfitNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceProfitNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderProfitNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderAskNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderBidNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot9Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot6Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot8Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot5Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot7Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot4Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot3Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot2Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLot1Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderEndNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceRateReaderStartNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceLotNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidencePairNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair9Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair6Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair8Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair5Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair7Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair4Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair3Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair2Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceChangePair1Nud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceContinuousNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceInvalidNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAskRateNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBalanceAndCreditNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceTsuigekiNanpinNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceTsuigekiNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceNanpinNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceOmakaseNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBidRateNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidencePositionNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceQuickDotenNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceDotenNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceCloseAllNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceAskNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceBidNud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandConfidenceCallNud)).EndInit();
            this.callPanel.ResumeLayout(false);
            this.callPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.voiceCommandCallSecondsNud)).EndInit();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMillisecondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutSecondNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailingStopNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailingLimitNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
