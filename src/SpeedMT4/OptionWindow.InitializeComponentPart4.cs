namespace GarroNix.SpeedMT4
{
    partial class OptionWindow
    {
        /// <summary>
        /// The designer part between Part3 (the extension area) and Part5 (groupBox4 onwards): the rest of
        /// the extension tab, the pair and lot tab, and the first general tab.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionWindow));
            // 
            // extensionPanel13
            // 
            this.extensionPanel13.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel13.Location = new System.Drawing.Point(14, 146);
            this.extensionPanel13.Name = "extensionPanel13";
            this.extensionPanel13.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel13.TabIndex = 12;
            // 
            // extensionPanel8
            // 
            this.extensionPanel8.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel8.Location = new System.Drawing.Point(278, 80);
            this.extensionPanel8.Name = "extensionPanel8";
            this.extensionPanel8.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel8.TabIndex = 7;
            // 
            // extensionPanel6
            // 
            this.extensionPanel6.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel6.Location = new System.Drawing.Point(278, 58);
            this.extensionPanel6.Name = "extensionPanel6";
            this.extensionPanel6.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel6.TabIndex = 5;
            // 
            // extensionPanel15
            // 
            this.extensionPanel15.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel15.Location = new System.Drawing.Point(14, 168);
            this.extensionPanel15.Name = "extensionPanel15";
            this.extensionPanel15.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel15.TabIndex = 14;
            // 
            // extensionPanel11
            // 
            this.extensionPanel11.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel11.Location = new System.Drawing.Point(14, 124);
            this.extensionPanel11.Name = "extensionPanel11";
            this.extensionPanel11.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel11.TabIndex = 10;
            // 
            // extensionPanel12
            // 
            this.extensionPanel12.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel12.Location = new System.Drawing.Point(278, 124);
            this.extensionPanel12.Name = "extensionPanel12";
            this.extensionPanel12.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel12.TabIndex = 11;
            // 
            // extensionPanel4
            // 
            this.extensionPanel4.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel4.Location = new System.Drawing.Point(278, 36);
            this.extensionPanel4.Name = "extensionPanel4";
            this.extensionPanel4.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel4.TabIndex = 3;
            // 
            // extensionPanel7
            // 
            this.extensionPanel7.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel7.Location = new System.Drawing.Point(14, 80);
            this.extensionPanel7.Name = "extensionPanel7";
            this.extensionPanel7.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel7.TabIndex = 6;
            // 
            // extensionPanel14
            // 
            this.extensionPanel14.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanel14.Location = new System.Drawing.Point(278, 146);
            this.extensionPanel14.Name = "extensionPanel14";
            this.extensionPanel14.Size = new System.Drawing.Size(240, 22);
            this.extensionPanel14.TabIndex = 13;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.extensionPanelS3);
            this.groupBox6.Controls.Add(this.extensionPanelS5);
            this.groupBox6.Controls.Add(this.extensionPanelS4);
            this.groupBox6.Controls.Add(this.extensionPanelS2);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.extensionPanelS1);
            this.groupBox6.Location = new System.Drawing.Point(6, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(264, 154);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "拡張領域(サブ)";
            // 
            // extensionPanelS3
            // 
            this.extensionPanelS3.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanelS3.Location = new System.Drawing.Point(12, 60);
            this.extensionPanelS3.Name = "extensionPanelS3";
            this.extensionPanelS3.Size = new System.Drawing.Size(240, 22);
            this.extensionPanelS3.TabIndex = 2;
            // 
            // extensionPanelS5
            // 
            this.extensionPanelS5.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanelS5.Location = new System.Drawing.Point(12, 124);
            this.extensionPanelS5.Name = "extensionPanelS5";
            this.extensionPanelS5.Size = new System.Drawing.Size(240, 22);
            this.extensionPanelS5.TabIndex = 5;
            // 
            // extensionPanelS4
            // 
            this.extensionPanelS4.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanelS4.Location = new System.Drawing.Point(12, 102);
            this.extensionPanelS4.Name = "extensionPanelS4";
            this.extensionPanelS4.Size = new System.Drawing.Size(240, 22);
            this.extensionPanelS4.TabIndex = 4;
            // 
            // extensionPanelS2
            // 
            this.extensionPanelS2.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanelS2.Location = new System.Drawing.Point(12, 38);
            this.extensionPanelS2.Name = "extensionPanelS2";
            this.extensionPanelS2.Size = new System.Drawing.Size(240, 22);
            this.extensionPanelS2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "↑通貨ペアの下　↓ロット入力の下";
            // 
            // extensionPanelS1
            // 
            this.extensionPanelS1.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            this.extensionPanelS1.Location = new System.Drawing.Point(12, 16);
            this.extensionPanelS1.Name = "extensionPanelS1";
            this.extensionPanelS1.Size = new System.Drawing.Size(240, 22);
            this.extensionPanelS1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(276, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(254, 26);
            this.label4.TabIndex = 9;
            this.label4.Text = "※ 一覧から選ぶか、[キーワード]{タグ=値} の形で直接入力します。チェックした項目を表示します。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 370);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "テンプレート:";
            // 
            // TemplateButton
            // 
            this.TemplateButton.Location = new System.Drawing.Point(252, 365);
            this.TemplateButton.Name = "TemplateButton";
            this.TemplateButton.Size = new System.Drawing.Size(75, 23);
            this.TemplateButton.TabIndex = 8;
            this.TemplateButton.Text = "適用";
            this.toolTip1.SetToolTip(this.TemplateButton, "選んだテンプレートで拡張領域の項目を置き換えます。");
            this.TemplateButton.UseVisualStyleBackColor = true;
            this.TemplateButton.Click += new System.EventHandler(this.TemplateButton_Click);
            // 
            // templateComboBox
            // 
            this.templateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templateComboBox.FormattingEnabled = true;
            this.templateComboBox.Location = new System.Drawing.Point(96, 366);
            this.templateComboBox.Name = "templateComboBox";
            this.templateComboBox.Size = new System.Drawing.Size(150, 20);
            this.templateComboBox.TabIndex = 7;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.InitialImage = null;
            this.pictureBox7.Location = new System.Drawing.Point(276, 8);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(254, 118);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 10;
            this.pictureBox7.TabStop = false;
            // 
            // enabledExtensionCheckBox
            // 
            this.enabledExtensionCheckBox.AutoSize = true;
            this.enabledExtensionCheckBox.Location = new System.Drawing.Point(6, 4);
            this.enabledExtensionCheckBox.Name = "enabledExtensionCheckBox";
            this.enabledExtensionCheckBox.Size = new System.Drawing.Size(144, 16);
            this.enabledExtensionCheckBox.TabIndex = 1;
            this.enabledExtensionCheckBox.Text = "拡張機能を有効にする";
            this.enabledExtensionCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(548, 413);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "通貨ペア・ロット";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.visiblePairPanelCheckBox2);
            this.groupBox1.Controls.Add(this.visiblePairPanelCheckBox1);
            this.groupBox1.Controls.Add(this.pairTextBox6);
            this.groupBox1.Controls.Add(this.pairTextBox5);
            this.groupBox1.Controls.Add(this.pairTextBox3);
            this.groupBox1.Controls.Add(this.pairTextBox4);
            this.groupBox1.Controls.Add(this.pairTextBox2);
            this.groupBox1.Controls.Add(this.pairTextBox1);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(536, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通貨ペアボタン";
            // 
            // visiblePairPanelCheckBox2
            // 
            this.visiblePairPanelCheckBox2.AutoSize = true;
            this.visiblePairPanelCheckBox2.Location = new System.Drawing.Point(12, 45);
            this.visiblePairPanelCheckBox2.Name = "visiblePairPanelCheckBox2";
            this.visiblePairPanelCheckBox2.Size = new System.Drawing.Size(169, 16);
            this.visiblePairPanelCheckBox2.TabIndex = 4;
            this.visiblePairPanelCheckBox2.Text = "通貨ペアボタン4～6を表示";
            this.visiblePairPanelCheckBox2.UseVisualStyleBackColor = true;
            // 
            // visiblePairPanelCheckBox1
            // 
            this.visiblePairPanelCheckBox1.AutoSize = true;
            this.visiblePairPanelCheckBox1.Location = new System.Drawing.Point(12, 20);
            this.visiblePairPanelCheckBox1.Name = "visiblePairPanelCheckBox1";
            this.visiblePairPanelCheckBox1.Size = new System.Drawing.Size(169, 16);
            this.visiblePairPanelCheckBox1.TabIndex = 0;
            this.visiblePairPanelCheckBox1.Text = "通貨ペアボタン1～3を表示";
            this.visiblePairPanelCheckBox1.UseVisualStyleBackColor = true;
            // 
            // pairTextBox6
            // 
            this.pairTextBox6.Location = new System.Drawing.Point(402, 43);
            this.pairTextBox6.Name = "pairTextBox6";
            this.pairTextBox6.Size = new System.Drawing.Size(100, 19);
            this.pairTextBox6.TabIndex = 7;
            // 
            // pairTextBox5
            // 
            this.pairTextBox5.Location = new System.Drawing.Point(296, 43);
            this.pairTextBox5.Name = "pairTextBox5";
            this.pairTextBox5.Size = new System.Drawing.Size(100, 19);
            this.pairTextBox5.TabIndex = 6;
            // 
            // pairTextBox3
            // 
            this.pairTextBox3.Location = new System.Drawing.Point(402, 18);
            this.pairTextBox3.Name = "pairTextBox3";
            this.pairTextBox3.Size = new System.Drawing.Size(100, 19);
            this.pairTextBox3.TabIndex = 3;
            // 
            // pairTextBox4
            // 
            this.pairTextBox4.Location = new System.Drawing.Point(190, 43);
            this.pairTextBox4.Name = "pairTextBox4";
            this.pairTextBox4.Size = new System.Drawing.Size(100, 19);
            this.pairTextBox4.TabIndex = 5;
            // 
            // pairTextBox2
            // 
            this.pairTextBox2.Location = new System.Drawing.Point(296, 18);
            this.pairTextBox2.Name = "pairTextBox2";
            this.pairTextBox2.Size = new System.Drawing.Size(100, 19);
            this.pairTextBox2.TabIndex = 2;
            // 
            // pairTextBox1
            // 
            this.pairTextBox1.Location = new System.Drawing.Point(190, 18);
            this.pairTextBox1.Name = "pairTextBox1";
            this.pairTextBox1.Size = new System.Drawing.Size(100, 19);
            this.pairTextBox1.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 70);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(477, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "※ ALL は全通貨ペア、SELECT はポジションビューで選択したポジションを表します。";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.visibleLotPanelCheckBox);
            this.groupBox2.Controls.Add(this.lotPanel);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Location = new System.Drawing.Point(6, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(536, 218);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ロットボタン";
            // 
            // lotTextBox6
            // 
            this.lotTextBox6.Location = new System.Drawing.Point(44, 22);
            this.lotTextBox6.Name = "lotTextBox6";
            this.lotTextBox6.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox6.TabIndex = 2;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 180);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(334, 12);
            this.label35.TabIndex = 3;
            this.label35.Text = "※ チェックを付けたボタンだけをメイン画面に表示します。";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 198);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(274, 12);
            this.label34.TabIndex = 4;
            this.label34.Text = "※ ボタンの文字の例: +0.01、+0.1、+1、クリア";
            // 
            // visibleLotPanelCheckBox
            // 
            this.visibleLotPanelCheckBox.AutoSize = true;
            this.visibleLotPanelCheckBox.Visible = false;
            this.visibleLotPanelCheckBox.Location = new System.Drawing.Point(12, 18);
            this.visibleLotPanelCheckBox.Name = "visibleLotPanelCheckBox";
            this.visibleLotPanelCheckBox.Size = new System.Drawing.Size(156, 16);
            this.visibleLotPanelCheckBox.TabIndex = 0;
            this.visibleLotPanelCheckBox.Text = "ロットパネルを表示する";
            this.visibleLotPanelCheckBox.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(64, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "ボタン1～5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "ボタン6～9";
            // 
            // lotTextBox8
            // 
            this.lotTextBox8.Location = new System.Drawing.Point(44, 70);
            this.lotTextBox8.Name = "lotTextBox8";
            this.lotTextBox8.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox8.TabIndex = 6;
            // 
            // lotTextBox7
            // 
            this.lotTextBox7.Location = new System.Drawing.Point(44, 46);
            this.lotTextBox7.Name = "lotTextBox7";
            this.lotTextBox7.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox7.TabIndex = 4;
            // 
            // lotPanel
            // 
            this.lotPanel.Controls.Add(this.panel1);
            this.lotPanel.Controls.Add(this.panel2);
            this.lotPanel.Location = new System.Drawing.Point(6, 38);
            this.lotPanel.Name = "lotPanel";
            this.lotPanel.Size = new System.Drawing.Size(344, 140);
            this.lotPanel.TabIndex = 1;
            // 
            // lotTextBox4
            // 
            this.lotTextBox4.Location = new System.Drawing.Point(44, 94);
            this.lotTextBox4.Name = "lotTextBox4";
            this.lotTextBox4.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox4.TabIndex = 8;
            // 
            // lotTextBox3
            // 
            this.lotTextBox3.Location = new System.Drawing.Point(44, 70);
            this.lotTextBox3.Name = "lotTextBox3";
            this.lotTextBox3.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox3.TabIndex = 6;
            // 
            // lotTextBox2
            // 
            this.lotTextBox2.Location = new System.Drawing.Point(44, 46);
            this.lotTextBox2.Name = "lotTextBox2";
            this.lotTextBox2.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.visibleLotPanelCheckBox1);
            this.panel1.Controls.Add(this.lotTextBox1);
            this.panel1.Controls.Add(this.visibleLotPanelCheckBox2);
            this.panel1.Controls.Add(this.lotTextBox2);
            this.panel1.Controls.Add(this.visibleLotPanelCheckBox3);
            this.panel1.Controls.Add(this.lotTextBox3);
            this.panel1.Controls.Add(this.visibleLotPanelCheckBox4);
            this.panel1.Controls.Add(this.lotTextBox4);
            this.panel1.Controls.Add(this.visibleLotPanelCheckBox5);
            this.panel1.Controls.Add(this.lotTextBox5);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 140);
            this.panel1.TabIndex = 0;
            // 
            // visibleLotPanelCheckBox9
            // 
            this.visibleLotPanelCheckBox9.AutoSize = true;
            this.visibleLotPanelCheckBox9.Location = new System.Drawing.Point(6, 96);
            this.visibleLotPanelCheckBox9.Name = "visibleLotPanelCheckBox9";
            this.visibleLotPanelCheckBox9.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox9.TabIndex = 7;
            this.visibleLotPanelCheckBox9.Text = "9";
            this.visibleLotPanelCheckBox9.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox1
            // 
            this.visibleLotPanelCheckBox1.AutoSize = true;
            this.visibleLotPanelCheckBox1.Location = new System.Drawing.Point(6, 24);
            this.visibleLotPanelCheckBox1.Name = "visibleLotPanelCheckBox1";
            this.visibleLotPanelCheckBox1.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox1.TabIndex = 1;
            this.visibleLotPanelCheckBox1.Text = "1";
            this.visibleLotPanelCheckBox1.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox2
            // 
            this.visibleLotPanelCheckBox2.AutoSize = true;
            this.visibleLotPanelCheckBox2.Location = new System.Drawing.Point(6, 48);
            this.visibleLotPanelCheckBox2.Name = "visibleLotPanelCheckBox2";
            this.visibleLotPanelCheckBox2.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox2.TabIndex = 3;
            this.visibleLotPanelCheckBox2.Text = "2";
            this.visibleLotPanelCheckBox2.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox5
            // 
            this.visibleLotPanelCheckBox5.AutoSize = true;
            this.visibleLotPanelCheckBox5.Location = new System.Drawing.Point(6, 120);
            this.visibleLotPanelCheckBox5.Name = "visibleLotPanelCheckBox5";
            this.visibleLotPanelCheckBox5.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox5.TabIndex = 9;
            this.visibleLotPanelCheckBox5.Text = "5";
            this.visibleLotPanelCheckBox5.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox3
            // 
            this.visibleLotPanelCheckBox3.AutoSize = true;
            this.visibleLotPanelCheckBox3.Location = new System.Drawing.Point(6, 72);
            this.visibleLotPanelCheckBox3.Name = "visibleLotPanelCheckBox3";
            this.visibleLotPanelCheckBox3.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox3.TabIndex = 5;
            this.visibleLotPanelCheckBox3.Text = "3";
            this.visibleLotPanelCheckBox3.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox6
            // 
            this.visibleLotPanelCheckBox6.AutoSize = true;
            this.visibleLotPanelCheckBox6.Location = new System.Drawing.Point(6, 24);
            this.visibleLotPanelCheckBox6.Name = "visibleLotPanelCheckBox6";
            this.visibleLotPanelCheckBox6.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox6.TabIndex = 1;
            this.visibleLotPanelCheckBox6.Text = "6";
            this.visibleLotPanelCheckBox6.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox4
            // 
            this.visibleLotPanelCheckBox4.AutoSize = true;
            this.visibleLotPanelCheckBox4.Location = new System.Drawing.Point(6, 96);
            this.visibleLotPanelCheckBox4.Name = "visibleLotPanelCheckBox4";
            this.visibleLotPanelCheckBox4.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox4.TabIndex = 7;
            this.visibleLotPanelCheckBox4.Text = "4";
            this.visibleLotPanelCheckBox4.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox7
            // 
            this.visibleLotPanelCheckBox7.AutoSize = true;
            this.visibleLotPanelCheckBox7.Location = new System.Drawing.Point(6, 48);
            this.visibleLotPanelCheckBox7.Name = "visibleLotPanelCheckBox7";
            this.visibleLotPanelCheckBox7.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox7.TabIndex = 3;
            this.visibleLotPanelCheckBox7.Text = "7";
            this.visibleLotPanelCheckBox7.UseVisualStyleBackColor = true;
            // 
            // visibleLotPanelCheckBox8
            // 
            this.visibleLotPanelCheckBox8.AutoSize = true;
            this.visibleLotPanelCheckBox8.Location = new System.Drawing.Point(6, 72);
            this.visibleLotPanelCheckBox8.Name = "visibleLotPanelCheckBox8";
            this.visibleLotPanelCheckBox8.Size = new System.Drawing.Size(31, 16);
            this.visibleLotPanelCheckBox8.TabIndex = 5;
            this.visibleLotPanelCheckBox8.Text = "8";
            this.visibleLotPanelCheckBox8.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.visibleLotPanelCheckBox6);
            this.panel2.Controls.Add(this.lotTextBox6);
            this.panel2.Controls.Add(this.visibleLotPanelCheckBox7);
            this.panel2.Controls.Add(this.lotTextBox7);
            this.panel2.Controls.Add(this.visibleLotPanelCheckBox8);
            this.panel2.Controls.Add(this.lotTextBox8);
            this.panel2.Controls.Add(this.visibleLotPanelCheckBox9);
            this.panel2.Controls.Add(this.lotTextBox9);
            this.panel2.Location = new System.Drawing.Point(174, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(170, 140);
            this.panel2.TabIndex = 1;
            // 
            // lotTextBox5
            // 
            this.lotTextBox5.Location = new System.Drawing.Point(44, 118);
            this.lotTextBox5.Name = "lotTextBox5";
            this.lotTextBox5.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox5.TabIndex = 10;
            // 
            // lotTextBox1
            // 
            this.lotTextBox1.Location = new System.Drawing.Point(44, 22);
            this.lotTextBox1.Name = "lotTextBox1";
            this.lotTextBox1.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox1.TabIndex = 2;
            // 
            // lotTextBox9
            // 
            this.lotTextBox9.Location = new System.Drawing.Point(44, 94);
            this.lotTextBox9.Name = "lotTextBox9";
            this.lotTextBox9.Size = new System.Drawing.Size(120, 19);
            this.lotTextBox9.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(356, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(172, 156);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.disablePairChangeCheckBox);
            this.tabPage1.Controls.Add(this.UseTerminalPairCheckBox);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(548, 413);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "全般(1)";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // disablePairChangeCheckBox
            // 
            this.disablePairChangeCheckBox.AutoSize = true;
            this.disablePairChangeCheckBox.Location = new System.Drawing.Point(337, 78);
            this.disablePairChangeCheckBox.Name = "disablePairChangeCheckBox";
            this.disablePairChangeCheckBox.Size = new System.Drawing.Size(192, 16);
            this.disablePairChangeCheckBox.TabIndex = 23;
            this.disablePairChangeCheckBox.Text = "チャート以外の通貨は注文不可";
            this.toolTip1.SetToolTip(this.disablePairChangeCheckBox, "ターミナルのチャートの通貨ペアと注文する通貨ペアが違うときは注文できないようにします。");
            this.disablePairChangeCheckBox.UseVisualStyleBackColor = true;
            // 
            // UseTerminalPairCheckBox
            // 
            this.UseTerminalPairCheckBox.AutoSize = true;
            this.UseTerminalPairCheckBox.Location = new System.Drawing.Point(321, 56);
            this.UseTerminalPairCheckBox.Name = "UseTerminalPairCheckBox";
            this.UseTerminalPairCheckBox.Size = new System.Drawing.Size(192, 16);
            this.UseTerminalPairCheckBox.TabIndex = 22;
            this.UseTerminalPairCheckBox.Text = "チャートの通貨ペアを使用する";
            this.toolTip1.SetToolTip(this.UseTerminalPairCheckBox, "ターミナルで表示しているチャートの通貨ペアで注文します。");
            this.UseTerminalPairCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.showFlashingNumericUpDown);
            this.groupBox11.Controls.Add(this.showFlashingLabel);
            this.groupBox11.Controls.Add(this.rateChangeFlashingComboBox);
            this.groupBox11.Location = new System.Drawing.Point(362, 330);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(180, 64);
            this.groupBox11.TabIndex = 27;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "レート変化時の点滅";
            // 
            // showFlashingNumericUpDown
            // 
            this.showFlashingNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.showFlashingNumericUpDown.Location = new System.Drawing.Point(116, 40);
            this.showFlashingNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.showFlashingNumericUpDown.Name = "showFlashingNumericUpDown";
            this.showFlashingNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.showFlashingNumericUpDown.TabIndex = 2;
            this.showFlashingNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // showFlashingLabel
            // 
            this.showFlashingLabel.AutoSize = true;
            this.showFlashingLabel.Location = new System.Drawing.Point(8, 43);
            this.showFlashingLabel.Name = "showFlashingLabel";
            this.showFlashingLabel.Size = new System.Drawing.Size(107, 12);
            this.showFlashingLabel.TabIndex = 1;
            this.showFlashingLabel.Text = "表示時間(ミリ秒):";
            // 
            // rateChangeFlashingComboBox
            // 
            this.rateChangeFlashingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rateChangeFlashingComboBox.FormattingEnabled = true;
            this.rateChangeFlashingComboBox.Location = new System.Drawing.Point(8, 16);
            this.rateChangeFlashingComboBox.Name = "rateChangeFlashingComboBox";
            this.rateChangeFlashingComboBox.Size = new System.Drawing.Size(164, 20);
            this.rateChangeFlashingComboBox.TabIndex = 0;
            this.rateChangeFlashingComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.showArrowNumericUpDown);
            this.groupBox10.Controls.Add(this.showArrowLabel);
            this.groupBox10.Controls.Add(this.rateChangeArrowComboBox);
            this.groupBox10.Location = new System.Drawing.Point(362, 262);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(180, 64);
            this.groupBox10.TabIndex = 26;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "レート変化時の矢印";
            // 
            // showArrowNumericUpDown
            // 
            this.showArrowNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.showArrowNumericUpDown.Location = new System.Drawing.Point(116, 40);
            this.showArrowNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.showArrowNumericUpDown.Name = "showArrowNumericUpDown";
            this.showArrowNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.showArrowNumericUpDown.TabIndex = 2;
            this.showArrowNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // showArrowLabel
            // 
            this.showArrowLabel.AutoSize = true;
            this.showArrowLabel.Location = new System.Drawing.Point(8, 43);
            this.showArrowLabel.Name = "showArrowLabel";
            this.showArrowLabel.Size = new System.Drawing.Size(107, 12);
            this.showArrowLabel.TabIndex = 1;
            this.showArrowLabel.Text = "表示時間(ミリ秒):";
            // 
            // rateChangeArrowComboBox
            // 
            this.rateChangeArrowComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rateChangeArrowComboBox.FormattingEnabled = true;
            this.rateChangeArrowComboBox.Location = new System.Drawing.Point(8, 16);
            this.rateChangeArrowComboBox.Name = "rateChangeArrowComboBox";
            this.rateChangeArrowComboBox.Size = new System.Drawing.Size(164, 20);
            this.rateChangeArrowComboBox.TabIndex = 0;
            this.rateChangeArrowComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.visiblePositionLotCheckBox);
            this.groupBox8.Controls.Add(this.visibleCloseConfirmCheckBox);
            this.groupBox8.Controls.Add(this.dotenCheckBox);
            this.groupBox8.Controls.Add(this.visibleCloseButtonCheckBox);
            this.groupBox8.Controls.Add(this.closeLockCheckBox);
            this.groupBox8.Controls.Add(this.visibleBidAndAskCloseAllcheckBox);
            this.groupBox8.Controls.Add(this.isSuccessDialogCheckBox);
            this.groupBox8.Controls.Add(this.isFailureDialogCheckBox);
            this.groupBox8.Controls.Add(this.visiblePositionProfitCheckBox);
            this.groupBox8.Controls.Add(this.visiblePositionPipsCheckBox);
            this.groupBox8.Controls.Add(this.visiblePositionRateCheckBox);
            this.groupBox8.Controls.Add(this.visibleProfitAndLossCheckBox);
            this.groupBox8.Location = new System.Drawing.Point(6, 262);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(350, 133);
            this.groupBox8.TabIndex = 25;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "表示・確認";
            // 
            // visiblePositionLotCheckBox
            // 
            this.visiblePositionLotCheckBox.AutoSize = true;
            this.visiblePositionLotCheckBox.Location = new System.Drawing.Point(6, 109);
            this.visiblePositionLotCheckBox.Name = "visiblePositionLotCheckBox";
            this.visiblePositionLotCheckBox.Size = new System.Drawing.Size(56, 16);
            this.visiblePositionLotCheckBox.TabIndex = 8;
            this.visiblePositionLotCheckBox.Text = "Lot数";
            this.toolTip1.SetToolTip(this.visiblePositionLotCheckBox, "ポジション情報のロット数です。");
            this.visiblePositionLotCheckBox.UseVisualStyleBackColor = true;
            // 
            // visibleCloseConfirmCheckBox
            // 
            this.visibleCloseConfirmCheckBox.AutoSize = true;
            this.visibleCloseConfirmCheckBox.Location = new System.Drawing.Point(6, 65);
            this.visibleCloseConfirmCheckBox.Name = "visibleCloseConfirmCheckBox";
            this.visibleCloseConfirmCheckBox.Size = new System.Drawing.Size(120, 16);
            this.visibleCloseConfirmCheckBox.TabIndex = 4;
            this.visibleCloseConfirmCheckBox.Text = "決済前に確認する";
            this.visibleCloseConfirmCheckBox.UseVisualStyleBackColor = true;
            // 
            // dotenCheckBox
            // 
            this.dotenCheckBox.AutoSize = true;
            this.dotenCheckBox.Location = new System.Drawing.Point(206, 21);
            this.dotenCheckBox.Name = "dotenCheckBox";
            this.dotenCheckBox.Size = new System.Drawing.Size(132, 16);
            this.dotenCheckBox.TabIndex = 1;
            this.dotenCheckBox.Text = "ドテンボタンを表示";
            this.dotenCheckBox.UseVisualStyleBackColor = true;
            this.dotenCheckBox.CheckedChanged += new System.EventHandler(this.dotenCheckBox_CheckedChanged);
            // 
            // visibleCloseButtonCheckBox
            // 
            this.visibleCloseButtonCheckBox.AutoSize = true;
            this.visibleCloseButtonCheckBox.Location = new System.Drawing.Point(6, 21);
            this.visibleCloseButtonCheckBox.Name = "visibleCloseButtonCheckBox";
            this.visibleCloseButtonCheckBox.Size = new System.Drawing.Size(132, 16);
            this.visibleCloseButtonCheckBox.TabIndex = 0;
            this.visibleCloseButtonCheckBox.Text = "全決済ボタンを表示";
            this.visibleCloseButtonCheckBox.UseVisualStyleBackColor = true;
            this.visibleCloseButtonCheckBox.CheckedChanged += new System.EventHandler(this.visibleCloseButtonCheckBox_CheckedChanged);
            // 
            // closeLockCheckBox
            // 
            this.closeLockCheckBox.AutoSize = true;
            this.closeLockCheckBox.Location = new System.Drawing.Point(206, 65);
            this.closeLockCheckBox.Name = "closeLockCheckBox";
            this.closeLockCheckBox.Size = new System.Drawing.Size(132, 16);
            this.closeLockCheckBox.TabIndex = 5;
            this.closeLockCheckBox.Text = "決済ボタンをロック";
            this.closeLockCheckBox.UseVisualStyleBackColor = true;
            // 
            // visibleBidAndAskCloseAllcheckBox
            // 
            this.visibleBidAndAskCloseAllcheckBox.AutoSize = true;
            this.visibleBidAndAskCloseAllcheckBox.Location = new System.Drawing.Point(6, 43);
            this.visibleBidAndAskCloseAllcheckBox.Name = "visibleBidAndAskCloseAllcheckBox";
            this.visibleBidAndAskCloseAllcheckBox.Size = new System.Drawing.Size(151, 16);
            this.visibleBidAndAskCloseAllcheckBox.TabIndex = 2;
            this.visibleBidAndAskCloseAllcheckBox.Text = "売/買ポジ全決済を表示";
            this.visibleBidAndAskCloseAllcheckBox.UseVisualStyleBackColor = true;
            this.visibleBidAndAskCloseAllcheckBox.CheckedChanged += new System.EventHandler(this.visibleBidAndAskCloseAllcheckBox_CheckedChanged);
            // 
            // isSuccessDialogCheckBox
            // 
            this.isSuccessDialogCheckBox.AutoSize = true;
            this.isSuccessDialogCheckBox.Location = new System.Drawing.Point(6, 87);
            this.isSuccessDialogCheckBox.Name = "isSuccessDialogCheckBox";
            this.isSuccessDialogCheckBox.Size = new System.Drawing.Size(132, 16);
            this.isSuccessDialogCheckBox.TabIndex = 6;
            this.isSuccessDialogCheckBox.Text = "成功時にダイアログ";
            this.toolTip1.SetToolTip(this.isSuccessDialogCheckBox, "発注が成功したときに結果のダイアログを表示します。");
            this.isSuccessDialogCheckBox.UseVisualStyleBackColor = true;
            // 
            // isFailureDialogCheckBox
            // 
            this.isFailureDialogCheckBox.AutoSize = true;
            this.isFailureDialogCheckBox.Location = new System.Drawing.Point(206, 87);
            this.isFailureDialogCheckBox.Name = "isFailureDialogCheckBox";
            this.isFailureDialogCheckBox.Size = new System.Drawing.Size(132, 16);
            this.isFailureDialogCheckBox.TabIndex = 7;
            this.isFailureDialogCheckBox.Text = "失敗時にダイアログ";
            this.toolTip1.SetToolTip(this.isFailureDialogCheckBox, "発注が失敗したときに結果のダイアログを表示します。");
            this.isFailureDialogCheckBox.UseVisualStyleBackColor = true;
            // 
            // straddlingCheckBox
            // 
            this.straddlingCheckBox.AutoSize = true;
            this.straddlingCheckBox.Location = new System.Drawing.Point(17, 12);
            this.straddlingCheckBox.Name = "straddlingCheckBox";
            this.straddlingCheckBox.Size = new System.Drawing.Size(120, 16);
            this.straddlingCheckBox.TabIndex = 0;
            this.straddlingCheckBox.Text = "両建を有効にする";
            this.straddlingCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.straddlingCheckBox);
            this.groupBox7.Controls.Add(this.wheelLotCheckBox);
            this.groupBox7.Controls.Add(this.wheelLotLabel);
            this.groupBox7.Controls.Add(this.wheelLotNumericUpDown);
            this.groupBox7.Controls.Add(this.limitLabel);
            this.groupBox7.Controls.Add(this.rateIntervalTrackBar);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.spinLotNumericUpDown);
            this.groupBox7.Controls.Add(this.limitNumericUpDown);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.stopLabel);
            this.groupBox7.Controls.Add(this.windowReseizeCheckBox);
            this.groupBox7.Controls.Add(this.stopNumericUpDown);
            this.groupBox7.Controls.Add(this.themeComboBox);
            this.groupBox7.Controls.Add(this.windowPositionCheckBox);
            this.groupBox7.Controls.Add(this.windowInfoCheckBox);
            this.groupBox7.Controls.Add(this.themeLabel);
            this.groupBox7.Controls.Add(this.limitCheckBox);
            this.groupBox7.Controls.Add(this.stopCheckBox);
            this.groupBox7.Location = new System.Drawing.Point(6, 104);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(536, 154);
            this.groupBox7.TabIndex = 24;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "基本設定";
            // 
            // wheelLotCheckBox
            // 
            this.wheelLotCheckBox.AutoSize = true;
            this.wheelLotCheckBox.Location = new System.Drawing.Point(17, 105);
            this.wheelLotCheckBox.Name = "wheelLotCheckBox";
            this.wheelLotCheckBox.Size = new System.Drawing.Size(144, 16);
            this.wheelLotCheckBox.TabIndex = 9;
            this.wheelLotCheckBox.Text = "ホイールでロット変更";
            this.wheelLotCheckBox.UseVisualStyleBackColor = true;
            // 
            // wheelLotLabel
            // 
            this.wheelLotLabel.AutoSize = true;
            this.wheelLotLabel.Location = new System.Drawing.Point(227, 107);
            this.wheelLotLabel.Name = "wheelLotLabel";
            this.wheelLotLabel.Size = new System.Drawing.Size(23, 12);
            this.wheelLotLabel.TabIndex = 11;
            this.wheelLotLabel.Text = "Lot";
            // 
            // wheelLotNumericUpDown
            // 
            this.wheelLotNumericUpDown.DecimalPlaces = 2;
            this.wheelLotNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.wheelLotNumericUpDown.Location = new System.Drawing.Point(170, 103);
            this.wheelLotNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.wheelLotNumericUpDown.Name = "wheelLotNumericUpDown";
            this.wheelLotNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.wheelLotNumericUpDown.TabIndex = 10;
            this.wheelLotNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // limitLabel
            // 
            this.limitLabel.AutoSize = true;
            this.limitLabel.Location = new System.Drawing.Point(227, 36);
            this.limitLabel.Name = "limitLabel";
            this.limitLabel.Size = new System.Drawing.Size(29, 12);
            this.limitLabel.TabIndex = 3;
            this.limitLabel.Text = "pips";
            // 
            // rateIntervalTrackBar
            // 
            this.rateIntervalTrackBar.LargeChange = 10;
            this.rateIntervalTrackBar.Location = new System.Drawing.Point(272, 28);
            this.rateIntervalTrackBar.Maximum = 100;
            this.rateIntervalTrackBar.Minimum = 1;
            this.rateIntervalTrackBar.Name = "rateIntervalTrackBar";
            this.rateIntervalTrackBar.Size = new System.Drawing.Size(250, 45);
            this.rateIntervalTrackBar.TabIndex = 15;
            this.rateIntervalTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.rateIntervalTrackBar.Value = 50;
            this.rateIntervalTrackBar.Scroll += new System.EventHandler(this.rateIntervalTrackBar_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "スピンロット数:";
            // 
            // spinLotNumericUpDown
            // 
            this.spinLotNumericUpDown.DecimalPlaces = 2;
            this.spinLotNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spinLotNumericUpDown.Location = new System.Drawing.Point(170, 80);
            this.spinLotNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinLotNumericUpDown.Name = "spinLotNumericUpDown";
            this.spinLotNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.spinLotNumericUpDown.TabIndex = 8;
            this.spinLotNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            // 
            // limitNumericUpDown
            // 
            this.limitNumericUpDown.DecimalPlaces = 1;
            this.limitNumericUpDown.Location = new System.Drawing.Point(170, 32);
            this.limitNumericUpDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.limitNumericUpDown.Name = "limitNumericUpDown";
            this.limitNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.limitNumericUpDown.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(272, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "レート更新間隔:";
            // 
            // stopLabel
            // 
            this.stopLabel.AutoSize = true;
            this.stopLabel.Location = new System.Drawing.Point(227, 59);
            this.stopLabel.Name = "stopLabel";
            this.stopLabel.Size = new System.Drawing.Size(29, 12);
            this.stopLabel.TabIndex = 6;
            this.stopLabel.Text = "pips";
            // 
            // windowReseizeCheckBox
            // 
            this.windowReseizeCheckBox.AutoSize = true;
            this.windowReseizeCheckBox.Location = new System.Drawing.Point(272, 102);
            this.windowReseizeCheckBox.Name = "windowReseizeCheckBox";
            this.windowReseizeCheckBox.Size = new System.Drawing.Size(216, 16);
            this.windowReseizeCheckBox.TabIndex = 17;
            this.windowReseizeCheckBox.Text = "ウィンドウサイズを自動で変更する";
            this.windowReseizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // stopNumericUpDown
            // 
            this.stopNumericUpDown.DecimalPlaces = 1;
            this.stopNumericUpDown.Location = new System.Drawing.Point(170, 55);
            this.stopNumericUpDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.stopNumericUpDown.Name = "stopNumericUpDown";
            this.stopNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.stopNumericUpDown.TabIndex = 5;
            // 
            // themeComboBox
            // 
            this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.themeComboBox.FormattingEnabled = true;
            this.themeComboBox.Location = new System.Drawing.Point(80, 126);
            this.themeComboBox.Name = "themeComboBox";
            this.themeComboBox.Size = new System.Drawing.Size(144, 20);
            this.themeComboBox.TabIndex = 13;
            // 
            // windowPositionCheckBox
            // 
            this.windowPositionCheckBox.AutoSize = true;
            this.windowPositionCheckBox.Location = new System.Drawing.Point(272, 124);
            this.windowPositionCheckBox.Name = "windowPositionCheckBox";
            this.windowPositionCheckBox.Size = new System.Drawing.Size(204, 16);
            this.windowPositionCheckBox.TabIndex = 18;
            this.windowPositionCheckBox.Text = "ウィンドウの表示位置を記憶する";
            this.windowPositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // windowInfoCheckBox
            // 
            this.windowInfoCheckBox.AutoSize = true;
            this.windowInfoCheckBox.Location = new System.Drawing.Point(272, 80);
            this.windowInfoCheckBox.Name = "windowInfoCheckBox";
            this.windowInfoCheckBox.Size = new System.Drawing.Size(228, 16);
            this.windowInfoCheckBox.TabIndex = 16;
            this.windowInfoCheckBox.Text = "オプションにメイン画面の現在の値を表示する";
            this.windowInfoCheckBox.UseVisualStyleBackColor = true;
            // 
            // themeLabel
            // 
            this.themeLabel.AutoSize = true;
            this.themeLabel.Location = new System.Drawing.Point(17, 130);
            this.themeLabel.Name = "themeLabel";
            this.themeLabel.Size = new System.Drawing.Size(46, 12);
            this.themeLabel.TabIndex = 12;
            this.themeLabel.Text = "テーマ:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lifoRadioButton);
            this.groupBox3.Controls.Add(this.fifoRadioButton);
            this.groupBox3.Location = new System.Drawing.Point(315, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(227, 46);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "決済の順番";
            // 
            // lifoRadioButton
            // 
            this.lifoRadioButton.AutoSize = true;
            this.lifoRadioButton.Location = new System.Drawing.Point(112, 18);
            this.lifoRadioButton.Name = "lifoRadioButton";
            this.lifoRadioButton.Size = new System.Drawing.Size(111, 16);
            this.lifoRadioButton.TabIndex = 1;
            this.lifoRadioButton.TabStop = true;
            this.lifoRadioButton.Text = "LIFO(新しい順)";
            this.toolTip1.SetToolTip(this.lifoRadioButton, "新しいポジションから順に決済します。");
            this.lifoRadioButton.UseVisualStyleBackColor = true;
            // 
            // fifoRadioButton
            // 
            this.fifoRadioButton.AutoSize = true;
            this.fifoRadioButton.Location = new System.Drawing.Point(10, 18);
            this.fifoRadioButton.Name = "fifoRadioButton";
            this.fifoRadioButton.Size = new System.Drawing.Size(99, 16);
            this.fifoRadioButton.TabIndex = 0;
            this.fifoRadioButton.TabStop = true;
            this.fifoRadioButton.Text = "FIFO(古い順)";
            this.toolTip1.SetToolTip(this.fifoRadioButton, "古いポジションから順に決済します。");
            this.fifoRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.streamingRadioButton);
            this.groupBox4.Controls.Add(this.marketRadioButton);
            this.groupBox4.Controls.Add(this.slippageNumericUpDown);
            this.groupBox4.Controls.Add(this.slippageLabel);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
        }
    }
}
