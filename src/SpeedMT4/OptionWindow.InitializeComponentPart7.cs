namespace GarroNix.SpeedMT4
{
    public partial class OptionWindow : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair7ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair4Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair7CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair4ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair4CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair3TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair3Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair3Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair3ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair3CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair2TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair2Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair2Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair2ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair2CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair1TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair1Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair1Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair1ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair1CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandInitializeMessageCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandIgnoreLockCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceContinuousNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandContinuousLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceInvalidNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandContinuousComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandInvalidLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandContinuousCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandInvalidComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandInvalidCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceAskRateNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceBalanceAndCreditNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskRateLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBalanceAndCreditLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskRateLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBalanceAndCreditLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskRateComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBalanceAndCreditComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandAskRateCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandBalanceAndCreditCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceTsuigekiNanpinNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceTsuigekiNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTsuigekiNanpinLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceNanpinNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTsuigekiLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandNanpinLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTsuigekiNanpinComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceOmakaseNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTsuigekiComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandNanpinComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandTsuigekiNanpinCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandOmakaseLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandTsuigekiCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandNanpinCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandOmakaseComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandOmakaseCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceBidRateNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidencePositionNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidRateLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandPositionLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidRateLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandPositionLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceQuickDotenNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickDotenLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceDotenNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandDotenLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceCloseAllNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandCloseAllLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceAskNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceBidNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceCallNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidRateComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandPositionComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickDotenComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandCallLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandDotenComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandBidRateCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandPositionCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandQuickDotenCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandDotenCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandCloseAllComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandAskCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandCloseAllCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandCallComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandCallCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandBidCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.callPanel);
            this.voiceCommandChangeLot9Label.Location = new System.Drawing.Point(10, 35);
            this.voiceCommandChangeLot9Label.Name = "voiceCommandChangeLot9Label";
            this.voiceCommandChangeLot9Label.Size = new System.Drawing.Size(487, 1770);
            this.voiceCommandChangeLot9Label.TabIndex = 1;

            // 
            // voiceCommandConfidenceQuickAllCloseNud
            // 
            this.voiceCommandConfidenceQuickAllCloseNud.Location = new System.Drawing.Point(363, 505);
            this.voiceCommandConfidenceQuickAllCloseNud.Name = "voiceCommandConfidenceQuickAllCloseNud";
            this.voiceCommandConfidenceQuickAllCloseNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceQuickAllCloseNud.TabIndex = 146;
            // 
            // voiceCommandConfidenceAllCloseNud
            // 
            this.voiceCommandConfidenceAllCloseNud.Location = new System.Drawing.Point(334, 479);
            this.voiceCommandConfidenceAllCloseNud.Name = "voiceCommandConfidenceAllCloseNud";
            this.voiceCommandConfidenceAllCloseNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceAllCloseNud.TabIndex = 142;
            // 
            // voiceCommandQuickAllCloseLabel
            // 
            this.voiceCommandQuickAllCloseLabel.AutoSize = true;
            this.voiceCommandQuickAllCloseLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandQuickAllCloseLabel.Location = new System.Drawing.Point(282, 508);
            this.voiceCommandQuickAllCloseLabel.Name = "voiceCommandQuickAllCloseLabel";
            this.voiceCommandQuickAllCloseLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandQuickAllCloseLabel.TabIndex = 145;
            this.voiceCommandQuickAllCloseLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceAskCloseAllNud
            // 
            this.voiceCommandConfidenceAskCloseAllNud.Location = new System.Drawing.Point(334, 340);
            this.voiceCommandConfidenceAskCloseAllNud.Name = "voiceCommandConfidenceAskCloseAllNud";
            this.voiceCommandConfidenceAskCloseAllNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceAskCloseAllNud.TabIndex = 119;
            // 
            // voiceCommandAllCloseLabel
            // 
            this.voiceCommandAllCloseLabel.AutoSize = true;
            this.voiceCommandAllCloseLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAllCloseLabel.Location = new System.Drawing.Point(253, 482);
            this.voiceCommandAllCloseLabel.Name = "voiceCommandAllCloseLabel";
            this.voiceCommandAllCloseLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandAllCloseLabel.TabIndex = 141;
            this.voiceCommandAllCloseLabel.Text = "精度(0～100):";
            // 
            // voiceCommandQuickAllCloseComboBox
            // 
            this.voiceCommandQuickAllCloseComboBox.FormattingEnabled = true;
            this.voiceCommandQuickAllCloseComboBox.Items.AddRange(new object[] {
            "高速全通貨決済して",
            "高速全通貨全決済して",
            "クイッククローズで全通貨決済して",
            "クイクロで全通貨決済して"});
            this.voiceCommandQuickAllCloseComboBox.Location = new System.Drawing.Point(142, 504);
            this.voiceCommandQuickAllCloseComboBox.MaxLength = 16;
            this.voiceCommandQuickAllCloseComboBox.Name = "voiceCommandQuickAllCloseComboBox";
            this.voiceCommandQuickAllCloseComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandQuickAllCloseComboBox.TabIndex = 144;
            // 
            // voiceCommandAskCloseAllLabel
            // 
            this.voiceCommandAskCloseAllLabel.AutoSize = true;
            this.voiceCommandAskCloseAllLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAskCloseAllLabel.Location = new System.Drawing.Point(253, 343);
            this.voiceCommandAskCloseAllLabel.Name = "voiceCommandAskCloseAllLabel";
            this.voiceCommandAskCloseAllLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandAskCloseAllLabel.TabIndex = 118;
            this.voiceCommandAskCloseAllLabel.Text = "精度(0～100):";
            // 
            // voiceCommandAllCloseComboBox
            // 
            this.voiceCommandAllCloseComboBox.FormattingEnabled = true;
            this.voiceCommandAllCloseComboBox.Items.AddRange(new object[] {
            "全通貨決済して",
            "全通貨全決済して"});
            this.voiceCommandAllCloseComboBox.Location = new System.Drawing.Point(113, 478);
            this.voiceCommandAllCloseComboBox.MaxLength = 16;
            this.voiceCommandAllCloseComboBox.Name = "voiceCommandAllCloseComboBox";
            this.voiceCommandAllCloseComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandAllCloseComboBox.TabIndex = 140;
            // 
            // isVoiceCommandQuickAllCloseCheckBox
            // 
            this.isVoiceCommandQuickAllCloseCheckBox.AutoSize = true;
            this.isVoiceCommandQuickAllCloseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandQuickAllCloseCheckBox.Location = new System.Drawing.Point(13, 506);
            this.isVoiceCommandQuickAllCloseCheckBox.Name = "isVoiceCommandQuickAllCloseCheckBox";
            this.isVoiceCommandQuickAllCloseCheckBox.Size = new System.Drawing.Size(120, 16);
            this.isVoiceCommandQuickAllCloseCheckBox.TabIndex = 143;
            this.isVoiceCommandQuickAllCloseCheckBox.Text = "高速全通貨全決済";
            this.isVoiceCommandQuickAllCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandAskCloseAllComboBox
            // 
            this.voiceCommandAskCloseAllComboBox.FormattingEnabled = true;
            this.voiceCommandAskCloseAllComboBox.Items.AddRange(new object[] {
            "買いポジ決済して",
            "買いポジ全決済して"});
            this.voiceCommandAskCloseAllComboBox.Location = new System.Drawing.Point(113, 339);
            this.voiceCommandAskCloseAllComboBox.MaxLength = 16;
            this.voiceCommandAskCloseAllComboBox.Name = "voiceCommandAskCloseAllComboBox";
            this.voiceCommandAskCloseAllComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandAskCloseAllComboBox.TabIndex = 117;
            // 
            // isVoiceCommandAllCloseCheckBox
            // 
            this.isVoiceCommandAllCloseCheckBox.AutoSize = true;
            this.isVoiceCommandAllCloseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandAllCloseCheckBox.Location = new System.Drawing.Point(13, 480);
            this.isVoiceCommandAllCloseCheckBox.Name = "isVoiceCommandAllCloseCheckBox";
            this.isVoiceCommandAllCloseCheckBox.Size = new System.Drawing.Size(96, 16);
            this.isVoiceCommandAllCloseCheckBox.TabIndex = 139;
            this.isVoiceCommandAllCloseCheckBox.Text = "全通貨全決済";
            this.isVoiceCommandAllCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandAskCloseAllCheckBox
            // 
            this.isVoiceCommandAskCloseAllCheckBox.AutoSize = true;
            this.isVoiceCommandAskCloseAllCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandAskCloseAllCheckBox.Location = new System.Drawing.Point(13, 341);
            this.isVoiceCommandAskCloseAllCheckBox.Name = "isVoiceCommandAskCloseAllCheckBox";
            this.isVoiceCommandAskCloseAllCheckBox.Size = new System.Drawing.Size(92, 16);
            this.isVoiceCommandAskCloseAllCheckBox.TabIndex = 116;
            this.isVoiceCommandAskCloseAllCheckBox.Text = "買ポジ全決済";
            this.isVoiceCommandAskCloseAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceBidCloseAllNud
            // 
            this.voiceCommandConfidenceBidCloseAllNud.Location = new System.Drawing.Point(334, 313);
            this.voiceCommandConfidenceBidCloseAllNud.Name = "voiceCommandConfidenceBidCloseAllNud";
            this.voiceCommandConfidenceBidCloseAllNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceBidCloseAllNud.TabIndex = 115;
            // 
            // voiceCommandBidCloseAllLabel
            // 
            this.voiceCommandBidCloseAllLabel.AutoSize = true;
            this.voiceCommandBidCloseAllLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandBidCloseAllLabel.Location = new System.Drawing.Point(253, 316);
            this.voiceCommandBidCloseAllLabel.Name = "voiceCommandBidCloseAllLabel";
            this.voiceCommandBidCloseAllLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandBidCloseAllLabel.TabIndex = 114;
            this.voiceCommandBidCloseAllLabel.Text = "精度(0～100):";
            // 
            // voiceCommandBidCloseAllComboBox
            // 
            this.voiceCommandBidCloseAllComboBox.FormattingEnabled = true;
            this.voiceCommandBidCloseAllComboBox.Items.AddRange(new object[] {
            "売りポジ決済して",
            "売りポジ全決済して"});
            this.voiceCommandBidCloseAllComboBox.Location = new System.Drawing.Point(113, 312);
            this.voiceCommandBidCloseAllComboBox.MaxLength = 16;
            this.voiceCommandBidCloseAllComboBox.Name = "voiceCommandBidCloseAllComboBox";
            this.voiceCommandBidCloseAllComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandBidCloseAllComboBox.TabIndex = 113;
            // 
            // isVoiceCommandBidCloseAllCheckBox
            // 
            this.isVoiceCommandBidCloseAllCheckBox.AutoSize = true;
            this.isVoiceCommandBidCloseAllCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandBidCloseAllCheckBox.Location = new System.Drawing.Point(13, 314);
            this.isVoiceCommandBidCloseAllCheckBox.Name = "isVoiceCommandBidCloseAllCheckBox";
            this.isVoiceCommandBidCloseAllCheckBox.Size = new System.Drawing.Size(92, 16);
            this.isVoiceCommandBidCloseAllCheckBox.TabIndex = 112;
            this.isVoiceCommandBidCloseAllCheckBox.Text = "売ポジ全決済";
            this.isVoiceCommandBidCloseAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandStraddlingCloseLabel2
            // 
            this.voiceCommandStraddlingCloseLabel2.AutoSize = true;
            this.voiceCommandStraddlingCloseLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandStraddlingCloseLabel2.Location = new System.Drawing.Point(379, 399);
            this.voiceCommandStraddlingCloseLabel2.Name = "voiceCommandStraddlingCloseLabel2";
            this.voiceCommandStraddlingCloseLabel2.Size = new System.Drawing.Size(39, 12);
            this.voiceCommandStraddlingCloseLabel2.TabIndex = 129;
            this.voiceCommandStraddlingCloseLabel2.Text = "※MT5";
            // 
            // voiceCommandConfidenceStraddlingCloseNud
            // 
            this.voiceCommandConfidenceStraddlingCloseNud.Location = new System.Drawing.Point(334, 396);
            this.voiceCommandConfidenceStraddlingCloseNud.Name = "voiceCommandConfidenceStraddlingCloseNud";
            this.voiceCommandConfidenceStraddlingCloseNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceStraddlingCloseNud.TabIndex = 128;
            // 
            // voiceCommandQuickDotenLabel2
            // 
            this.voiceCommandQuickDotenLabel2.AutoSize = true;
            this.voiceCommandQuickDotenLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandQuickDotenLabel2.Location = new System.Drawing.Point(379, 454);
            this.voiceCommandQuickDotenLabel2.Name = "voiceCommandQuickDotenLabel2";
            this.voiceCommandQuickDotenLabel2.Size = new System.Drawing.Size(103, 12);
            this.voiceCommandQuickDotenLabel2.TabIndex = 138;
            this.voiceCommandQuickDotenLabel2.Text = "※Quick Close連携";
            // 
            // voiceCommandQuickCloseLabel2
            // 
            this.voiceCommandQuickCloseLabel2.AutoSize = true;
            this.voiceCommandQuickCloseLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandQuickCloseLabel2.Location = new System.Drawing.Point(379, 371);
            this.voiceCommandQuickCloseLabel2.Name = "voiceCommandQuickCloseLabel2";
            this.voiceCommandQuickCloseLabel2.Size = new System.Drawing.Size(103, 12);
            this.voiceCommandQuickCloseLabel2.TabIndex = 124;
            this.voiceCommandQuickCloseLabel2.Text = "※Quick Close連携";
            // 
            // voiceCommandStraddlingCloseLabel
            // 
            this.voiceCommandStraddlingCloseLabel.AutoSize = true;
            this.voiceCommandStraddlingCloseLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandStraddlingCloseLabel.Location = new System.Drawing.Point(253, 399);
            this.voiceCommandStraddlingCloseLabel.Name = "voiceCommandStraddlingCloseLabel";
            this.voiceCommandStraddlingCloseLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandStraddlingCloseLabel.TabIndex = 127;
            this.voiceCommandStraddlingCloseLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceQuickCloseNud
            // 
            this.voiceCommandConfidenceQuickCloseNud.Location = new System.Drawing.Point(334, 368);
            this.voiceCommandConfidenceQuickCloseNud.Name = "voiceCommandConfidenceQuickCloseNud";
            this.voiceCommandConfidenceQuickCloseNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceQuickCloseNud.TabIndex = 123;
            // 
            // voiceCommandStraddlingCloseComboBox
            // 
            this.voiceCommandStraddlingCloseComboBox.FormattingEnabled = true;
            this.voiceCommandStraddlingCloseComboBox.Items.AddRange(new object[] {
            "両建決済して",
            "両建全決済して"});
            this.voiceCommandStraddlingCloseComboBox.Location = new System.Drawing.Point(113, 395);
            this.voiceCommandStraddlingCloseComboBox.MaxLength = 16;
            this.voiceCommandStraddlingCloseComboBox.Name = "voiceCommandStraddlingCloseComboBox";
            this.voiceCommandStraddlingCloseComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandStraddlingCloseComboBox.TabIndex = 126;
            // 
            // voiceCommandQuickCloseLabel
            // 
            this.voiceCommandQuickCloseLabel.AutoSize = true;
            this.voiceCommandQuickCloseLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandQuickCloseLabel.Location = new System.Drawing.Point(253, 371);
            this.voiceCommandQuickCloseLabel.Name = "voiceCommandQuickCloseLabel";
            this.voiceCommandQuickCloseLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandQuickCloseLabel.TabIndex = 122;
            this.voiceCommandQuickCloseLabel.Text = "精度(0～100):";
            // 
            // isVoiceCommandStraddlingCloseCheckBox
            // 
            this.isVoiceCommandStraddlingCloseCheckBox.AutoSize = true;
            this.isVoiceCommandStraddlingCloseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandStraddlingCloseCheckBox.Location = new System.Drawing.Point(13, 397);
            this.isVoiceCommandStraddlingCloseCheckBox.Name = "isVoiceCommandStraddlingCloseCheckBox";
            this.isVoiceCommandStraddlingCloseCheckBox.Size = new System.Drawing.Size(84, 16);
            this.isVoiceCommandStraddlingCloseCheckBox.TabIndex = 125;
            this.isVoiceCommandStraddlingCloseCheckBox.Text = "両建全決済";
            this.isVoiceCommandStraddlingCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandQuickCloseComboBox
            // 
            this.voiceCommandQuickCloseComboBox.FormattingEnabled = true;
            this.voiceCommandQuickCloseComboBox.Items.AddRange(new object[] {
            "高速決済して",
            "高速全決済して",
            "クイッククローズで決済して",
            "クイクロで決済して"});
            this.voiceCommandQuickCloseComboBox.Location = new System.Drawing.Point(113, 367);
            this.voiceCommandQuickCloseComboBox.MaxLength = 16;
            this.voiceCommandQuickCloseComboBox.Name = "voiceCommandQuickCloseComboBox";
            this.voiceCommandQuickCloseComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandQuickCloseComboBox.TabIndex = 121;
            // 
            // isVoiceCommandQuickCloseCheckBox
            // 
            this.isVoiceCommandQuickCloseCheckBox.AutoSize = true;
            this.isVoiceCommandQuickCloseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandQuickCloseCheckBox.Location = new System.Drawing.Point(13, 369);
            this.isVoiceCommandQuickCloseCheckBox.Name = "isVoiceCommandQuickCloseCheckBox";
            this.isVoiceCommandQuickCloseCheckBox.Size = new System.Drawing.Size(84, 16);
            this.isVoiceCommandQuickCloseCheckBox.TabIndex = 120;
            this.isVoiceCommandQuickCloseCheckBox.Text = "高速全決済";
            this.isVoiceCommandQuickCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceSongiriNud
            // 
            this.voiceCommandConfidenceSongiriNud.Location = new System.Drawing.Point(334, 723);
            this.voiceCommandConfidenceSongiriNud.Name = "voiceCommandConfidenceSongiriNud";
            this.voiceCommandConfidenceSongiriNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceSongiriNud.TabIndex = 178;
            // 
            // voiceCommandSongiriLabel
            // 
            this.voiceCommandSongiriLabel.AutoSize = true;
            this.voiceCommandSongiriLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandSongiriLabel.Location = new System.Drawing.Point(253, 726);
            this.voiceCommandSongiriLabel.Name = "voiceCommandSongiriLabel";
            this.voiceCommandSongiriLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandSongiriLabel.TabIndex = 177;
            this.voiceCommandSongiriLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceRikakuNud
            // 
            this.voiceCommandConfidenceRikakuNud.Location = new System.Drawing.Point(334, 695);
            this.voiceCommandConfidenceRikakuNud.Name = "voiceCommandConfidenceRikakuNud";
            this.voiceCommandConfidenceRikakuNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceRikakuNud.TabIndex = 174;
            // 
            // voiceCommandRikakuLabel
            // 
            this.voiceCommandRikakuLabel.AutoSize = true;
            this.voiceCommandRikakuLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRikakuLabel.Location = new System.Drawing.Point(253, 698);
            this.voiceCommandRikakuLabel.Name = "voiceCommandRikakuLabel";
            this.voiceCommandRikakuLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandRikakuLabel.TabIndex = 173;
            this.voiceCommandRikakuLabel.Text = "精度(0～100):";
            // 
            // voiceCommandSongiriComboBox
            // 
            this.voiceCommandSongiriComboBox.FormattingEnabled = true;
            this.voiceCommandSongiriComboBox.Items.AddRange(new object[] {
            "損切って",
            "損切して"});
            this.voiceCommandSongiriComboBox.Location = new System.Drawing.Point(113, 722);
            this.voiceCommandSongiriComboBox.MaxLength = 16;
            this.voiceCommandSongiriComboBox.Name = "voiceCommandSongiriComboBox";
            this.voiceCommandSongiriComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandSongiriComboBox.TabIndex = 176;
            // 
            // voiceCommandConfidenceDoubleUpNud
            // 
            this.voiceCommandConfidenceDoubleUpNud.Location = new System.Drawing.Point(334, 669);
            this.voiceCommandConfidenceDoubleUpNud.Name = "voiceCommandConfidenceDoubleUpNud";
            this.voiceCommandConfidenceDoubleUpNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceDoubleUpNud.TabIndex = 170;
            // 
            // voiceCommandConfidenceStraddlingNud
            // 
            this.voiceCommandConfidenceStraddlingNud.Location = new System.Drawing.Point(334, 643);
            this.voiceCommandConfidenceStraddlingNud.Name = "voiceCommandConfidenceStraddlingNud";
            this.voiceCommandConfidenceStraddlingNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceStraddlingNud.TabIndex = 166;
            // 
            // voiceCommandRikakuComboBox
            // 
            this.voiceCommandRikakuComboBox.FormattingEnabled = true;
            this.voiceCommandRikakuComboBox.Items.AddRange(new object[] {
            "利確して"});
            this.voiceCommandRikakuComboBox.Location = new System.Drawing.Point(113, 694);
            this.voiceCommandRikakuComboBox.MaxLength = 16;
            this.voiceCommandRikakuComboBox.Name = "voiceCommandRikakuComboBox";
            this.voiceCommandRikakuComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandRikakuComboBox.TabIndex = 172;
            // 
            // isVoiceCommandSongiriCheckBox
            // 
            this.isVoiceCommandSongiriCheckBox.AutoSize = true;
            this.isVoiceCommandSongiriCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandSongiriCheckBox.Location = new System.Drawing.Point(13, 724);
            this.isVoiceCommandSongiriCheckBox.Name = "isVoiceCommandSongiriCheckBox";
            this.isVoiceCommandSongiriCheckBox.Size = new System.Drawing.Size(48, 16);
            this.isVoiceCommandSongiriCheckBox.TabIndex = 175;
            this.isVoiceCommandSongiriCheckBox.Text = "損切";
            this.isVoiceCommandSongiriCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandDoubleUpLabel
            // 
            this.voiceCommandDoubleUpLabel.AutoSize = true;
            this.voiceCommandDoubleUpLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandDoubleUpLabel.Location = new System.Drawing.Point(253, 672);
            this.voiceCommandDoubleUpLabel.Name = "voiceCommandDoubleUpLabel";
            this.voiceCommandDoubleUpLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandDoubleUpLabel.TabIndex = 169;
            this.voiceCommandDoubleUpLabel.Text = "精度(0～100):";
            // 
            // voiceCommandStraddlingLabel
            // 
            this.voiceCommandStraddlingLabel.AutoSize = true;
            this.voiceCommandStraddlingLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandStraddlingLabel.Location = new System.Drawing.Point(253, 646);
            this.voiceCommandStraddlingLabel.Name = "voiceCommandStraddlingLabel";
            this.voiceCommandStraddlingLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandStraddlingLabel.TabIndex = 165;
            this.voiceCommandStraddlingLabel.Text = "精度(0～100):";
            // 
            // isVoiceCommandRikakuCheckBox
            // 
            this.isVoiceCommandRikakuCheckBox.AutoSize = true;
            this.isVoiceCommandRikakuCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandRikakuCheckBox.Location = new System.Drawing.Point(13, 696);
            this.isVoiceCommandRikakuCheckBox.Name = "isVoiceCommandRikakuCheckBox";
            this.isVoiceCommandRikakuCheckBox.Size = new System.Drawing.Size(48, 16);
            this.isVoiceCommandRikakuCheckBox.TabIndex = 171;
            this.isVoiceCommandRikakuCheckBox.Text = "利確";
            this.isVoiceCommandRikakuCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandDoubleUpComboBox
            // 
            this.voiceCommandDoubleUpComboBox.FormattingEnabled = true;
            this.voiceCommandDoubleUpComboBox.Items.AddRange(new object[] {
            "倍プッシュして",
            "ダブルアップして"});
            this.voiceCommandDoubleUpComboBox.Location = new System.Drawing.Point(113, 668);
            this.voiceCommandDoubleUpComboBox.MaxLength = 16;
            this.voiceCommandDoubleUpComboBox.Name = "voiceCommandDoubleUpComboBox";
            this.voiceCommandDoubleUpComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandDoubleUpComboBox.TabIndex = 168;
            // 
            // voiceCommandStraddlingComboBox
            // 
            this.voiceCommandStraddlingComboBox.FormattingEnabled = true;
            this.voiceCommandStraddlingComboBox.Items.AddRange(new object[] {
            "両建して"});
            this.voiceCommandStraddlingComboBox.Location = new System.Drawing.Point(113, 642);
            this.voiceCommandStraddlingComboBox.MaxLength = 16;
            this.voiceCommandStraddlingComboBox.Name = "voiceCommandStraddlingComboBox";
            this.voiceCommandStraddlingComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandStraddlingComboBox.TabIndex = 164;
            // 
            // isVoiceCommandDoubleUpCheckBox
            // 
            this.isVoiceCommandDoubleUpCheckBox.AutoSize = true;
            this.isVoiceCommandDoubleUpCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandDoubleUpCheckBox.Location = new System.Drawing.Point(13, 670);
            this.isVoiceCommandDoubleUpCheckBox.Name = "isVoiceCommandDoubleUpCheckBox";
            this.isVoiceCommandDoubleUpCheckBox.Size = new System.Drawing.Size(70, 16);
            this.isVoiceCommandDoubleUpCheckBox.TabIndex = 157;
            this.isVoiceCommandDoubleUpCheckBox.Text = "倍プッシュ";
            this.isVoiceCommandDoubleUpCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandStraddlingCheckBox
            // 
            this.isVoiceCommandStraddlingCheckBox.AutoSize = true;
            this.isVoiceCommandStraddlingCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandStraddlingCheckBox.Location = new System.Drawing.Point(13, 644);
            this.isVoiceCommandStraddlingCheckBox.Name = "isVoiceCommandStraddlingCheckBox";
            this.isVoiceCommandStraddlingCheckBox.Size = new System.Drawing.Size(48, 16);
            this.isVoiceCommandStraddlingCheckBox.TabIndex = 163;
            this.isVoiceCommandStraddlingCheckBox.Text = "両建";
            this.isVoiceCommandStraddlingCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceAccountProfitNud
            // 
            this.voiceCommandConfidenceAccountProfitNud.Location = new System.Drawing.Point(334, 964);
            this.voiceCommandConfidenceAccountProfitNud.Name = "voiceCommandConfidenceAccountProfitNud";
            this.voiceCommandConfidenceAccountProfitNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceAccountProfitNud.TabIndex = 238;
            // 
            // voiceCommandAccountProfitLabel2
            // 
            this.voiceCommandAccountProfitLabel2.AutoSize = true;
            this.voiceCommandAccountProfitLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAccountProfitLabel2.Location = new System.Drawing.Point(379, 966);
            this.voiceCommandAccountProfitLabel2.Name = "voiceCommandAccountProfitLabel2";
            this.voiceCommandAccountProfitLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandAccountProfitLabel2.TabIndex = 239;
            this.voiceCommandAccountProfitLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandAccountProfitLabel1
            // 
            this.voiceCommandAccountProfitLabel1.AutoSize = true;
            this.voiceCommandAccountProfitLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAccountProfitLabel1.Location = new System.Drawing.Point(253, 968);
            this.voiceCommandAccountProfitLabel1.Name = "voiceCommandAccountProfitLabel1";
            this.voiceCommandAccountProfitLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandAccountProfitLabel1.TabIndex = 237;
            this.voiceCommandAccountProfitLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandAccountProfitComboBox
            // 
            this.voiceCommandAccountProfitComboBox.FormattingEnabled = true;
            this.voiceCommandAccountProfitComboBox.Items.AddRange(new object[] {
            "建玉評価損益教えて"});
            this.voiceCommandAccountProfitComboBox.Location = new System.Drawing.Point(113, 964);
            this.voiceCommandAccountProfitComboBox.MaxLength = 16;
            this.voiceCommandAccountProfitComboBox.Name = "voiceCommandAccountProfitComboBox";
            this.voiceCommandAccountProfitComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandAccountProfitComboBox.TabIndex = 236;
            // 
            // isVoiceCommandAccountProfitCheckBox
            // 
            this.isVoiceCommandAccountProfitCheckBox.AutoSize = true;
            this.isVoiceCommandAccountProfitCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandAccountProfitCheckBox.Location = new System.Drawing.Point(13, 966);
            this.isVoiceCommandAccountProfitCheckBox.Name = "isVoiceCommandAccountProfitCheckBox";
            this.isVoiceCommandAccountProfitCheckBox.Size = new System.Drawing.Size(96, 16);
            this.isVoiceCommandAccountProfitCheckBox.TabIndex = 235;
            this.isVoiceCommandAccountProfitCheckBox.Text = "建玉評価損益";
            this.isVoiceCommandAccountProfitCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceProfitNud
            // 
            this.voiceCommandConfidenceProfitNud.Location = new System.Drawing.Point(334, 938);
            this.voiceCommandConfidenceProfitNud.Name = "voiceCommandConfidenceProfitNud";
            this.voiceCommandConfidenceProfitNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceProfitNud.TabIndex = 233;
            // 
            // voiceCommandProfitLabel2
            // 
            this.voiceCommandProfitLabel2.AutoSize = true;
            this.voiceCommandProfitLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandProfitLabel2.Location = new System.Drawing.Point(379, 940);
            this.voiceCommandProfitLabel2.Name = "voiceCommandProfitLabel2";
            this.voiceCommandProfitLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandProfitLabel2.TabIndex = 234;
            this.voiceCommandProfitLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandProfitLabel1
            // 
            this.voiceCommandProfitLabel1.AutoSize = true;
            this.voiceCommandProfitLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandProfitLabel1.Location = new System.Drawing.Point(253, 942);
            this.voiceCommandProfitLabel1.Name = "voiceCommandProfitLabel1";
            this.voiceCommandProfitLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandProfitLabel1.TabIndex = 232;
            this.voiceCommandProfitLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandProfitComboBox
            // 
            this.voiceCommandProfitComboBox.FormattingEnabled = true;
            this.voiceCommandProfitComboBox.Items.AddRange(new object[] {
            "損益教えて"});
            this.voiceCommandProfitComboBox.Location = new System.Drawing.Point(113, 938);
            this.voiceCommandProfitComboBox.MaxLength = 16;
            this.voiceCommandProfitComboBox.Name = "voiceCommandProfitComboBox";
            this.voiceCommandProfitComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandProfitComboBox.TabIndex = 231;
            // 
            // isVoiceCommandProfitCheckBox
            // 
            this.isVoiceCommandProfitCheckBox.AutoSize = true;
            this.isVoiceCommandProfitCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandProfitCheckBox.Location = new System.Drawing.Point(13, 940);
            this.isVoiceCommandProfitCheckBox.Name = "isVoiceCommandProfitCheckBox";
            this.isVoiceCommandProfitCheckBox.Size = new System.Drawing.Size(96, 16);
            this.isVoiceCommandProfitCheckBox.TabIndex = 230;
            this.isVoiceCommandProfitCheckBox.Text = "評価損益合計";
            this.isVoiceCommandProfitCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceRateReaderProfitNud
            // 
            this.voiceCommandConfidenceRateReaderProfitNud.Location = new System.Drawing.Point(334, 1134);
            this.voiceCommandConfidenceRateReaderProfitNud.Name = "voiceCommandConfidenceRateReaderProfitNud";
            this.voiceCommandConfidenceRateReaderProfitNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceRateReaderProfitNud.TabIndex = 283;
            // 
            // voiceCommandConfidenceRateReaderAskNud
            // 
            this.voiceCommandConfidenceRateReaderAskNud.Location = new System.Drawing.Point(334, 1106);
            this.voiceCommandConfidenceRateReaderAskNud.Name = "voiceCommandConfidenceRateReaderAskNud";
            this.voiceCommandConfidenceRateReaderAskNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceRateReaderAskNud.TabIndex = 278;
            // 
            // voiceCommandRateReaderProfitLabel2
            // 
            this.voiceCommandRateReaderProfitLabel2.AutoSize = true;
            this.voiceCommandRateReaderProfitLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderProfitLabel2.Location = new System.Drawing.Point(379, 1136);
            this.voiceCommandRateReaderProfitLabel2.Name = "voiceCommandRateReaderProfitLabel2";
            this.voiceCommandRateReaderProfitLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandRateReaderProfitLabel2.TabIndex = 284;
            this.voiceCommandRateReaderProfitLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandRateReaderBidLabel2
            // 
            this.voiceCommandRateReaderBidLabel2.AutoSize = true;
            this.voiceCommandRateReaderBidLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderBidLabel2.Location = new System.Drawing.Point(379, 1108);
            this.voiceCommandRateReaderBidLabel2.Name = "voiceCommandRateReaderBidLabel2";
            this.voiceCommandRateReaderBidLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandRateReaderBidLabel2.TabIndex = 279;
            this.voiceCommandRateReaderBidLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandRateReaderProfitLabel1
            // 
            this.voiceCommandRateReaderProfitLabel1.AutoSize = true;
            this.voiceCommandRateReaderProfitLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderProfitLabel1.Location = new System.Drawing.Point(253, 1138);
            this.voiceCommandRateReaderProfitLabel1.Name = "voiceCommandRateReaderProfitLabel1";
            this.voiceCommandRateReaderProfitLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandRateReaderProfitLabel1.TabIndex = 282;
            this.voiceCommandRateReaderProfitLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandRateReaderAskLabel1
            // 
            this.voiceCommandRateReaderAskLabel1.AutoSize = true;
            this.voiceCommandRateReaderAskLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderAskLabel1.Location = new System.Drawing.Point(253, 1110);
            this.voiceCommandRateReaderAskLabel1.Name = "voiceCommandRateReaderAskLabel1";
            this.voiceCommandRateReaderAskLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandRateReaderAskLabel1.TabIndex = 277;
            this.voiceCommandRateReaderAskLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandRateReaderProfitComboBox
            // 
            this.voiceCommandRateReaderProfitComboBox.FormattingEnabled = true;
            this.voiceCommandRateReaderProfitComboBox.Items.AddRange(new object[] {
            "損益読み上げて"});
            this.voiceCommandRateReaderProfitComboBox.Location = new System.Drawing.Point(113, 1134);
            this.voiceCommandRateReaderProfitComboBox.MaxLength = 16;
            this.voiceCommandRateReaderProfitComboBox.Name = "voiceCommandRateReaderProfitComboBox";
            this.voiceCommandRateReaderProfitComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandRateReaderProfitComboBox.TabIndex = 281;
            // 
            // voiceCommandRateReaderAskComboBox
            // 
            this.voiceCommandRateReaderAskComboBox.FormattingEnabled = true;
            this.voiceCommandRateReaderAskComboBox.Items.AddRange(new object[] {
            "買値読み上げて"});
            this.voiceCommandRateReaderAskComboBox.Location = new System.Drawing.Point(113, 1106);
            this.voiceCommandRateReaderAskComboBox.MaxLength = 16;
            this.voiceCommandRateReaderAskComboBox.Name = "voiceCommandRateReaderAskComboBox";
            this.voiceCommandRateReaderAskComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandRateReaderAskComboBox.TabIndex = 276;
            // 
            // isVoiceCommandRateReaderProfitCheckBox
            // 
            this.isVoiceCommandRateReaderProfitCheckBox.AutoSize = true;
            this.isVoiceCommandRateReaderProfitCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandRateReaderProfitCheckBox.Location = new System.Drawing.Point(13, 1136);
            this.isVoiceCommandRateReaderProfitCheckBox.Name = "isVoiceCommandRateReaderProfitCheckBox";
            this.isVoiceCommandRateReaderProfitCheckBox.Size = new System.Drawing.Size(93, 16);
            this.isVoiceCommandRateReaderProfitCheckBox.TabIndex = 280;
            this.isVoiceCommandRateReaderProfitCheckBox.Text = "損益読み上げ";
            this.isVoiceCommandRateReaderProfitCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandRateReaderAskCheckBox
            // 
            this.isVoiceCommandRateReaderAskCheckBox.AutoSize = true;
            this.isVoiceCommandRateReaderAskCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandRateReaderAskCheckBox.Location = new System.Drawing.Point(13, 1108);
            this.isVoiceCommandRateReaderAskCheckBox.Name = "isVoiceCommandRateReaderAskCheckBox";
            this.isVoiceCommandRateReaderAskCheckBox.Size = new System.Drawing.Size(93, 16);
            this.isVoiceCommandRateReaderAskCheckBox.TabIndex = 275;
            this.isVoiceCommandRateReaderAskCheckBox.Text = "買値読み上げ";
            this.isVoiceCommandRateReaderAskCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceRateReaderBidNud
            // 
            this.voiceCommandConfidenceRateReaderBidNud.Location = new System.Drawing.Point(334, 1079);
            this.voiceCommandConfidenceRateReaderBidNud.Name = "voiceCommandConfidenceRateReaderBidNud";
            this.voiceCommandConfidenceRateReaderBidNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceRateReaderBidNud.TabIndex = 273;
            // 
            // voiceCommandRateReaderAskLabel2
            // 
            this.voiceCommandRateReaderAskLabel2.AutoSize = true;
            this.voiceCommandRateReaderAskLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderAskLabel2.Location = new System.Drawing.Point(379, 1081);
            this.voiceCommandRateReaderAskLabel2.Name = "voiceCommandRateReaderAskLabel2";
            this.voiceCommandRateReaderAskLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandRateReaderAskLabel2.TabIndex = 274;
            this.voiceCommandRateReaderAskLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandRateReaderBidLabel1
            // 
            this.voiceCommandRateReaderBidLabel1.AutoSize = true;
            this.voiceCommandRateReaderBidLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderBidLabel1.Location = new System.Drawing.Point(253, 1082);
            this.voiceCommandRateReaderBidLabel1.Name = "voiceCommandRateReaderBidLabel1";
            this.voiceCommandRateReaderBidLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandRateReaderBidLabel1.TabIndex = 272;
            this.voiceCommandRateReaderBidLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandRateReaderBidComboBox
            // 
            this.voiceCommandRateReaderBidComboBox.FormattingEnabled = true;
            this.voiceCommandRateReaderBidComboBox.Items.AddRange(new object[] {
            "売値読み上げて"});
            this.voiceCommandRateReaderBidComboBox.Location = new System.Drawing.Point(113, 1078);
            this.voiceCommandRateReaderBidComboBox.MaxLength = 16;
            this.voiceCommandRateReaderBidComboBox.Name = "voiceCommandRateReaderBidComboBox";
            this.voiceCommandRateReaderBidComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandRateReaderBidComboBox.TabIndex = 271;
            // 
            // isVoiceCommandRateReaderBidCheckBox
            // 
            this.isVoiceCommandRateReaderBidCheckBox.AutoSize = true;
            this.isVoiceCommandRateReaderBidCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandRateReaderBidCheckBox.Location = new System.Drawing.Point(13, 1080);
            this.isVoiceCommandRateReaderBidCheckBox.Name = "isVoiceCommandRateReaderBidCheckBox";
            this.isVoiceCommandRateReaderBidCheckBox.Size = new System.Drawing.Size(93, 16);
            this.isVoiceCommandRateReaderBidCheckBox.TabIndex = 270;
            this.isVoiceCommandRateReaderBidCheckBox.Text = "売値読み上げ";
            this.isVoiceCommandRateReaderBidCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetLot9TextBox
            // 
            this.voiceCommandTargetLot9TextBox.Location = new System.Drawing.Point(383, 1655);
            this.voiceCommandTargetLot9TextBox.Name = "voiceCommandTargetLot9TextBox";
            this.voiceCommandTargetLot9TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot9TextBox.TabIndex = 475;
            // 
            // voiceCommandTargetLot6TextBox
            // 
            this.voiceCommandTargetLot6TextBox.Location = new System.Drawing.Point(383, 1575);
            this.voiceCommandTargetLot6TextBox.Name = "voiceCommandTargetLot6TextBox";
            this.voiceCommandTargetLot6TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot6TextBox.TabIndex = 460;
            // 
            // voiceCommandConfidenceLot9Nud
            // 
            this.voiceCommandConfidenceLot9Nud.Location = new System.Drawing.Point(334, 1655);
            this.voiceCommandConfidenceLot9Nud.Name = "voiceCommandConfidenceLot9Nud";
            this.voiceCommandConfidenceLot9Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot9Nud.TabIndex = 474;
            // 
            // voiceCommandConfidenceLot6Nud
            // 
            this.voiceCommandConfidenceLot6Nud.Location = new System.Drawing.Point(334, 1575);
            this.voiceCommandConfidenceLot6Nud.Name = "voiceCommandConfidenceLot6Nud";
            this.voiceCommandConfidenceLot6Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot6Nud.TabIndex = 459;
            // 
            // voiceCommandLot9Label
            // 
            this.voiceCommandLot9Label.AutoSize = true;
            this.voiceCommandLot9Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot9Label.Location = new System.Drawing.Point(253, 1658);
            this.voiceCommandLot9Label.Name = "voiceCommandLot9Label";
            this.voiceCommandLot9Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot9Label.TabIndex = 473;
            this.voiceCommandLot9Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot6Label
            // 
            this.voiceCommandLot6Label.AutoSize = true;
            this.voiceCommandLot6Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot6Label.Location = new System.Drawing.Point(253, 1578);
            this.voiceCommandLot6Label.Name = "voiceCommandLot6Label";
            this.voiceCommandLot6Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot6Label.TabIndex = 458;
            this.voiceCommandLot6Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot9ComboBox
            // 
            this.voiceCommandLot9ComboBox.FormattingEnabled = true;
            this.voiceCommandLot9ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot9ComboBox.Location = new System.Drawing.Point(113, 1654);
            this.voiceCommandLot9ComboBox.MaxLength = 16;
            this.voiceCommandLot9ComboBox.Name = "voiceCommandLot9ComboBox";
            this.voiceCommandLot9ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot9ComboBox.TabIndex = 472;
            // 
            // voiceCommandLot6ComboBox
            // 
            this.voiceCommandLot6ComboBox.FormattingEnabled = true;
            this.voiceCommandLot6ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot6ComboBox.Location = new System.Drawing.Point(113, 1574);
            this.voiceCommandLot6ComboBox.MaxLength = 16;
            this.voiceCommandLot6ComboBox.Name = "voiceCommandLot6ComboBox";
            this.voiceCommandLot6ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot6ComboBox.TabIndex = 457;
            // 
            // isVoiceCommandLot9CheckBox
            // 
            this.isVoiceCommandLot9CheckBox.AutoSize = true;
            this.isVoiceCommandLot9CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot9CheckBox.Location = new System.Drawing.Point(13, 1656);
            this.isVoiceCommandLot9CheckBox.Name = "isVoiceCommandLot9CheckBox";
            this.isVoiceCommandLot9CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot9CheckBox.TabIndex = 471;
            this.isVoiceCommandLot9CheckBox.Text = "ロット選択9";
            this.isVoiceCommandLot9CheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandLot6CheckBox
            // 
            this.isVoiceCommandLot6CheckBox.AutoSize = true;
            this.isVoiceCommandLot6CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot6CheckBox.Location = new System.Drawing.Point(13, 1576);
            this.isVoiceCommandLot6CheckBox.Name = "isVoiceCommandLot6CheckBox";
            this.isVoiceCommandLot6CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot6CheckBox.TabIndex = 456;
            this.isVoiceCommandLot6CheckBox.Text = "ロット選択6";
            this.isVoiceCommandLot6CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetLot8TextBox
            // 
            this.voiceCommandTargetLot8TextBox.Location = new System.Drawing.Point(383, 1629);
            this.voiceCommandTargetLot8TextBox.Name = "voiceCommandTargetLot8TextBox";
            this.voiceCommandTargetLot8TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot8TextBox.TabIndex = 470;
            // 
            // voiceCommandTargetLot5TextBox
            // 
            this.voiceCommandTargetLot5TextBox.Location = new System.Drawing.Point(383, 1549);
            this.voiceCommandTargetLot5TextBox.Name = "voiceCommandTargetLot5TextBox";
            this.voiceCommandTargetLot5TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot5TextBox.TabIndex = 455;
            // 
            // voiceCommandConfidenceLot8Nud
            // 
            this.voiceCommandConfidenceLot8Nud.Location = new System.Drawing.Point(334, 1629);
            this.voiceCommandConfidenceLot8Nud.Name = "voiceCommandConfidenceLot8Nud";
            this.voiceCommandConfidenceLot8Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot8Nud.TabIndex = 469;
            // 
            // voiceCommandConfidenceLot5Nud
            // 
            this.voiceCommandConfidenceLot5Nud.Location = new System.Drawing.Point(334, 1549);
            this.voiceCommandConfidenceLot5Nud.Name = "voiceCommandConfidenceLot5Nud";
            this.voiceCommandConfidenceLot5Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot5Nud.TabIndex = 454;
            // 
            // voiceCommandLot8Label
            // 
            this.voiceCommandLot8Label.AutoSize = true;
            this.voiceCommandLot8Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot8Label.Location = new System.Drawing.Point(253, 1632);
            this.voiceCommandLot8Label.Name = "voiceCommandLot8Label";
            this.voiceCommandLot8Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot8Label.TabIndex = 468;
            this.voiceCommandLot8Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot5Label
            // 
            this.voiceCommandLot5Label.AutoSize = true;
            this.voiceCommandLot5Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot5Label.Location = new System.Drawing.Point(253, 1552);
            this.voiceCommandLot5Label.Name = "voiceCommandLot5Label";
            this.voiceCommandLot5Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot5Label.TabIndex = 453;
            this.voiceCommandLot5Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot8ComboBox
            // 
            this.voiceCommandLot8ComboBox.FormattingEnabled = true;
            this.voiceCommandLot8ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot8ComboBox.Location = new System.Drawing.Point(113, 1628);
            this.voiceCommandLot8ComboBox.MaxLength = 16;
            this.voiceCommandLot8ComboBox.Name = "voiceCommandLot8ComboBox";
            this.voiceCommandLot8ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot8ComboBox.TabIndex = 467;
            // 
            // voiceCommandLot5ComboBox
            // 
            this.voiceCommandLot5ComboBox.FormattingEnabled = true;
            this.voiceCommandLot5ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot5ComboBox.Location = new System.Drawing.Point(113, 1548);
            this.voiceCommandLot5ComboBox.MaxLength = 16;
            this.voiceCommandLot5ComboBox.Name = "voiceCommandLot5ComboBox";
            this.voiceCommandLot5ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot5ComboBox.TabIndex = 452;
            // 
            // isVoiceCommandLot8CheckBox
            // 
            this.isVoiceCommandLot8CheckBox.AutoSize = true;
            this.isVoiceCommandLot8CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot8CheckBox.Location = new System.Drawing.Point(13, 1630);
            this.isVoiceCommandLot8CheckBox.Name = "isVoiceCommandLot8CheckBox";
            this.isVoiceCommandLot8CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot8CheckBox.TabIndex = 466;
            this.isVoiceCommandLot8CheckBox.Text = "ロット選択8";
            this.isVoiceCommandLot8CheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandLot5CheckBox
            // 
            this.isVoiceCommandLot5CheckBox.AutoSize = true;
            this.isVoiceCommandLot5CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot5CheckBox.Location = new System.Drawing.Point(13, 1550);
            this.isVoiceCommandLot5CheckBox.Name = "isVoiceCommandLot5CheckBox";
            this.isVoiceCommandLot5CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot5CheckBox.TabIndex = 451;
            this.isVoiceCommandLot5CheckBox.Text = "ロット選択5";
            this.isVoiceCommandLot5CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetLot7TextBox
            // 
            this.voiceCommandTargetLot7TextBox.Location = new System.Drawing.Point(383, 1602);
            this.voiceCommandTargetLot7TextBox.Name = "voiceCommandTargetLot7TextBox";
            this.voiceCommandTargetLot7TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot7TextBox.TabIndex = 465;
            // 
            // voiceCommandTargetLot4TextBox
            // 
            this.voiceCommandTargetLot4TextBox.Location = new System.Drawing.Point(383, 1522);
            this.voiceCommandTargetLot4TextBox.Name = "voiceCommandTargetLot4TextBox";
            this.voiceCommandTargetLot4TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot4TextBox.TabIndex = 450;
            // 
            // voiceCommandConfidenceLot7Nud
            // 
            this.voiceCommandConfidenceLot7Nud.Location = new System.Drawing.Point(334, 1602);
            this.voiceCommandConfidenceLot7Nud.Name = "voiceCommandConfidenceLot7Nud";
            this.voiceCommandConfidenceLot7Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot7Nud.TabIndex = 464;
            // 
            // voiceCommandConfidenceLot4Nud
            // 
            this.voiceCommandConfidenceLot4Nud.Location = new System.Drawing.Point(334, 1522);
            this.voiceCommandConfidenceLot4Nud.Name = "voiceCommandConfidenceLot4Nud";
            this.voiceCommandConfidenceLot4Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot4Nud.TabIndex = 449;
            // 
            // voiceCommandLot7Label
            // 
            this.voiceCommandLot7Label.AutoSize = true;
            this.voiceCommandLot7Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot7Label.Location = new System.Drawing.Point(253, 1605);
            this.voiceCommandLot7Label.Name = "voiceCommandLot7Label";
            this.voiceCommandLot7Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot7Label.TabIndex = 463;
            this.voiceCommandLot7Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot4Label
            // 
            this.voiceCommandLot4Label.AutoSize = true;
            this.voiceCommandLot4Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot4Label.Location = new System.Drawing.Point(253, 1525);
            this.voiceCommandLot4Label.Name = "voiceCommandLot4Label";
            this.voiceCommandLot4Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot4Label.TabIndex = 448;
            this.voiceCommandLot4Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot7ComboBox
            // 
            this.voiceCommandLot7ComboBox.FormattingEnabled = true;
            this.voiceCommandLot7ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot7ComboBox.Location = new System.Drawing.Point(113, 1601);
            this.voiceCommandLot7ComboBox.MaxLength = 16;
            this.voiceCommandLot7ComboBox.Name = "voiceCommandLot7ComboBox";
            this.voiceCommandLot7ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot7ComboBox.TabIndex = 462;
            // 
            // voiceCommandLot4ComboBox
            // 
            this.voiceCommandLot4ComboBox.FormattingEnabled = true;
            this.voiceCommandLot4ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot4ComboBox.Location = new System.Drawing.Point(113, 1521);
            this.voiceCommandLot4ComboBox.MaxLength = 16;
            this.voiceCommandLot4ComboBox.Name = "voiceCommandLot4ComboBox";
            this.voiceCommandLot4ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot4ComboBox.TabIndex = 447;
            // 
            // isVoiceCommandLot7CheckBox
            // 
            this.isVoiceCommandLot7CheckBox.AutoSize = true;
            this.isVoiceCommandLot7CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot7CheckBox.Location = new System.Drawing.Point(13, 1603);
            this.isVoiceCommandLot7CheckBox.Name = "isVoiceCommandLot7CheckBox";
            this.isVoiceCommandLot7CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot7CheckBox.TabIndex = 461;
            this.isVoiceCommandLot7CheckBox.Text = "ロット選択7";
            this.isVoiceCommandLot7CheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandLot4CheckBox
            // 
            this.isVoiceCommandLot4CheckBox.AutoSize = true;
            this.isVoiceCommandLot4CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot4CheckBox.Location = new System.Drawing.Point(13, 1523);
            this.isVoiceCommandLot4CheckBox.Name = "isVoiceCommandLot4CheckBox";
            this.isVoiceCommandLot4CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot4CheckBox.TabIndex = 446;
            this.isVoiceCommandLot4CheckBox.Text = "ロット選択4";
            this.isVoiceCommandLot4CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetLot3TextBox
            // 
            this.voiceCommandTargetLot3TextBox.Location = new System.Drawing.Point(383, 1496);
            this.voiceCommandTargetLot3TextBox.Name = "voiceCommandTargetLot3TextBox";
            this.voiceCommandTargetLot3TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot3TextBox.TabIndex = 445;
            // 
            // voiceCommandConfidenceLot3Nud
            // 
            this.voiceCommandConfidenceLot3Nud.Location = new System.Drawing.Point(334, 1496);
            this.voiceCommandConfidenceLot3Nud.Name = "voiceCommandConfidenceLot3Nud";
            this.voiceCommandConfidenceLot3Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot3Nud.TabIndex = 443;
            // 
            // voiceCommandLot3Label
            // 
            this.voiceCommandLot3Label.AutoSize = true;
            this.voiceCommandLot3Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot3Label.Location = new System.Drawing.Point(253, 1499);
            this.voiceCommandLot3Label.Name = "voiceCommandLot3Label";
            this.voiceCommandLot3Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot3Label.TabIndex = 442;
            this.voiceCommandLot3Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot3ComboBox
            // 
            this.voiceCommandLot3ComboBox.FormattingEnabled = true;
            this.voiceCommandLot3ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot3ComboBox.Location = new System.Drawing.Point(113, 1495);
            this.voiceCommandLot3ComboBox.MaxLength = 16;
            this.voiceCommandLot3ComboBox.Name = "voiceCommandLot3ComboBox";
            this.voiceCommandLot3ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot3ComboBox.TabIndex = 441;
            // 
            // isVoiceCommandLot3CheckBox
            // 
            this.isVoiceCommandLot3CheckBox.AutoSize = true;
            this.isVoiceCommandLot3CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot3CheckBox.Location = new System.Drawing.Point(13, 1497);
            this.isVoiceCommandLot3CheckBox.Name = "isVoiceCommandLot3CheckBox";
            this.isVoiceCommandLot3CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot3CheckBox.TabIndex = 440;
            this.isVoiceCommandLot3CheckBox.Text = "ロット選択3";
            this.isVoiceCommandLot3CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetLot2TextBox
            // 
            this.voiceCommandTargetLot2TextBox.Location = new System.Drawing.Point(383, 1468);
            this.voiceCommandTargetLot2TextBox.Name = "voiceCommandTargetLot2TextBox";
            this.voiceCommandTargetLot2TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot2TextBox.TabIndex = 439;
            // 
            // voiceCommandConfidenceLot2Nud
            // 
            this.voiceCommandConfidenceLot2Nud.Location = new System.Drawing.Point(334, 1468);
            this.voiceCommandConfidenceLot2Nud.Name = "voiceCommandConfidenceLot2Nud";
            this.voiceCommandConfidenceLot2Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot2Nud.TabIndex = 438;
            // 
            // voiceCommandLot2Label
            // 
            this.voiceCommandLot2Label.AutoSize = true;
            this.voiceCommandLot2Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot2Label.Location = new System.Drawing.Point(253, 1471);
            this.voiceCommandLot2Label.Name = "voiceCommandLot2Label";
            this.voiceCommandLot2Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot2Label.TabIndex = 437;
            this.voiceCommandLot2Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot2ComboBox
            // 
            this.voiceCommandLot2ComboBox.FormattingEnabled = true;
            this.voiceCommandLot2ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot2ComboBox.Location = new System.Drawing.Point(113, 1467);
            this.voiceCommandLot2ComboBox.MaxLength = 16;
            this.voiceCommandLot2ComboBox.Name = "voiceCommandLot2ComboBox";
            this.voiceCommandLot2ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot2ComboBox.TabIndex = 436;
            // 
            // isVoiceCommandLot2CheckBox
            // 
            this.isVoiceCommandLot2CheckBox.AutoSize = true;
            this.isVoiceCommandLot2CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot2CheckBox.Location = new System.Drawing.Point(13, 1469);
            this.isVoiceCommandLot2CheckBox.Name = "isVoiceCommandLot2CheckBox";
            this.isVoiceCommandLot2CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot2CheckBox.TabIndex = 435;
            this.isVoiceCommandLot2CheckBox.Text = "ロット選択2";
            this.isVoiceCommandLot2CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetLot1TextBox
            // 
            this.voiceCommandTargetLot1TextBox.Location = new System.Drawing.Point(383, 1441);
            this.voiceCommandTargetLot1TextBox.Name = "voiceCommandTargetLot1TextBox";
            this.voiceCommandTargetLot1TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetLot1TextBox.TabIndex = 434;
            // 
            // voiceCommandConfidenceLot1Nud
            // 
            this.voiceCommandConfidenceLot1Nud.Location = new System.Drawing.Point(334, 1441);
        }
    }
}
