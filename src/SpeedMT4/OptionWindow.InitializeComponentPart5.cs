namespace GarroNix.SpeedMT4
{
    partial class OptionWindow
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionWindow));
            this.groupBox4.Size = new System.Drawing.Size(303, 94);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "注文方法";
            // 
            // streamingRadioButton
            // 
            this.streamingRadioButton.AutoSize = true;
            this.streamingRadioButton.Location = new System.Drawing.Point(7, 39);
            this.streamingRadioButton.Name = "streamingRadioButton";
            this.streamingRadioButton.Size = new System.Drawing.Size(258, 16);
            this.streamingRadioButton.TabIndex = 1;
            this.streamingRadioButton.TabStop = true;
            this.streamingRadioButton.Text = "ストリーミング注文(レートパネルのレートで注文)(&R)";
            this.streamingRadioButton.UseVisualStyleBackColor = true;
            // 
            // marketRadioButton
            // 
            this.marketRadioButton.AutoSize = true;
            this.marketRadioButton.Location = new System.Drawing.Point(7, 19);
            this.marketRadioButton.Name = "marketRadioButton";
            this.marketRadioButton.Size = new System.Drawing.Size(233, 16);
            this.marketRadioButton.TabIndex = 0;
            this.marketRadioButton.TabStop = true;
            this.marketRadioButton.Text = "成行注文(レートや時間を指定せず注文)(&A)";
            this.marketRadioButton.UseVisualStyleBackColor = true;
            // 
            // slippageNumericUpDown
            // 
            this.slippageNumericUpDown.DecimalPlaces = 1;
            this.slippageNumericUpDown.Location = new System.Drawing.Point(150, 60);
            this.slippageNumericUpDown.Maximum = new decimal(new int[] {
            100000000,
0,
0,
0});
            this.slippageNumericUpDown.Name = "slippageNumericUpDown";
            this.slippageNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.slippageNumericUpDown.TabIndex = 3;
            this.slippageNumericUpDown.Value = new decimal(new int[] {
            10,
0,
0,
0});
            // 
            // slippageLabel
            // 
            this.slippageLabel.AutoSize = true;
            this.slippageLabel.Location = new System.Drawing.Point(46, 63);
            this.slippageLabel.Name = "slippageLabel";
            this.slippageLabel.Size = new System.Drawing.Size(96, 12);
            this.slippageLabel.TabIndex = 2;
            this.slippageLabel.Text = "スリッページpips(&P):";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(556, 439);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox19);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(548, 413);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "MT5";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label36);
            this.groupBox19.Controls.Add(this.label39);
            this.groupBox19.Controls.Add(this.label38);
            this.groupBox19.Controls.Add(this.label37);
            this.groupBox19.Controls.Add(this.radioButtonNettingModeLimitStopCancel);
            this.groupBox19.Controls.Add(this.radioButtonNettingModeLimitStopTakeOver);
            this.groupBox19.Location = new System.Drawing.Point(19, 16);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(507, 149);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "MT5のネッティングシステムで新規注文時の指値・逆指が未指定のときの動作";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(33, 125);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(338, 12);
            this.label36.TabIndex = 5;
            this.label36.Text = "ヘッジングシステムの場合はMT5のタイトルバーにHedgeと表示されます。";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(33, 105);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(419, 12);
            this.label39.TabIndex = 4;
            this.label39.Text = "お使いの口座がネッティングかヘッジングかは拡張機能の[マージンモード]で確認できます。";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(33, 84);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(440, 12);
            this.label38.TabIndex = 3;
            this.label38.Text = "対してヘッジングシステムはMT4と同じで同一通貨で複数ポジションが持てます(両建て" +
    "も可能)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(21, 64);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(398, 12);
            this.label37.TabIndex = 2;
            this.label37.Text = "※ネッティングシステムは同一通貨でポジションが合算して管理されます(両建て不可)";
            // 
            // radioButtonNettingModeLimitStopCancel
            // 
            this.radioButtonNettingModeLimitStopCancel.AutoSize = true;
            this.radioButtonNettingModeLimitStopCancel.Location = new System.Drawing.Point(21, 41);
            this.radioButtonNettingModeLimitStopCancel.Name = "radioButtonNettingModeLimitStopCancel";
            this.radioButtonNettingModeLimitStopCancel.Size = new System.Drawing.Size(128, 16);
            this.radioButtonNettingModeLimitStopCancel.TabIndex = 1;
            this.radioButtonNettingModeLimitStopCancel.TabStop = true;
            this.radioButtonNettingModeLimitStopCancel.Text = "指値・逆指を取り消す";
            this.radioButtonNettingModeLimitStopCancel.UseVisualStyleBackColor = true;
            // 
            // radioButtonNettingModeLimitStopTakeOver
            // 
            this.radioButtonNettingModeLimitStopTakeOver.AutoSize = true;
            this.radioButtonNettingModeLimitStopTakeOver.Location = new System.Drawing.Point(21, 19);
            this.radioButtonNettingModeLimitStopTakeOver.Name = "radioButtonNettingModeLimitStopTakeOver";
            this.radioButtonNettingModeLimitStopTakeOver.Size = new System.Drawing.Size(216, 16);
            this.radioButtonNettingModeLimitStopTakeOver.TabIndex = 0;
            this.radioButtonNettingModeLimitStopTakeOver.TabStop = true;
            this.radioButtonNettingModeLimitStopTakeOver.Text = "既存のポジションの指値・逆指を引き継ぐ";
            this.radioButtonNettingModeLimitStopTakeOver.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.secondPanel);
            this.tabPage8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(548, 413);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "開発モード";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // secondPanel
            // 
            this.secondPanel.AutoScroll = true;
            this.secondPanel.Controls.Add(this.label105);
            this.secondPanel.Controls.Add(this.label102);
            this.secondPanel.Controls.Add(this.groupBox42);
            this.secondPanel.Controls.Add(this.groupBox46);
            this.secondPanel.Controls.Add(this.label99);
            this.secondPanel.Controls.Add(this.label98);
            this.secondPanel.Controls.Add(this.label94);
            this.secondPanel.Controls.Add(this.label93);
            this.secondPanel.Controls.Add(this.isEntryPositionHiddenCheckBox);
            this.secondPanel.Controls.Add(this.isTsuigekiNanpinDoNotJudgeCheckBox);
            this.secondPanel.Controls.Add(this.isOptionWindowPositionCheckBox);
            this.secondPanel.Controls.Add(this.isStraddlingCloseCheckBox);
            this.secondPanel.Controls.Add(this.label91);
            this.secondPanel.Controls.Add(this.label65);
            this.secondPanel.Controls.Add(this.label90);
            this.secondPanel.Controls.Add(this.isSoundObjectRenewCheckBox);
            this.secondPanel.Controls.Add(this.groupBox40);
            this.secondPanel.Controls.Add(this.groupBox41);
            this.secondPanel.Controls.Add(this.enabledQuickCloseCheckBox);
            this.secondPanel.Controls.Add(this.label96);
            this.secondPanel.Controls.Add(this.label95);
            this.secondPanel.Controls.Add(this.label88);
            this.secondPanel.Controls.Add(this.label87);
            this.secondPanel.Controls.Add(this.label86);
            this.secondPanel.Controls.Add(this.fileCommandCheckBox);
            this.secondPanel.Controls.Add(this.commandCheckBox);
            this.secondPanel.Controls.Add(this.enabledMaximizeButtoncheckBox);
            this.secondPanel.Controls.Add(this.label68);
            this.secondPanel.Controls.Add(this.groupBox30);
            this.secondPanel.Controls.Add(this.groupBox28);
            this.secondPanel.Controls.Add(this.label27);
            this.secondPanel.Controls.Add(this.label28);
            this.secondPanel.Controls.Add(this.groupBox39);
            this.secondPanel.Controls.Add(this.groupBox25);
            this.secondPanel.Controls.Add(this.groupBox24);
            this.secondPanel.Controls.Add(this.groupBox43);
            this.secondPanel.Controls.Add(this.groupBox21);
            this.secondPanel.Controls.Add(this.intervalMillisecondNumericUpDown);
            this.secondPanel.Controls.Add(this.timeoutSecondNumericUpDown);
            this.secondPanel.Controls.Add(this.isEAVersionCheckCheckBox);
            this.secondPanel.Controls.Add(this.allowOrderCheckBox);
            this.secondPanel.Controls.Add(this.trailingLimitLabel);
            this.secondPanel.Controls.Add(this.trailingStopNumericUpDown);
            this.secondPanel.Controls.Add(this.label43);
            this.secondPanel.Controls.Add(this.label7);
            this.secondPanel.Controls.Add(this.label42);
            this.secondPanel.Controls.Add(this.label97);
            this.secondPanel.Controls.Add(this.label100);
            this.secondPanel.Controls.Add(this.label92);
            this.secondPanel.Controls.Add(this.label40);
            this.secondPanel.Controls.Add(this.label41);
            this.secondPanel.Controls.Add(this.trailingStopLabel);
            this.secondPanel.Controls.Add(this.isDisplayOutOfRangeCheckCheckBox);
            this.secondPanel.Controls.Add(this.closeButtonLargeSizeCheckBox);
            this.secondPanel.Controls.Add(this.isTrailingStopCheckBox);
            this.secondPanel.Controls.Add(this.isTrailingLimitCheckBox);
            this.secondPanel.Controls.Add(this.trailingLimitNumericUpDown);
            this.secondPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondPanel.Location = new System.Drawing.Point(3, 3);
            this.secondPanel.Name = "secondPanel";
            this.secondPanel.Size = new System.Drawing.Size(542, 407);
            this.secondPanel.TabIndex = 0;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.ForeColor = System.Drawing.Color.Red;
            this.label105.Location = new System.Drawing.Point(22, 4424);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(399, 12);
            this.label105.TabIndex = 207;
            this.label105.Text = "[売ポジ全決済ボタン] [買ポジ全決済ボタン] [損益決済(上昇)] [損益決済(下落)]";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ForeColor = System.Drawing.Color.Red;
            this.label102.Location = new System.Drawing.Point(22, 4406);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(352, 12);
            this.label102.TabIndex = 206;
            this.label102.Text = "[高速ドテンボタン] [高速全通貨全決済ボタン] [利確ボタン] [損切ボタン]";
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.panel3);
            this.groupBox42.ForeColor = System.Drawing.Color.Red;
            this.groupBox42.Location = new System.Drawing.Point(8, 287);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(514, 105);
            this.groupBox42.TabIndex = 12;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "リバースモード";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label101);
            this.panel3.Controls.Add(this.randomButton);
            this.panel3.Controls.Add(this.reverseLabel);
            this.panel3.Controls.Add(this.reverseCheckBox);
            this.panel3.Controls.Add(this.showReverseCheckBox);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Location = new System.Drawing.Point(6, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(502, 91);
            this.panel3.TabIndex = 35;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.ForeColor = System.Drawing.Color.Red;
            this.label101.Location = new System.Drawing.Point(27, 72);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(449, 12);
            this.label101.TabIndex = 5;
            this.label101.Text = "証拠金維持率をリバース表示するには拡張機能の[証拠金維持率(リバース)]をご使用く" +
    "ださい。";
            // 
            // randomButton
            // 
            this.randomButton.Location = new System.Drawing.Point(194, 3);
            this.randomButton.Name = "randomButton";
            this.randomButton.Size = new System.Drawing.Size(218, 23);
            this.randomButton.TabIndex = 2;
            this.randomButton.Text = "リバースモードかどうかをランダムに設定する";
            this.randomButton.UseVisualStyleBackColor = true;
            this.randomButton.Click += new System.EventHandler(this.randomButton_Click);
            // 
            // reverseLabel
            // 
            this.reverseLabel.BackColor = System.Drawing.Color.Red;
            this.reverseLabel.ForeColor = System.Drawing.Color.White;
            this.reverseLabel.Location = new System.Drawing.Point(2, 6);
            this.reverseLabel.Name = "reverseLabel";
            this.reverseLabel.Size = new System.Drawing.Size(19, 20);
            this.reverseLabel.TabIndex = 35;
            this.reverseLabel.Text = "？";
            this.reverseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reverseCheckBox
            // 
            this.reverseCheckBox.AutoSize = true;
            this.reverseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.reverseCheckBox.Location = new System.Drawing.Point(5, 8);
            this.reverseCheckBox.Name = "reverseCheckBox";
            this.reverseCheckBox.Size = new System.Drawing.Size(165, 16);
            this.reverseCheckBox.TabIndex = 1;
            this.reverseCheckBox.Text = "リバースモードを有効にする(&R)";
            this.reverseCheckBox.UseVisualStyleBackColor = true;
            // 
            // showReverseCheckBox
            // 
            this.showReverseCheckBox.AutoSize = true;
            this.showReverseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.showReverseCheckBox.Location = new System.Drawing.Point(18, 30);
            this.showReverseCheckBox.Name = "showReverseCheckBox";
            this.showReverseCheckBox.Size = new System.Drawing.Size(259, 16);
            this.showReverseCheckBox.TabIndex = 3;
            this.showReverseCheckBox.Text = "タイトルバーにリバースモードであることを表示しない";
            this.showReverseCheckBox.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(16, 53);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(245, 12);
            this.label29.TabIndex = 4;
            this.label29.Text = "※リバースモードは売と買を入れ替えて注文します。";
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.label104);
            this.groupBox46.Controls.Add(this.label103);
            this.groupBox46.Controls.Add(this.rightButtonComboBox);
            this.groupBox46.Controls.Add(this.firstButtonComboBox);
            this.groupBox46.Controls.Add(this.secondButtonComboBox);
            this.groupBox46.Controls.Add(this.leftButtonComboBox);
            this.groupBox46.Controls.Add(this.pictureBox9);
            this.groupBox46.ForeColor = System.Drawing.Color.Red;
            this.groupBox46.Location = new System.Drawing.Point(8, 9);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(506, 255);
            this.groupBox46.TabIndex = 11;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "注文ボタン";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Red;
            this.label104.Location = new System.Drawing.Point(20, 226);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(399, 12);
            this.label104.TabIndex = 101;
            this.label104.Text = "「常に全決済をQuick Closeと連携する(高速全決済)」のチェックをオフにしてください。";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.Color.Red;
            this.label103.Location = new System.Drawing.Point(7, 208);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(260, 12);
            this.label103.TabIndex = 100;
            this.label103.Text = "※「通常の全決済」と「高速全決済」を使い分けるには";
            // 
            // rightButtonComboBox
            // 
            this.rightButtonComboBox.DropDownHeight = 500;
            this.rightButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightButtonComboBox.FormattingEnabled = true;
            this.rightButtonComboBox.IntegralHeight = false;
            this.rightButtonComboBox.Location = new System.Drawing.Point(379, 169);
            this.rightButtonComboBox.Name = "rightButtonComboBox";
            this.rightButtonComboBox.Size = new System.Drawing.Size(121, 20);
            this.rightButtonComboBox.TabIndex = 3;
            this.rightButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.orderButtonComboBox_SelectedIndexChanged);
            // 
            // firstButtonComboBox
            // 
            this.firstButtonComboBox.DropDownHeight = 500;
            this.firstButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firstButtonComboBox.FormattingEnabled = true;
            this.firstButtonComboBox.IntegralHeight = false;
            this.firstButtonComboBox.Location = new System.Drawing.Point(255, 169);
            this.firstButtonComboBox.Name = "firstButtonComboBox";
            this.firstButtonComboBox.Size = new System.Drawing.Size(121, 20);
            this.firstButtonComboBox.TabIndex = 2;
            this.firstButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.orderButtonComboBox_SelectedIndexChanged);
            // 
            // secondButtonComboBox
            // 
            this.secondButtonComboBox.DropDownHeight = 500;
            this.secondButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondButtonComboBox.FormattingEnabled = true;
            this.secondButtonComboBox.IntegralHeight = false;
            this.secondButtonComboBox.Location = new System.Drawing.Point(131, 169);
            this.secondButtonComboBox.Name = "secondButtonComboBox";
            this.secondButtonComboBox.Size = new System.Drawing.Size(121, 20);
            this.secondButtonComboBox.TabIndex = 1;
            this.secondButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.orderButtonComboBox_SelectedIndexChanged);
            // 
            // leftButtonComboBox
            // 
            this.leftButtonComboBox.DropDownHeight = 500;
            this.leftButtonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.leftButtonComboBox.FormattingEnabled = true;
            this.leftButtonComboBox.IntegralHeight = false;
            this.leftButtonComboBox.Location = new System.Drawing.Point(7, 169);
            this.leftButtonComboBox.Name = "leftButtonComboBox";
            this.leftButtonComboBox.Size = new System.Drawing.Size(121, 20);
            this.leftButtonComboBox.TabIndex = 0;
            this.leftButtonComboBox.SelectedIndexChanged += new System.EventHandler(this.orderButtonComboBox_SelectedIndexChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.InitialImage = null;
            this.pictureBox9.Location = new System.Drawing.Point(14, 21);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(468, 165);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 24;
            this.pictureBox9.TabStop = false;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.ForeColor = System.Drawing.Color.Red;
            this.label99.Location = new System.Drawing.Point(37, 880);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(378, 12);
            this.label99.TabIndex = 51;
            this.label99.Text = "高速全決済と両建全決済の両方が有効のときは両建全決済が優先されます。";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.Color.Red;
            this.label98.Location = new System.Drawing.Point(37, 810);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(414, 12);
            this.label98.TabIndex = 51;
            this.label98.Text = "両建全決済を使用するにはEA変数の相対クローズが有効になっている必要があります。";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.ForeColor = System.Drawing.Color.Red;
            this.label94.Location = new System.Drawing.Point(37, 863);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(376, 12);
            this.label94.TabIndex = 51;
            this.label94.Text = "複数ポジションを全決済するとき、時間差による価格変動対策として有効です。";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ForeColor = System.Drawing.Color.Red;
            this.label93.Location = new System.Drawing.Point(37, 845);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(391, 12);
            this.label93.TabIndex = 51;
            this.label93.Text = "相対クローズを使用するので両建しても片道分のスプレッド代金しか発生しません。";
            // 
            // isEntryPositionHiddenCheckBox
            // 
            this.isEntryPositionHiddenCheckBox.AutoSize = true;
            this.isEntryPositionHiddenCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isEntryPositionHiddenCheckBox.Location = new System.Drawing.Point(9, 946);
            this.isEntryPositionHiddenCheckBox.Name = "isEntryPositionHiddenCheckBox";
            this.isEntryPositionHiddenCheckBox.Size = new System.Drawing.Size(374, 16);
            this.isEntryPositionHiddenCheckBox.TabIndex = 52;
            this.isEntryPositionHiddenCheckBox.Text = "ポジション情報を非表示にするとき保有ポジションに対してだけ非表示にする";
            this.isEntryPositionHiddenCheckBox.UseVisualStyleBackColor = true;
            // 
            // isTsuigekiNanpinDoNotJudgeCheckBox
            // 
            this.isTsuigekiNanpinDoNotJudgeCheckBox.AutoSize = true;
            this.isTsuigekiNanpinDoNotJudgeCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isTsuigekiNanpinDoNotJudgeCheckBox.Location = new System.Drawing.Point(9, 923);
            this.isTsuigekiNanpinDoNotJudgeCheckBox.Name = "isTsuigekiNanpinDoNotJudgeCheckBox";
            this.isTsuigekiNanpinDoNotJudgeCheckBox.Size = new System.Drawing.Size(377, 16);
            this.isTsuigekiNanpinDoNotJudgeCheckBox.TabIndex = 51;
            this.isTsuigekiNanpinDoNotJudgeCheckBox.Text = "「追撃」と「ナンピン」は評価損益のプラス、マイナスに関わらずポジを追加する";
            this.isTsuigekiNanpinDoNotJudgeCheckBox.UseVisualStyleBackColor = true;
            // 
            // isOptionWindowPositionCheckBox
            // 
            this.isOptionWindowPositionCheckBox.AutoSize = true;
            this.isOptionWindowPositionCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isOptionWindowPositionCheckBox.Location = new System.Drawing.Point(9, 901);
            this.isOptionWindowPositionCheckBox.Name = "isOptionWindowPositionCheckBox";
            this.isOptionWindowPositionCheckBox.Size = new System.Drawing.Size(177, 16);
            this.isOptionWindowPositionCheckBox.TabIndex = 50;
            this.isOptionWindowPositionCheckBox.Text = "オプション画面の位置を保存する";
            this.isOptionWindowPositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // isStraddlingCloseCheckBox
            // 
            this.isStraddlingCloseCheckBox.AutoSize = true;
            this.isStraddlingCloseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isStraddlingCloseCheckBox.Location = new System.Drawing.Point(9, 770);
            this.isStraddlingCloseCheckBox.Name = "isStraddlingCloseCheckBox";
            this.isStraddlingCloseCheckBox.Size = new System.Drawing.Size(253, 16);
            this.isStraddlingCloseCheckBox.TabIndex = 50;
            this.isStraddlingCloseCheckBox.Text = "常に全決済の前に両建する(両建全決済)(MT5)";
            this.isStraddlingCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ForeColor = System.Drawing.Color.Red;
            this.label91.Location = new System.Drawing.Point(22, 4387);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(464, 12);
            this.label91.TabIndex = 205;
            this.label91.Text = "[ナンピンボタン] [おまかせボタン] [全通貨全決済ボタン] [高速全決済ボタン] [両建全決" +
    "済ボタン]";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Location = new System.Drawing.Point(22, 4368);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(449, 12);
            this.label65.TabIndex = 204;
            this.label65.Text = "[全決済ボタン] [ドテンボタン] [両建ボタン] [倍プッシュボタン][追撃ナンピンボタン]" +
    " [追撃ボタン]\r\n";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Red;
            this.label90.Location = new System.Drawing.Point(22, 4349);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(361, 12);
            this.label90.TabIndex = 203;
            this.label90.Text = "[ボイストレード] [MT4ポジ増減通知] [注文後の画像表示] [リバースモード]";
            // 
            // isSoundObjectRenewCheckBox
            // 
            this.isSoundObjectRenewCheckBox.AutoSize = true;
            this.isSoundObjectRenewCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isSoundObjectRenewCheckBox.Location = new System.Drawing.Point(9, 701);
            this.isSoundObjectRenewCheckBox.Name = "isSoundObjectRenewCheckBox";
            this.isSoundObjectRenewCheckBox.Size = new System.Drawing.Size(239, 16);
            this.isSoundObjectRenewCheckBox.TabIndex = 48;
            this.isSoundObjectRenewCheckBox.Text = "音を鳴らすときサウンドリソースを毎回作り直す";
            this.isSoundObjectRenewCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.isOrderImageCheckBox);
            this.groupBox40.Controls.Add(this.orderImagePanel);
            this.groupBox40.ForeColor = System.Drawing.Color.Red;
            this.groupBox40.Location = new System.Drawing.Point(11, 3504);
            this.groupBox40.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox40.Size = new System.Drawing.Size(503, 205);
            this.groupBox40.TabIndex = 105;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "注文直後に表示する画像";
            // 
            // isOrderImageCheckBox
            // 
            this.isOrderImageCheckBox.AutoSize = true;
            this.isOrderImageCheckBox.Location = new System.Drawing.Point(7, 22);
            this.isOrderImageCheckBox.Name = "isOrderImageCheckBox";
            this.isOrderImageCheckBox.Size = new System.Drawing.Size(76, 16);
            this.isOrderImageCheckBox.TabIndex = 39;
            this.isOrderImageCheckBox.Text = "有効にする";
            this.isOrderImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // orderImagePanel
            // 
            this.orderImagePanel.Controls.Add(this.isSuccessImageCheckBox);
            this.orderImagePanel.Controls.Add(this.yousumiImageFileSelector);
            this.orderImagePanel.Controls.Add(this.label89);
            this.orderImagePanel.Controls.Add(this.isYousumiImageLabel);
            this.orderImagePanel.Controls.Add(this.successImageSecondsNumericUpDown);
            this.orderImagePanel.Controls.Add(this.yousumiImageOpacityNumericUpDown);
            this.orderImagePanel.Controls.Add(this.failureImageSecondsNumericUpDown);
            this.orderImagePanel.Controls.Add(this.isYousumiImageCheckBox);
            this.orderImagePanel.Controls.Add(this.plusImageSecondsNumericUpDown);
            this.orderImagePanel.Controls.Add(this.zeroImageFileSelector);
            this.orderImagePanel.Controls.Add(this.minusImageSecondsNumericUpDown);
            this.orderImagePanel.Controls.Add(this.minusImageFileSelector);
            this.orderImagePanel.Controls.Add(this.zeroImageSecondsNumericUpDown);
            this.orderImagePanel.Controls.Add(this.isZeroImageLabel);
            this.orderImagePanel.Controls.Add(this.yousumiImageSecondsNumericUpDown);
            this.orderImagePanel.Controls.Add(this.isMinusImageLabel);
            this.orderImagePanel.Controls.Add(this.isFailureImageCheckBox);
            this.orderImagePanel.Controls.Add(this.zeroImageOpacityNumericUpDown);
            this.orderImagePanel.Controls.Add(this.successImageOpacityNumericUpDown);
            this.orderImagePanel.Controls.Add(this.minusImageOpacityNumericUpDown);
            this.orderImagePanel.Controls.Add(this.isPlusImageCheckBox);
            this.orderImagePanel.Controls.Add(this.isZeroImageCheckBox);
            this.orderImagePanel.Controls.Add(this.failureImageOpacityNumericUpDown);
            this.orderImagePanel.Controls.Add(this.isMinusImageCheckBox);
            this.orderImagePanel.Controls.Add(this.plusImageOpacityNumericUpDown);
            this.orderImagePanel.Controls.Add(this.plusImageFileSelector);
            this.orderImagePanel.Controls.Add(this.isSuccessImageLabel2);
            this.orderImagePanel.Controls.Add(this.failureImageFileSelector);
            this.orderImagePanel.Controls.Add(this.isPlusImageLabel2);
            this.orderImagePanel.Controls.Add(this.successImageFileSelector);
            this.orderImagePanel.Controls.Add(this.isZeroImageLabel2);
            this.orderImagePanel.Controls.Add(this.isPlusImageLabel);
            this.orderImagePanel.Controls.Add(this.isFailureImageLabel2);
            this.orderImagePanel.Controls.Add(this.isFailureImageLabel);
            this.orderImagePanel.Controls.Add(this.isMinusImageLabel2);
            this.orderImagePanel.Controls.Add(this.isSuccessImageLabel);
            this.orderImagePanel.Controls.Add(this.isYousumiImageLabel2);
            this.orderImagePanel.Location = new System.Drawing.Point(17, 24);
            this.orderImagePanel.Name = "orderImagePanel";
            this.orderImagePanel.Size = new System.Drawing.Size(478, 176);
            this.orderImagePanel.TabIndex = 38;
            // 
            // isSuccessImageCheckBox
            // 
            this.isSuccessImageCheckBox.AutoSize = true;
            this.isSuccessImageCheckBox.Location = new System.Drawing.Point(2, 28);
            this.isSuccessImageCheckBox.Name = "isSuccessImageCheckBox";
            this.isSuccessImageCheckBox.Size = new System.Drawing.Size(72, 16);
            this.isSuccessImageCheckBox.TabIndex = 2;
            this.isSuccessImageCheckBox.Text = "新規注文";
            this.isSuccessImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // yousumiImageFileSelector
            // 
            this.yousumiImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.yousumiImageFileSelector.Location = new System.Drawing.Point(82, 150);
            this.yousumiImageFileSelector.Multiselect = true;
            this.yousumiImageFileSelector.Name = "yousumiImageFileSelector";
            this.yousumiImageFileSelector.Path = "";
            this.yousumiImageFileSelector.Size = new System.Drawing.Size(249, 28);
            this.yousumiImageFileSelector.TabIndex = 33;
            this.yousumiImageFileSelector.UsingImageButton = true;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.Color.Red;
            this.label89.Location = new System.Drawing.Point(335, 5);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(115, 12);
            this.label89.TabIndex = 1;
            this.label89.Text = "表示時間(1～10秒)↓";
            // 
            // isYousumiImageLabel
            // 
            this.isYousumiImageLabel.AutoSize = true;
            this.isYousumiImageLabel.ForeColor = System.Drawing.Color.Red;
            this.isYousumiImageLabel.Location = new System.Drawing.Point(331, 155);
            this.isYousumiImageLabel.Name = "isYousumiImageLabel";
            this.isYousumiImageLabel.Size = new System.Drawing.Size(43, 12);
            this.isYousumiImageLabel.TabIndex = 34;
            this.isYousumiImageLabel.Text = "透明度:";
            // 
            // successImageSecondsNumericUpDown
            // 
            this.successImageSecondsNumericUpDown.Location = new System.Drawing.Point(422, 27);
            this.successImageSecondsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.successImageSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.successImageSecondsNumericUpDown.Name = "successImageSecondsNumericUpDown";
            this.successImageSecondsNumericUpDown.Size = new System.Drawing.Size(35, 19);
            this.successImageSecondsNumericUpDown.TabIndex = 6;
            this.successImageSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // yousumiImageOpacityNumericUpDown
            // 
            this.yousumiImageOpacityNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.yousumiImageOpacityNumericUpDown.Location = new System.Drawing.Point(375, 153);
            this.yousumiImageOpacityNumericUpDown.Name = "yousumiImageOpacityNumericUpDown";
            this.yousumiImageOpacityNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.yousumiImageOpacityNumericUpDown.TabIndex = 35;
            this.yousumiImageOpacityNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // failureImageSecondsNumericUpDown
            // 
            this.failureImageSecondsNumericUpDown.Location = new System.Drawing.Point(422, 52);
            this.failureImageSecondsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.failureImageSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.failureImageSecondsNumericUpDown.Name = "failureImageSecondsNumericUpDown";
            this.failureImageSecondsNumericUpDown.Size = new System.Drawing.Size(35, 19);
            this.failureImageSecondsNumericUpDown.TabIndex = 12;
            this.failureImageSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // isYousumiImageCheckBox
            // 
            this.isYousumiImageCheckBox.AutoSize = true;
            this.isYousumiImageCheckBox.Location = new System.Drawing.Point(2, 154);
            this.isYousumiImageCheckBox.Name = "isYousumiImageCheckBox";
            this.isYousumiImageCheckBox.Size = new System.Drawing.Size(60, 16);
            this.isYousumiImageCheckBox.TabIndex = 32;
            this.isYousumiImageCheckBox.Text = "様子見";
            this.isYousumiImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // plusImageSecondsNumericUpDown
            // 
            this.plusImageSecondsNumericUpDown.Location = new System.Drawing.Point(422, 77);
            this.plusImageSecondsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.plusImageSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.plusImageSecondsNumericUpDown.Name = "plusImageSecondsNumericUpDown";
            this.plusImageSecondsNumericUpDown.Size = new System.Drawing.Size(35, 19);
            this.plusImageSecondsNumericUpDown.TabIndex = 18;
            this.plusImageSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // zeroImageFileSelector
            // 
            this.zeroImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.zeroImageFileSelector.Location = new System.Drawing.Point(82, 124);
            this.zeroImageFileSelector.Multiselect = true;
            this.zeroImageFileSelector.Name = "zeroImageFileSelector";
            this.zeroImageFileSelector.Path = "";
            this.zeroImageFileSelector.Size = new System.Drawing.Size(249, 28);
            this.zeroImageFileSelector.TabIndex = 27;
            this.zeroImageFileSelector.UsingImageButton = true;
            // 
            // minusImageSecondsNumericUpDown
            // 
            this.minusImageSecondsNumericUpDown.Location = new System.Drawing.Point(422, 102);
            this.minusImageSecondsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minusImageSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minusImageSecondsNumericUpDown.Name = "minusImageSecondsNumericUpDown";
            this.minusImageSecondsNumericUpDown.Size = new System.Drawing.Size(35, 19);
            this.minusImageSecondsNumericUpDown.TabIndex = 24;
            this.minusImageSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // minusImageFileSelector
            // 
            this.minusImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.minusImageFileSelector.Location = new System.Drawing.Point(82, 99);
            this.minusImageFileSelector.Multiselect = true;
            this.minusImageFileSelector.Name = "minusImageFileSelector";
            this.minusImageFileSelector.Path = "";
            this.minusImageFileSelector.Size = new System.Drawing.Size(249, 28);
            this.minusImageFileSelector.TabIndex = 21;
            this.minusImageFileSelector.UsingImageButton = true;
            // 
            // zeroImageSecondsNumericUpDown
            // 
            this.zeroImageSecondsNumericUpDown.Location = new System.Drawing.Point(422, 127);
            this.zeroImageSecondsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.zeroImageSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.zeroImageSecondsNumericUpDown.Name = "zeroImageSecondsNumericUpDown";
            this.zeroImageSecondsNumericUpDown.Size = new System.Drawing.Size(35, 19);
            this.zeroImageSecondsNumericUpDown.TabIndex = 30;
            this.zeroImageSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // isZeroImageLabel
            // 
            this.isZeroImageLabel.AutoSize = true;
            this.isZeroImageLabel.ForeColor = System.Drawing.Color.Red;
            this.isZeroImageLabel.Location = new System.Drawing.Point(331, 129);
            this.isZeroImageLabel.Name = "isZeroImageLabel";
            this.isZeroImageLabel.Size = new System.Drawing.Size(43, 12);
            this.isZeroImageLabel.TabIndex = 28;
            this.isZeroImageLabel.Text = "透明度:";
            // 
            // yousumiImageSecondsNumericUpDown
            // 
            this.yousumiImageSecondsNumericUpDown.Location = new System.Drawing.Point(422, 153);
            this.yousumiImageSecondsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.yousumiImageSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.yousumiImageSecondsNumericUpDown.Name = "yousumiImageSecondsNumericUpDown";
            this.yousumiImageSecondsNumericUpDown.Size = new System.Drawing.Size(35, 19);
            this.yousumiImageSecondsNumericUpDown.TabIndex = 36;
            this.yousumiImageSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // isMinusImageLabel
            // 
            this.isMinusImageLabel.AutoSize = true;
            this.isMinusImageLabel.ForeColor = System.Drawing.Color.Red;
            this.isMinusImageLabel.Location = new System.Drawing.Point(331, 104);
            this.isMinusImageLabel.Name = "isMinusImageLabel";
            this.isMinusImageLabel.Size = new System.Drawing.Size(43, 12);
            this.isMinusImageLabel.TabIndex = 22;
            this.isMinusImageLabel.Text = "透明度:";
            // 
            // isFailureImageCheckBox
            // 
            this.isFailureImageCheckBox.AutoSize = true;
            this.isFailureImageCheckBox.Location = new System.Drawing.Point(2, 53);
            this.isFailureImageCheckBox.Name = "isFailureImageCheckBox";
            this.isFailureImageCheckBox.Size = new System.Drawing.Size(72, 16);
            this.isFailureImageCheckBox.TabIndex = 8;
            this.isFailureImageCheckBox.Text = "注文失敗";
            this.isFailureImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // zeroImageOpacityNumericUpDown
            // 
            this.zeroImageOpacityNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.zeroImageOpacityNumericUpDown.Location = new System.Drawing.Point(375, 127);
            this.zeroImageOpacityNumericUpDown.Name = "zeroImageOpacityNumericUpDown";
            this.zeroImageOpacityNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.zeroImageOpacityNumericUpDown.TabIndex = 29;
            this.zeroImageOpacityNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // minusImageOpacityNumericUpDown
            // 
            this.minusImageOpacityNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minusImageOpacityNumericUpDown.Location = new System.Drawing.Point(375, 102);
            this.minusImageOpacityNumericUpDown.Name = "minusImageOpacityNumericUpDown";
            this.minusImageOpacityNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.minusImageOpacityNumericUpDown.TabIndex = 23;
            this.minusImageOpacityNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // isPlusImageCheckBox
            // 
            this.isPlusImageCheckBox.AutoSize = true;
            this.isPlusImageCheckBox.Location = new System.Drawing.Point(2, 78);
            this.isPlusImageCheckBox.Name = "isPlusImageCheckBox";
            this.isPlusImageCheckBox.Size = new System.Drawing.Size(74, 16);
            this.isPlusImageCheckBox.TabIndex = 14;
            this.isPlusImageCheckBox.Text = "損益プラス";
            this.isPlusImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // isZeroImageCheckBox
            // 
            this.isZeroImageCheckBox.AutoSize = true;
            this.isZeroImageCheckBox.Location = new System.Drawing.Point(2, 128);
            this.isZeroImageCheckBox.Name = "isZeroImageCheckBox";
            this.isZeroImageCheckBox.Size = new System.Drawing.Size(67, 16);
            this.isZeroImageCheckBox.TabIndex = 26;
            this.isZeroImageCheckBox.Text = "損益ゼロ";
            this.isZeroImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // failureImageOpacityNumericUpDown
            // 
            this.failureImageOpacityNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.failureImageOpacityNumericUpDown.Location = new System.Drawing.Point(375, 52);
            this.failureImageOpacityNumericUpDown.Name = "failureImageOpacityNumericUpDown";
            this.failureImageOpacityNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.failureImageOpacityNumericUpDown.TabIndex = 11;
            this.failureImageOpacityNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // isMinusImageCheckBox
            // 
            this.isMinusImageCheckBox.AutoSize = true;
            this.isMinusImageCheckBox.Location = new System.Drawing.Point(2, 103);
            this.isMinusImageCheckBox.Name = "isMinusImageCheckBox";
            this.isMinusImageCheckBox.Size = new System.Drawing.Size(85, 16);
            this.isMinusImageCheckBox.TabIndex = 20;
            this.isMinusImageCheckBox.Text = "損益マイナス";
            this.isMinusImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // plusImageOpacityNumericUpDown
            // 
            this.plusImageOpacityNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.plusImageOpacityNumericUpDown.Location = new System.Drawing.Point(375, 77);
            this.plusImageOpacityNumericUpDown.Name = "plusImageOpacityNumericUpDown";
            this.plusImageOpacityNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.plusImageOpacityNumericUpDown.TabIndex = 17;
            this.plusImageOpacityNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // plusImageFileSelector
            // 
            this.plusImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.plusImageFileSelector.Location = new System.Drawing.Point(82, 74);
            this.plusImageFileSelector.Multiselect = true;
            this.plusImageFileSelector.Name = "plusImageFileSelector";
            this.plusImageFileSelector.Path = "";
            this.plusImageFileSelector.Size = new System.Drawing.Size(249, 28);
            this.plusImageFileSelector.TabIndex = 15;
            this.plusImageFileSelector.UsingImageButton = true;
            // 
            // isSuccessImageLabel2
            // 
            this.isSuccessImageLabel2.AutoSize = true;
            this.isSuccessImageLabel2.Location = new System.Drawing.Point(459, 29);
            this.isSuccessImageLabel2.Name = "isSuccessImageLabel2";
            this.isSuccessImageLabel2.Size = new System.Drawing.Size(17, 12);
            this.isSuccessImageLabel2.TabIndex = 7;
            this.isSuccessImageLabel2.Text = "秒";
            // 
            // failureImageFileSelector
            // 
            this.failureImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.failureImageFileSelector.Location = new System.Drawing.Point(82, 49);
            this.failureImageFileSelector.Multiselect = true;
            this.failureImageFileSelector.Name = "failureImageFileSelector";
            this.failureImageFileSelector.Path = "";
            this.failureImageFileSelector.Size = new System.Drawing.Size(249, 28);
            this.failureImageFileSelector.TabIndex = 9;
            this.failureImageFileSelector.UsingImageButton = true;
            // 
            // isPlusImageLabel2
            // 
            this.isPlusImageLabel2.AutoSize = true;
            this.isPlusImageLabel2.Location = new System.Drawing.Point(459, 79);
            this.isPlusImageLabel2.Name = "isPlusImageLabel2";
            this.isPlusImageLabel2.Size = new System.Drawing.Size(17, 12);
            this.isPlusImageLabel2.TabIndex = 19;
            this.isPlusImageLabel2.Text = "秒";
            // 
            // successImageFileSelector
            // 
            this.successImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            this.successImageFileSelector.Location = new System.Drawing.Point(82, 24);
            this.successImageFileSelector.Multiselect = true;
            this.successImageFileSelector.Name = "successImageFileSelector";
            this.successImageFileSelector.Path = "";
            this.successImageFileSelector.Size = new System.Drawing.Size(249, 28);
            this.successImageFileSelector.TabIndex = 3;
            this.successImageFileSelector.UsingImageButton = true;
            // 
            // isZeroImageLabel2
            // 
            this.isZeroImageLabel2.AutoSize = true;
            this.isZeroImageLabel2.Location = new System.Drawing.Point(459, 129);
            this.isZeroImageLabel2.Name = "isZeroImageLabel2";
            this.isZeroImageLabel2.Size = new System.Drawing.Size(17, 12);
            this.isZeroImageLabel2.TabIndex = 31;
            this.isZeroImageLabel2.Text = "秒";
            // 
            // isPlusImageLabel
            // 
            this.isPlusImageLabel.AutoSize = true;
            this.isPlusImageLabel.ForeColor = System.Drawing.Color.Red;
            this.isPlusImageLabel.Location = new System.Drawing.Point(331, 79);
            this.isPlusImageLabel.Name = "isPlusImageLabel";
            this.isPlusImageLabel.Size = new System.Drawing.Size(43, 12);
            this.isPlusImageLabel.TabIndex = 16;
            this.isPlusImageLabel.Text = "透明度:";
            // 
            // isFailureImageLabel2
            // 
            this.isFailureImageLabel2.AutoSize = true;
            this.isFailureImageLabel2.Location = new System.Drawing.Point(459, 54);
            this.isFailureImageLabel2.Name = "isFailureImageLabel2";
            this.isFailureImageLabel2.Size = new System.Drawing.Size(17, 12);
            this.isFailureImageLabel2.TabIndex = 13;
            this.isFailureImageLabel2.Text = "秒";
            // 
            // isFailureImageLabel
            // 
            this.isFailureImageLabel.AutoSize = true;
            this.isFailureImageLabel.ForeColor = System.Drawing.Color.Red;
            this.isFailureImageLabel.Location = new System.Drawing.Point(331, 54);
            this.isFailureImageLabel.Name = "isFailureImageLabel";
            this.isFailureImageLabel.Size = new System.Drawing.Size(43, 12);
            this.isFailureImageLabel.TabIndex = 10;
            this.isFailureImageLabel.Text = "透明度:";
            // 
            // isMinusImageLabel2
            // 
            this.isMinusImageLabel2.AutoSize = true;
            this.isMinusImageLabel2.Location = new System.Drawing.Point(459, 104);
            this.isMinusImageLabel2.Name = "isMinusImageLabel2";
            this.isMinusImageLabel2.Size = new System.Drawing.Size(17, 12);
            this.isMinusImageLabel2.TabIndex = 25;
            this.isMinusImageLabel2.Text = "秒";
            // 
            // isSuccessImageLabel
            // 
            this.isSuccessImageLabel.AutoSize = true;
            this.isSuccessImageLabel.ForeColor = System.Drawing.Color.Red;
            this.isSuccessImageLabel.Location = new System.Drawing.Point(331, 29);
            this.isSuccessImageLabel.Name = "isSuccessImageLabel";
            this.isSuccessImageLabel.Size = new System.Drawing.Size(43, 12);
            this.isSuccessImageLabel.TabIndex = 4;
            this.isSuccessImageLabel.Text = "透明度:";
            // 
            // isYousumiImageLabel2
            // 
            this.isYousumiImageLabel2.AutoSize = true;
            this.isYousumiImageLabel2.Location = new System.Drawing.Point(459, 155);
            this.isYousumiImageLabel2.Name = "isYousumiImageLabel2";
            this.isYousumiImageLabel2.Size = new System.Drawing.Size(17, 12);
            this.isYousumiImageLabel2.TabIndex = 37;
            this.isYousumiImageLabel2.Text = "秒";
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.isTerminalChangePanel);
            this.groupBox41.Controls.Add(this.isTerminalChangeCheckBox);
            this.groupBox41.ForeColor = System.Drawing.Color.Red;
            this.groupBox41.Location = new System.Drawing.Point(11, 3738);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(503, 229);
            this.groupBox41.TabIndex = 106;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "MT4でポジションが増減したときの通知(MT4で注文、指値発動、ロスカットされたケース" +
    "など)";
            // 
            // isTerminalChangePanel
            // 
            this.isTerminalChangePanel.Controls.Add(this.isTerminalMessageCheckBox);
            this.isTerminalChangePanel.Controls.Add(this.groupBox29);
            this.isTerminalChangePanel.Controls.Add(this.isTerminalOrderImageCheckBox);
            this.isTerminalChangePanel.Location = new System.Drawing.Point(3, 41);
            this.isTerminalChangePanel.Name = "isTerminalChangePanel";
            this.isTerminalChangePanel.Size = new System.Drawing.Size(498, 182);
            this.isTerminalChangePanel.TabIndex = 1;
            // 
            // isTerminalMessageCheckBox
            // 
            this.isTerminalMessageCheckBox.AutoSize = true;
            this.isTerminalMessageCheckBox.Location = new System.Drawing.Point(12, 6);
            this.isTerminalMessageCheckBox.Name = "isTerminalMessageCheckBox";
            this.isTerminalMessageCheckBox.Size = new System.Drawing.Size(187, 16);
            this.isTerminalMessageCheckBox.TabIndex = 1;
            this.isTerminalMessageCheckBox.Text = "メッセージ欄にメッセージを表示する";
            this.isTerminalMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.zeroTerminalSoundLabel);
            this.groupBox29.Controls.Add(this.zeroTerminalSoundNumericUpDown);
            this.groupBox29.Controls.Add(this.zeroTerminalSoundButton);
            this.groupBox29.Controls.Add(this.zeroTerminalSoundCheckBox);
            this.groupBox29.Controls.Add(this.zeroTerminalSoundFileSelector);
            this.groupBox29.Controls.Add(this.minusTerminalSoundLabel);
            this.groupBox29.Controls.Add(this.minusTerminalSoundNumericUpDown);
            this.groupBox29.Controls.Add(this.minusTerminalSoundButton);
            this.groupBox29.Controls.Add(this.minusTerminalSoundCheckBox);
            this.groupBox29.Controls.Add(this.minusTerminalSoundFileSelector);
            this.groupBox29.Controls.Add(this.plusTerminalSoundLabel);
            this.groupBox29.Controls.Add(this.plusTerminalSoundNumericUpDown);
            this.groupBox29.Controls.Add(this.plusTerminalSoundButton);
            this.groupBox29.Controls.Add(this.plusTerminalSoundCheckBox);
            this.groupBox29.Controls.Add(this.plusTerminalSoundFileSelector);
            this.groupBox29.Controls.Add(this.successTerminalSoundLabel);
            this.groupBox29.Controls.Add(this.successTerminalSoundNumericUpDown);
            this.groupBox29.Controls.Add(this.successTerminalSoundButton);
            this.groupBox29.Controls.Add(this.successTerminalSoundCheckBox);
            this.groupBox29.Controls.Add(this.successTerminalSoundFileSelector);
            this.groupBox29.ForeColor = System.Drawing.Color.Red;
            this.groupBox29.Location = new System.Drawing.Point(12, 50);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(481, 129);
            this.groupBox29.TabIndex = 3;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "サウンド";
            // 
            // zeroTerminalSoundLabel
            // 
            this.zeroTerminalSoundLabel.AutoSize = true;
            this.zeroTerminalSoundLabel.Location = new System.Drawing.Point(442, 100);
            this.zeroTerminalSoundLabel.Name = "zeroTerminalSoundLabel";
            this.zeroTerminalSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.zeroTerminalSoundLabel.TabIndex = 19;
            this.zeroTerminalSoundLabel.Text = "%";
            // 
            // zeroTerminalSoundCheckBox
            // 
            this.zeroTerminalSoundCheckBox.AutoSize = true;
            this.zeroTerminalSoundCheckBox.Location = new System.Drawing.Point(6, 98);
            this.zeroTerminalSoundCheckBox.Name = "zeroTerminalSoundCheckBox";
            this.zeroTerminalSoundCheckBox.Size = new System.Drawing.Size(100, 16);
            this.zeroTerminalSoundCheckBox.TabIndex = 16;
            this.zeroTerminalSoundCheckBox.Text = "損益0の約定音";
            this.zeroTerminalSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // zeroTerminalSoundFileSelector
            // 
            this.zeroTerminalSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.zeroTerminalSoundFileSelector.Location = new System.Drawing.Point(140, 92);
            this.zeroTerminalSoundFileSelector.Multiselect = true;
            this.zeroTerminalSoundFileSelector.Name = "zeroTerminalSoundFileSelector";
            this.zeroTerminalSoundFileSelector.Path = "";
            this.zeroTerminalSoundFileSelector.Size = new System.Drawing.Size(260, 28);
            this.zeroTerminalSoundFileSelector.TabIndex = 17;
            this.zeroTerminalSoundFileSelector.UsingImageButton = true;
            // 
            // minusTerminalSoundLabel
            // 
            this.minusTerminalSoundLabel.AutoSize = true;
            this.minusTerminalSoundLabel.Location = new System.Drawing.Point(442, 74);
            this.minusTerminalSoundLabel.Name = "minusTerminalSoundLabel";
            this.minusTerminalSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.minusTerminalSoundLabel.TabIndex = 14;
            this.minusTerminalSoundLabel.Text = "%";
            // 
            // minusTerminalSoundCheckBox
            // 
            this.minusTerminalSoundCheckBox.AutoSize = true;
            this.minusTerminalSoundCheckBox.Location = new System.Drawing.Point(6, 72);
            this.minusTerminalSoundCheckBox.Name = "minusTerminalSoundCheckBox";
            this.minusTerminalSoundCheckBox.Size = new System.Drawing.Size(131, 16);
            this.minusTerminalSoundCheckBox.TabIndex = 11;
            this.minusTerminalSoundCheckBox.Text = "損益マイナスの約定音";
            this.minusTerminalSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // minusTerminalSoundFileSelector
            // 
            this.minusTerminalSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.minusTerminalSoundFileSelector.Location = new System.Drawing.Point(140, 66);
            this.minusTerminalSoundFileSelector.Multiselect = true;
            this.minusTerminalSoundFileSelector.Name = "minusTerminalSoundFileSelector";
            this.minusTerminalSoundFileSelector.Path = "";
            this.minusTerminalSoundFileSelector.Size = new System.Drawing.Size(260, 28);
            this.minusTerminalSoundFileSelector.TabIndex = 12;
            this.minusTerminalSoundFileSelector.UsingImageButton = true;
            // 
            // plusTerminalSoundLabel
            // 
            this.plusTerminalSoundLabel.AutoSize = true;
            this.plusTerminalSoundLabel.Location = new System.Drawing.Point(442, 48);
            this.plusTerminalSoundLabel.Name = "plusTerminalSoundLabel";
            this.plusTerminalSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.plusTerminalSoundLabel.TabIndex = 9;
            this.plusTerminalSoundLabel.Text = "%";
            // 
            // plusTerminalSoundCheckBox
            // 
            this.plusTerminalSoundCheckBox.AutoSize = true;
            this.plusTerminalSoundCheckBox.Location = new System.Drawing.Point(6, 46);
            this.plusTerminalSoundCheckBox.Name = "plusTerminalSoundCheckBox";
            this.plusTerminalSoundCheckBox.Size = new System.Drawing.Size(120, 16);
            this.plusTerminalSoundCheckBox.TabIndex = 6;
            this.plusTerminalSoundCheckBox.Text = "損益プラスの約定音";
            this.plusTerminalSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // plusTerminalSoundFileSelector
            // 
            this.plusTerminalSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.plusTerminalSoundFileSelector.Location = new System.Drawing.Point(140, 40);
            this.plusTerminalSoundFileSelector.Multiselect = true;
            this.plusTerminalSoundFileSelector.Name = "plusTerminalSoundFileSelector";
            this.plusTerminalSoundFileSelector.Path = "";
            this.plusTerminalSoundFileSelector.Size = new System.Drawing.Size(260, 28);
            this.plusTerminalSoundFileSelector.TabIndex = 7;
            this.plusTerminalSoundFileSelector.UsingImageButton = true;
            // 
            // successTerminalSoundLabel
            // 
            this.successTerminalSoundLabel.AutoSize = true;
            this.successTerminalSoundLabel.Location = new System.Drawing.Point(442, 22);
            this.successTerminalSoundLabel.Name = "successTerminalSoundLabel";
            this.successTerminalSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.successTerminalSoundLabel.TabIndex = 4;
            this.successTerminalSoundLabel.Text = "%";
            // 
            // successTerminalSoundCheckBox
            // 
            this.successTerminalSoundCheckBox.AutoSize = true;
            this.successTerminalSoundCheckBox.Location = new System.Drawing.Point(6, 20);
            this.successTerminalSoundCheckBox.Name = "successTerminalSoundCheckBox";
            this.successTerminalSoundCheckBox.Size = new System.Drawing.Size(60, 16);
            this.successTerminalSoundCheckBox.TabIndex = 1;
            this.successTerminalSoundCheckBox.Text = "約定音";
            this.successTerminalSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // successTerminalSoundFileSelector
            // 
            this.successTerminalSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.successTerminalSoundFileSelector.Location = new System.Drawing.Point(140, 14);
            this.successTerminalSoundFileSelector.Multiselect = true;
            this.successTerminalSoundFileSelector.Name = "successTerminalSoundFileSelector";
            this.successTerminalSoundFileSelector.Path = "";
            this.successTerminalSoundFileSelector.Size = new System.Drawing.Size(260, 28);
            this.successTerminalSoundFileSelector.TabIndex = 2;
            this.successTerminalSoundFileSelector.UsingImageButton = true;
            // 
            // isTerminalOrderImageCheckBox
            // 
            this.isTerminalOrderImageCheckBox.AutoSize = true;
            this.isTerminalOrderImageCheckBox.Location = new System.Drawing.Point(12, 28);
            this.isTerminalOrderImageCheckBox.Name = "isTerminalOrderImageCheckBox";
            this.isTerminalOrderImageCheckBox.Size = new System.Drawing.Size(212, 16);
            this.isTerminalOrderImageCheckBox.TabIndex = 2;
            this.isTerminalOrderImageCheckBox.Text = "「注文直後に表示する画像」を表示する";
            this.isTerminalOrderImageCheckBox.UseVisualStyleBackColor = true;
            // 
            // isTerminalChangeCheckBox
            // 
            this.isTerminalChangeCheckBox.AutoSize = true;
            this.isTerminalChangeCheckBox.Location = new System.Drawing.Point(4, 19);
            this.isTerminalChangeCheckBox.Name = "isTerminalChangeCheckBox";
            this.isTerminalChangeCheckBox.Size = new System.Drawing.Size(76, 16);
            this.isTerminalChangeCheckBox.TabIndex = 0;
            this.isTerminalChangeCheckBox.Text = "有効にする";
            this.isTerminalChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // enabledQuickCloseCheckBox
            // 
            this.enabledQuickCloseCheckBox.AutoSize = true;
            this.enabledQuickCloseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.enabledQuickCloseCheckBox.Location = new System.Drawing.Point(9, 723);
            this.enabledQuickCloseCheckBox.Name = "enabledQuickCloseCheckBox";
            this.enabledQuickCloseCheckBox.Size = new System.Drawing.Size(271, 16);
            this.enabledQuickCloseCheckBox.TabIndex = 49;
            this.enabledQuickCloseCheckBox.Text = "常に全決済をQuick Closeと連携する(高速全決済)";
            this.enabledQuickCloseCheckBox.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ForeColor = System.Drawing.Color.Red;
            this.label96.Location = new System.Drawing.Point(26, 660);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(470, 12);
            this.label96.TabIndex = 47;
            this.label96.Text = "※Commandsフォルダ(SpeedMT4.exeと同じ場所)にCommand.txtを作成すると注文を開始しま" +
    "す。";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.Red;
            this.label95.Location = new System.Drawing.Point(37, 678);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(395, 12);
            this.label95.TabIndex = 47;
            this.label95.Text = "ファイルの中身 S:ショート、L:ロング、C:全決済。ファイルの有効期限は作成後10秒。";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.Color.Red;
            this.label88.Location = new System.Drawing.Point(26, 599);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(346, 12);
            this.label88.TabIndex = 45;
            this.label88.Text = "※コマンド「SpeedMT4.exe /CM ○」　○=S:ショート、L:ロング、C:全決済";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.Color.Red;
            this.label87.Location = new System.Drawing.Point(37, 617);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(231, 12);
            this.label87.TabIndex = 46;
            this.label87.Text = "例えば「SpeedMT4.exe /CM L」はロングします。";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Red;
            this.label86.Location = new System.Drawing.Point(179, 559);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(97, 12);
            this.label86.TabIndex = 43;
            this.label86.Text = "※再起動後有効。";
            // 
            // fileCommandCheckBox
            // 
            this.fileCommandCheckBox.AutoSize = true;
            this.fileCommandCheckBox.ForeColor = System.Drawing.Color.Red;
            this.fileCommandCheckBox.Location = new System.Drawing.Point(9, 641);
            this.fileCommandCheckBox.Name = "fileCommandCheckBox";
            this.fileCommandCheckBox.Size = new System.Drawing.Size(196, 16);
            this.fileCommandCheckBox.TabIndex = 47;
            this.fileCommandCheckBox.Text = "ファイルによるコマンド受信を許可する";
            this.fileCommandCheckBox.UseVisualStyleBackColor = true;
            // 
            // commandCheckBox
            // 
            this.commandCheckBox.AutoSize = true;
            this.commandCheckBox.ForeColor = System.Drawing.Color.Red;
            this.commandCheckBox.Location = new System.Drawing.Point(9, 579);
            this.commandCheckBox.Name = "commandCheckBox";
            this.commandCheckBox.Size = new System.Drawing.Size(199, 16);
        }
    }
}
