namespace GarroNix.SpeedMT4
{
    partial class OptionWindow
    {
        private void InitializeComponentPart8()
        {
            // 
            // voiceCommandConfidenceLot1Nud
            // 
            this.voiceCommandConfidenceLot1Nud.Name = "voiceCommandConfidenceLot1Nud";
            this.voiceCommandConfidenceLot1Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLot1Nud.TabIndex = 433;
            // 
            // voiceCommandLot1Label
            // 
            this.voiceCommandLot1Label.AutoSize = true;
            this.voiceCommandLot1Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLot1Label.Location = new System.Drawing.Point(253, 1444);
            this.voiceCommandLot1Label.Name = "voiceCommandLot1Label";
            this.voiceCommandLot1Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLot1Label.TabIndex = 432;
            this.voiceCommandLot1Label.Text = "精度(0～100):";
            // 
            // voiceCommandLot1ComboBox
            // 
            this.voiceCommandLot1ComboBox.FormattingEnabled = true;
            this.voiceCommandLot1ComboBox.Items.AddRange(new object[] {
            "ロット増やして",
            "ロット減らして",
            "ロットクリアして",
            "○○ロットにして",
            "ロット倍にして"});
            this.voiceCommandLot1ComboBox.Location = new System.Drawing.Point(113, 1440);
            this.voiceCommandLot1ComboBox.MaxLength = 16;
            this.voiceCommandLot1ComboBox.Name = "voiceCommandLot1ComboBox";
            this.voiceCommandLot1ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLot1ComboBox.TabIndex = 431;
            // 
            // isVoiceCommandLot1CheckBox
            // 
            this.isVoiceCommandLot1CheckBox.AutoSize = true;
            this.isVoiceCommandLot1CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLot1CheckBox.Location = new System.Drawing.Point(13, 1442);
            this.isVoiceCommandLot1CheckBox.Name = "isVoiceCommandLot1CheckBox";
            this.isVoiceCommandLot1CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandLot1CheckBox.TabIndex = 430;
            this.isVoiceCommandLot1CheckBox.Text = "ロット選択1";
            this.isVoiceCommandLot1CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceRateReaderEndNud
            // 
            this.voiceCommandConfidenceRateReaderEndNud.Location = new System.Drawing.Point(334, 1052);
            this.voiceCommandConfidenceRateReaderEndNud.Name = "voiceCommandConfidenceRateReaderEndNud";
            this.voiceCommandConfidenceRateReaderEndNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceRateReaderEndNud.TabIndex = 268;
            // 
            // voiceCommandRateReaderEndLabel2
            // 
            this.voiceCommandRateReaderEndLabel2.AutoSize = true;
            this.voiceCommandRateReaderEndLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderEndLabel2.Location = new System.Drawing.Point(379, 1054);
            this.voiceCommandRateReaderEndLabel2.Name = "voiceCommandRateReaderEndLabel2";
            this.voiceCommandRateReaderEndLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandRateReaderEndLabel2.TabIndex = 269;
            this.voiceCommandRateReaderEndLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandRateReaderEndLabel1
            // 
            this.voiceCommandRateReaderEndLabel1.AutoSize = true;
            this.voiceCommandRateReaderEndLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderEndLabel1.Location = new System.Drawing.Point(253, 1056);
            this.voiceCommandRateReaderEndLabel1.Name = "voiceCommandRateReaderEndLabel1";
            this.voiceCommandRateReaderEndLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandRateReaderEndLabel1.TabIndex = 267;
            this.voiceCommandRateReaderEndLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandRateReaderEndComboBox
            // 
            this.voiceCommandRateReaderEndComboBox.FormattingEnabled = true;
            this.voiceCommandRateReaderEndComboBox.Items.AddRange(new object[] {
            "読み上げやめて"});
            this.voiceCommandRateReaderEndComboBox.Location = new System.Drawing.Point(113, 1052);
            this.voiceCommandRateReaderEndComboBox.MaxLength = 16;
            this.voiceCommandRateReaderEndComboBox.Name = "voiceCommandRateReaderEndComboBox";
            this.voiceCommandRateReaderEndComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandRateReaderEndComboBox.TabIndex = 266;
            // 
            // isVoiceCommandRateReaderEndCheckBox
            // 
            this.isVoiceCommandRateReaderEndCheckBox.AutoSize = true;
            this.isVoiceCommandRateReaderEndCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandRateReaderEndCheckBox.Location = new System.Drawing.Point(13, 1054);
            this.isVoiceCommandRateReaderEndCheckBox.Name = "isVoiceCommandRateReaderEndCheckBox";
            this.isVoiceCommandRateReaderEndCheckBox.Size = new System.Drawing.Size(93, 16);
            this.isVoiceCommandRateReaderEndCheckBox.TabIndex = 265;
            this.isVoiceCommandRateReaderEndCheckBox.Text = "読み上げ終了";
            this.isVoiceCommandRateReaderEndCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceRateReaderStartNud
            // 
            this.voiceCommandConfidenceRateReaderStartNud.Location = new System.Drawing.Point(334, 1026);
            this.voiceCommandConfidenceRateReaderStartNud.Name = "voiceCommandConfidenceRateReaderStartNud";
            this.voiceCommandConfidenceRateReaderStartNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceRateReaderStartNud.TabIndex = 263;
            // 
            // voiceCommandRateReaderStartLabel2
            // 
            this.voiceCommandRateReaderStartLabel2.AutoSize = true;
            this.voiceCommandRateReaderStartLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderStartLabel2.Location = new System.Drawing.Point(379, 1028);
            this.voiceCommandRateReaderStartLabel2.Name = "voiceCommandRateReaderStartLabel2";
            this.voiceCommandRateReaderStartLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandRateReaderStartLabel2.TabIndex = 264;
            this.voiceCommandRateReaderStartLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandRateReaderStartLabel1
            // 
            this.voiceCommandRateReaderStartLabel1.AutoSize = true;
            this.voiceCommandRateReaderStartLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandRateReaderStartLabel1.Location = new System.Drawing.Point(253, 1029);
            this.voiceCommandRateReaderStartLabel1.Name = "voiceCommandRateReaderStartLabel1";
            this.voiceCommandRateReaderStartLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandRateReaderStartLabel1.TabIndex = 262;
            this.voiceCommandRateReaderStartLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandRateReaderStartComboBox
            // 
            this.voiceCommandRateReaderStartComboBox.FormattingEnabled = true;
            this.voiceCommandRateReaderStartComboBox.Items.AddRange(new object[] {
            "読み上げ始めて"});
            this.voiceCommandRateReaderStartComboBox.Location = new System.Drawing.Point(113, 1025);
            this.voiceCommandRateReaderStartComboBox.MaxLength = 16;
            this.voiceCommandRateReaderStartComboBox.Name = "voiceCommandRateReaderStartComboBox";
            this.voiceCommandRateReaderStartComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandRateReaderStartComboBox.TabIndex = 261;
            // 
            // isVoiceCommandRateReaderStartCheckBox
            // 
            this.isVoiceCommandRateReaderStartCheckBox.AutoSize = true;
            this.isVoiceCommandRateReaderStartCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandRateReaderStartCheckBox.Location = new System.Drawing.Point(13, 1027);
            this.isVoiceCommandRateReaderStartCheckBox.Name = "isVoiceCommandRateReaderStartCheckBox";
            this.isVoiceCommandRateReaderStartCheckBox.Size = new System.Drawing.Size(93, 16);
            this.isVoiceCommandRateReaderStartCheckBox.TabIndex = 260;
            this.isVoiceCommandRateReaderStartCheckBox.Text = "読み上げ開始";
            this.isVoiceCommandRateReaderStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceLotNud
            // 
            this.voiceCommandConfidenceLotNud.Location = new System.Drawing.Point(334, 913);
            this.voiceCommandConfidenceLotNud.Name = "voiceCommandConfidenceLotNud";
            this.voiceCommandConfidenceLotNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceLotNud.TabIndex = 228;
            // 
            // voiceCommandConfidencePairNud
            // 
            this.voiceCommandConfidencePairNud.Location = new System.Drawing.Point(334, 887);
            this.voiceCommandConfidencePairNud.Name = "voiceCommandConfidencePairNud";
            this.voiceCommandConfidencePairNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidencePairNud.TabIndex = 223;
            // 
            // voiceCommandLotLabel2
            // 
            this.voiceCommandLotLabel2.AutoSize = true;
            this.voiceCommandLotLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLotLabel2.Location = new System.Drawing.Point(379, 915);
            this.voiceCommandLotLabel2.Name = "voiceCommandLotLabel2";
            this.voiceCommandLotLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandLotLabel2.TabIndex = 229;
            this.voiceCommandLotLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandPairLabel2
            // 
            this.voiceCommandPairLabel2.AutoSize = true;
            this.voiceCommandPairLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandPairLabel2.Location = new System.Drawing.Point(379, 889);
            this.voiceCommandPairLabel2.Name = "voiceCommandPairLabel2";
            this.voiceCommandPairLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandPairLabel2.TabIndex = 224;
            this.voiceCommandPairLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandLotLabel1
            // 
            this.voiceCommandLotLabel1.AutoSize = true;
            this.voiceCommandLotLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandLotLabel1.Location = new System.Drawing.Point(253, 917);
            this.voiceCommandLotLabel1.Name = "voiceCommandLotLabel1";
            this.voiceCommandLotLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandLotLabel1.TabIndex = 227;
            this.voiceCommandLotLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandPairLabel1
            // 
            this.voiceCommandPairLabel1.AutoSize = true;
            this.voiceCommandPairLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandPairLabel1.Location = new System.Drawing.Point(253, 891);
            this.voiceCommandPairLabel1.Name = "voiceCommandPairLabel1";
            this.voiceCommandPairLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandPairLabel1.TabIndex = 222;
            this.voiceCommandPairLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandLotComboBox
            // 
            this.voiceCommandLotComboBox.FormattingEnabled = true;
            this.voiceCommandLotComboBox.Items.AddRange(new object[] {
            "ロット教えて",
            "ロット数教えて"});
            this.voiceCommandLotComboBox.Location = new System.Drawing.Point(113, 913);
            this.voiceCommandLotComboBox.MaxLength = 16;
            this.voiceCommandLotComboBox.Name = "voiceCommandLotComboBox";
            this.voiceCommandLotComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandLotComboBox.TabIndex = 226;
            // 
            // voiceCommandPairComboBox
            // 
            this.voiceCommandPairComboBox.FormattingEnabled = true;
            this.voiceCommandPairComboBox.Items.AddRange(new object[] {
            "通貨教えて",
            "通貨ペア教えて"});
            this.voiceCommandPairComboBox.Location = new System.Drawing.Point(113, 887);
            this.voiceCommandPairComboBox.MaxLength = 16;
            this.voiceCommandPairComboBox.Name = "voiceCommandPairComboBox";
            this.voiceCommandPairComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandPairComboBox.TabIndex = 221;
            // 
            // isVoiceCommandLotCheckBox
            // 
            this.isVoiceCommandLotCheckBox.AutoSize = true;
            this.isVoiceCommandLotCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandLotCheckBox.Location = new System.Drawing.Point(13, 915);
            this.isVoiceCommandLotCheckBox.Name = "isVoiceCommandLotCheckBox";
            this.isVoiceCommandLotCheckBox.Size = new System.Drawing.Size(60, 16);
            this.isVoiceCommandLotCheckBox.TabIndex = 225;
            this.isVoiceCommandLotCheckBox.Text = "ロット数";
            this.isVoiceCommandLotCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandPairCheckBox
            // 
            this.isVoiceCommandPairCheckBox.AutoSize = true;
            this.isVoiceCommandPairCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandPairCheckBox.Location = new System.Drawing.Point(13, 889);
            this.isVoiceCommandPairCheckBox.Name = "isVoiceCommandPairCheckBox";
            this.isVoiceCommandPairCheckBox.Size = new System.Drawing.Size(67, 16);
            this.isVoiceCommandPairCheckBox.TabIndex = 220;
            this.isVoiceCommandPairCheckBox.Text = "通貨ペア";
            this.isVoiceCommandPairCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetChangePair9TextBox
            // 
            this.voiceCommandTargetChangePair9TextBox.Location = new System.Drawing.Point(383, 1394);
            this.voiceCommandTargetChangePair9TextBox.Name = "voiceCommandTargetChangePair9TextBox";
            this.voiceCommandTargetChangePair9TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair9TextBox.TabIndex = 345;
            // 
            // voiceCommandTargetChangePair6TextBox
            // 
            this.voiceCommandTargetChangePair6TextBox.Location = new System.Drawing.Point(383, 1314);
            this.voiceCommandTargetChangePair6TextBox.Name = "voiceCommandTargetChangePair6TextBox";
            this.voiceCommandTargetChangePair6TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair6TextBox.TabIndex = 329;
            // 
            // voiceCommandConfidenceChangePair9Nud
            // 
            this.voiceCommandConfidenceChangePair9Nud.Location = new System.Drawing.Point(334, 1394);
            this.voiceCommandConfidenceChangePair9Nud.Name = "voiceCommandConfidenceChangePair9Nud";
            this.voiceCommandConfidenceChangePair9Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair9Nud.TabIndex = 343;
            // 
            // voiceCommandConfidenceChangePair6Nud
            // 
            this.voiceCommandConfidenceChangePair6Nud.Location = new System.Drawing.Point(334, 1314);
            this.voiceCommandConfidenceChangePair6Nud.Name = "voiceCommandConfidenceChangePair6Nud";
            this.voiceCommandConfidenceChangePair6Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair6Nud.TabIndex = 328;
            // 
            // voiceCommandChangePair9Label
            // 
            this.voiceCommandChangePair9Label.AutoSize = true;
            this.voiceCommandChangePair9Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair9Label.Location = new System.Drawing.Point(253, 1397);
            this.voiceCommandChangePair9Label.Name = "voiceCommandChangePair9Label";
            this.voiceCommandChangePair9Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair9Label.TabIndex = 342;
            this.voiceCommandChangePair9Label.Text = "精度(0～100):";
            // 
            // voiceCommandChangePair6Label
            // 
            this.voiceCommandChangePair6Label.AutoSize = true;
            this.voiceCommandChangePair6Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair6Label.Location = new System.Drawing.Point(253, 1317);
            this.voiceCommandChangePair6Label.Name = "voiceCommandChangePair6Label";
            this.voiceCommandChangePair6Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair6Label.TabIndex = 327;
            this.voiceCommandChangePair6Label.Text = "精度(0～100):";
            // 
            // voiceCommandChangePair9ComboBox
            // 
            this.voiceCommandChangePair9ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair9ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair9ComboBox.Location = new System.Drawing.Point(113, 1393);
            this.voiceCommandChangePair9ComboBox.MaxLength = 16;
            this.voiceCommandChangePair9ComboBox.Name = "voiceCommandChangePair9ComboBox";
            this.voiceCommandChangePair9ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair9ComboBox.TabIndex = 341;
            // 
            // voiceCommandChangePair6ComboBox
            // 
            this.voiceCommandChangePair6ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair6ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair6ComboBox.Location = new System.Drawing.Point(113, 1313);
            this.voiceCommandChangePair6ComboBox.MaxLength = 16;
            this.voiceCommandChangePair6ComboBox.Name = "voiceCommandChangePair6ComboBox";
            this.voiceCommandChangePair6ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair6ComboBox.TabIndex = 326;
            // 
            // isVoiceCommandChangePair9CheckBox
            // 
            this.isVoiceCommandChangePair9CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair9CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair9CheckBox.Location = new System.Drawing.Point(13, 1395);
            this.isVoiceCommandChangePair9CheckBox.Name = "isVoiceCommandChangePair9CheckBox";
            this.isVoiceCommandChangePair9CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair9CheckBox.TabIndex = 340;
            this.isVoiceCommandChangePair9CheckBox.Text = "通貨選択9";
            this.isVoiceCommandChangePair9CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetChangePair8TextBox
            // 
            this.voiceCommandTargetChangePair8TextBox.Location = new System.Drawing.Point(383, 1368);
            this.voiceCommandTargetChangePair8TextBox.Name = "voiceCommandTargetChangePair8TextBox";
            this.voiceCommandTargetChangePair8TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair8TextBox.TabIndex = 339;
            // 
            // isVoiceCommandChangePair6CheckBox
            // 
            this.isVoiceCommandChangePair6CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair6CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair6CheckBox.Location = new System.Drawing.Point(13, 1315);
            this.isVoiceCommandChangePair6CheckBox.Name = "isVoiceCommandChangePair6CheckBox";
            this.isVoiceCommandChangePair6CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair6CheckBox.TabIndex = 325;
            this.isVoiceCommandChangePair6CheckBox.Text = "通貨選択6";
            this.isVoiceCommandChangePair6CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetChangePair5TextBox
            // 
            this.voiceCommandTargetChangePair5TextBox.Location = new System.Drawing.Point(383, 1288);
            this.voiceCommandTargetChangePair5TextBox.Name = "voiceCommandTargetChangePair5TextBox";
            this.voiceCommandTargetChangePair5TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair5TextBox.TabIndex = 324;
            // 
            // voiceCommandConfidenceChangePair8Nud
            // 
            this.voiceCommandConfidenceChangePair8Nud.Location = new System.Drawing.Point(334, 1368);
            this.voiceCommandConfidenceChangePair8Nud.Name = "voiceCommandConfidenceChangePair8Nud";
            this.voiceCommandConfidenceChangePair8Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair8Nud.TabIndex = 338;
            // 
            // voiceCommandChangePair8Label
            // 
            this.voiceCommandChangePair8Label.AutoSize = true;
            this.voiceCommandChangePair8Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair8Label.Location = new System.Drawing.Point(253, 1371);
            this.voiceCommandChangePair8Label.Name = "voiceCommandChangePair8Label";
            this.voiceCommandChangePair8Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair8Label.TabIndex = 337;
            this.voiceCommandChangePair8Label.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceChangePair5Nud
            // 
            this.voiceCommandConfidenceChangePair5Nud.Location = new System.Drawing.Point(334, 1288);
            this.voiceCommandConfidenceChangePair5Nud.Name = "voiceCommandConfidenceChangePair5Nud";
            this.voiceCommandConfidenceChangePair5Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair5Nud.TabIndex = 323;
            // 
            // voiceCommandChangePair8ComboBox
            // 
            this.voiceCommandChangePair8ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair8ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair8ComboBox.Location = new System.Drawing.Point(113, 1367);
            this.voiceCommandChangePair8ComboBox.MaxLength = 16;
            this.voiceCommandChangePair8ComboBox.Name = "voiceCommandChangePair8ComboBox";
            this.voiceCommandChangePair8ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair8ComboBox.TabIndex = 336;
            // 
            // voiceCommandChangePair5Label
            // 
            this.voiceCommandChangePair5Label.AutoSize = true;
            this.voiceCommandChangePair5Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair5Label.Location = new System.Drawing.Point(253, 1291);
            this.voiceCommandChangePair5Label.Name = "voiceCommandChangePair5Label";
            this.voiceCommandChangePair5Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair5Label.TabIndex = 322;
            this.voiceCommandChangePair5Label.Text = "精度(0～100):";
            // 
            // isVoiceCommandChangePair8CheckBox
            // 
            this.isVoiceCommandChangePair8CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair8CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair8CheckBox.Location = new System.Drawing.Point(13, 1369);
            this.isVoiceCommandChangePair8CheckBox.Name = "isVoiceCommandChangePair8CheckBox";
            this.isVoiceCommandChangePair8CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair8CheckBox.TabIndex = 335;
            this.isVoiceCommandChangePair8CheckBox.Text = "通貨選択8";
            this.isVoiceCommandChangePair8CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandChangePair5ComboBox
            // 
            this.voiceCommandChangePair5ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair5ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair5ComboBox.Location = new System.Drawing.Point(113, 1287);
            this.voiceCommandChangePair5ComboBox.MaxLength = 16;
            this.voiceCommandChangePair5ComboBox.Name = "voiceCommandChangePair5ComboBox";
            this.voiceCommandChangePair5ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair5ComboBox.TabIndex = 321;
            // 
            // voiceCommandTargetChangePair7TextBox
            // 
            this.voiceCommandTargetChangePair7TextBox.Location = new System.Drawing.Point(383, 1341);
            this.voiceCommandTargetChangePair7TextBox.Name = "voiceCommandTargetChangePair7TextBox";
            this.voiceCommandTargetChangePair7TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair7TextBox.TabIndex = 334;
            // 
            // isVoiceCommandChangePair5CheckBox
            // 
            this.isVoiceCommandChangePair5CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair5CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair5CheckBox.Location = new System.Drawing.Point(13, 1289);
            this.isVoiceCommandChangePair5CheckBox.Name = "isVoiceCommandChangePair5CheckBox";
            this.isVoiceCommandChangePair5CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair5CheckBox.TabIndex = 320;
            this.isVoiceCommandChangePair5CheckBox.Text = "通貨選択5";
            this.isVoiceCommandChangePair5CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceChangePair7Nud
            // 
            this.voiceCommandConfidenceChangePair7Nud.Location = new System.Drawing.Point(334, 1341);
            this.voiceCommandConfidenceChangePair7Nud.Name = "voiceCommandConfidenceChangePair7Nud";
            this.voiceCommandConfidenceChangePair7Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair7Nud.TabIndex = 333;
            // 
            // voiceCommandTargetChangePair4TextBox
            // 
            this.voiceCommandTargetChangePair4TextBox.Location = new System.Drawing.Point(383, 1261);
            this.voiceCommandTargetChangePair4TextBox.Name = "voiceCommandTargetChangePair4TextBox";
            this.voiceCommandTargetChangePair4TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair4TextBox.TabIndex = 319;
            // 
            // voiceCommandChangePair7Label
            // 
            this.voiceCommandChangePair7Label.AutoSize = true;
            this.voiceCommandChangePair7Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair7Label.Location = new System.Drawing.Point(253, 1344);
            this.voiceCommandChangePair7Label.Name = "voiceCommandChangePair7Label";
            this.voiceCommandChangePair7Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair7Label.TabIndex = 332;
            this.voiceCommandChangePair7Label.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceChangePair4Nud
            // 
            this.voiceCommandConfidenceChangePair4Nud.Location = new System.Drawing.Point(334, 1261);
            this.voiceCommandConfidenceChangePair4Nud.Name = "voiceCommandConfidenceChangePair4Nud";
            this.voiceCommandConfidenceChangePair4Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair4Nud.TabIndex = 318;
            // 
            // voiceCommandChangePair7ComboBox
            // 
            this.voiceCommandChangePair7ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair7ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair7ComboBox.Location = new System.Drawing.Point(113, 1340);
            this.voiceCommandChangePair7ComboBox.MaxLength = 16;
            this.voiceCommandChangePair7ComboBox.Name = "voiceCommandChangePair7ComboBox";
            this.voiceCommandChangePair7ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair7ComboBox.TabIndex = 331;
            // 
            // voiceCommandChangePair4Label
            // 
            this.voiceCommandChangePair4Label.AutoSize = true;
            this.voiceCommandChangePair4Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair4Label.Location = new System.Drawing.Point(253, 1264);
            this.voiceCommandChangePair4Label.Name = "voiceCommandChangePair4Label";
            this.voiceCommandChangePair4Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair4Label.TabIndex = 317;
            this.voiceCommandChangePair4Label.Text = "精度(0～100):";
            // 
            // isVoiceCommandChangePair7CheckBox
            // 
            this.isVoiceCommandChangePair7CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair7CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair7CheckBox.Location = new System.Drawing.Point(13, 1342);
            this.isVoiceCommandChangePair7CheckBox.Name = "isVoiceCommandChangePair7CheckBox";
            this.isVoiceCommandChangePair7CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair7CheckBox.TabIndex = 330;
            this.isVoiceCommandChangePair7CheckBox.Text = "通貨選択7";
            this.isVoiceCommandChangePair7CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandChangePair4ComboBox
            // 
            this.voiceCommandChangePair4ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair4ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair4ComboBox.Location = new System.Drawing.Point(113, 1260);
            this.voiceCommandChangePair4ComboBox.MaxLength = 16;
            this.voiceCommandChangePair4ComboBox.Name = "voiceCommandChangePair4ComboBox";
            this.voiceCommandChangePair4ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair4ComboBox.TabIndex = 316;
            // 
            // isVoiceCommandChangePair4CheckBox
            // 
            this.isVoiceCommandChangePair4CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair4CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair4CheckBox.Location = new System.Drawing.Point(13, 1262);
            this.isVoiceCommandChangePair4CheckBox.Name = "isVoiceCommandChangePair4CheckBox";
            this.isVoiceCommandChangePair4CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair4CheckBox.TabIndex = 315;
            this.isVoiceCommandChangePair4CheckBox.Text = "通貨選択4";
            this.isVoiceCommandChangePair4CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetChangePair3TextBox
            // 
            this.voiceCommandTargetChangePair3TextBox.Location = new System.Drawing.Point(383, 1235);
            this.voiceCommandTargetChangePair3TextBox.Name = "voiceCommandTargetChangePair3TextBox";
            this.voiceCommandTargetChangePair3TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair3TextBox.TabIndex = 314;
            // 
            // voiceCommandConfidenceChangePair3Nud
            // 
            this.voiceCommandConfidenceChangePair3Nud.Location = new System.Drawing.Point(334, 1235);
            this.voiceCommandConfidenceChangePair3Nud.Name = "voiceCommandConfidenceChangePair3Nud";
            this.voiceCommandConfidenceChangePair3Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair3Nud.TabIndex = 313;
            // 
            // voiceCommandChangePair3Label
            // 
            this.voiceCommandChangePair3Label.AutoSize = true;
            this.voiceCommandChangePair3Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair3Label.Location = new System.Drawing.Point(253, 1238);
            this.voiceCommandChangePair3Label.Name = "voiceCommandChangePair3Label";
            this.voiceCommandChangePair3Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair3Label.TabIndex = 312;
            this.voiceCommandChangePair3Label.Text = "精度(0～100):";
            // 
            // voiceCommandChangePair3ComboBox
            // 
            this.voiceCommandChangePair3ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair3ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair3ComboBox.Location = new System.Drawing.Point(113, 1234);
            this.voiceCommandChangePair3ComboBox.MaxLength = 16;
            this.voiceCommandChangePair3ComboBox.Name = "voiceCommandChangePair3ComboBox";
            this.voiceCommandChangePair3ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair3ComboBox.TabIndex = 311;
            // 
            // isVoiceCommandChangePair3CheckBox
            // 
            this.isVoiceCommandChangePair3CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair3CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair3CheckBox.Location = new System.Drawing.Point(13, 1236);
            this.isVoiceCommandChangePair3CheckBox.Name = "isVoiceCommandChangePair3CheckBox";
            this.isVoiceCommandChangePair3CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair3CheckBox.TabIndex = 310;
            this.isVoiceCommandChangePair3CheckBox.Text = "通貨選択3";
            this.isVoiceCommandChangePair3CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetChangePair2TextBox
            // 
            this.voiceCommandTargetChangePair2TextBox.Location = new System.Drawing.Point(383, 1209);
            this.voiceCommandTargetChangePair2TextBox.Name = "voiceCommandTargetChangePair2TextBox";
            this.voiceCommandTargetChangePair2TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair2TextBox.TabIndex = 309;
            // 
            // voiceCommandConfidenceChangePair2Nud
            // 
            this.voiceCommandConfidenceChangePair2Nud.Location = new System.Drawing.Point(334, 1209);
            this.voiceCommandConfidenceChangePair2Nud.Name = "voiceCommandConfidenceChangePair2Nud";
            this.voiceCommandConfidenceChangePair2Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair2Nud.TabIndex = 308;
            // 
            // voiceCommandChangePair2Label
            // 
            this.voiceCommandChangePair2Label.AutoSize = true;
            this.voiceCommandChangePair2Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair2Label.Location = new System.Drawing.Point(253, 1212);
            this.voiceCommandChangePair2Label.Name = "voiceCommandChangePair2Label";
            this.voiceCommandChangePair2Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair2Label.TabIndex = 307;
            this.voiceCommandChangePair2Label.Text = "精度(0～100):";
            // 
            // voiceCommandChangePair2ComboBox
            // 
            this.voiceCommandChangePair2ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair2ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair2ComboBox.Location = new System.Drawing.Point(113, 1208);
            this.voiceCommandChangePair2ComboBox.MaxLength = 16;
            this.voiceCommandChangePair2ComboBox.Name = "voiceCommandChangePair2ComboBox";
            this.voiceCommandChangePair2ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair2ComboBox.TabIndex = 306;
            // 
            // isVoiceCommandChangePair2CheckBox
            // 
            this.isVoiceCommandChangePair2CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair2CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair2CheckBox.Location = new System.Drawing.Point(13, 1210);
            this.isVoiceCommandChangePair2CheckBox.Name = "isVoiceCommandChangePair2CheckBox";
            this.isVoiceCommandChangePair2CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair2CheckBox.TabIndex = 305;
            this.isVoiceCommandChangePair2CheckBox.Text = "通貨選択2";
            this.isVoiceCommandChangePair2CheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandTargetChangePair1TextBox
            // 
            this.voiceCommandTargetChangePair1TextBox.Location = new System.Drawing.Point(383, 1182);
            this.voiceCommandTargetChangePair1TextBox.Name = "voiceCommandTargetChangePair1TextBox";
            this.voiceCommandTargetChangePair1TextBox.Size = new System.Drawing.Size(99, 19);
            this.voiceCommandTargetChangePair1TextBox.TabIndex = 304;
            // 
            // voiceCommandConfidenceChangePair1Nud
            // 
            this.voiceCommandConfidenceChangePair1Nud.Location = new System.Drawing.Point(334, 1182);
            this.voiceCommandConfidenceChangePair1Nud.Name = "voiceCommandConfidenceChangePair1Nud";
            this.voiceCommandConfidenceChangePair1Nud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceChangePair1Nud.TabIndex = 303;
            // 
            // voiceCommandChangePair1Label
            // 
            this.voiceCommandChangePair1Label.AutoSize = true;
            this.voiceCommandChangePair1Label.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandChangePair1Label.Location = new System.Drawing.Point(253, 1185);
            this.voiceCommandChangePair1Label.Name = "voiceCommandChangePair1Label";
            this.voiceCommandChangePair1Label.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandChangePair1Label.TabIndex = 302;
            this.voiceCommandChangePair1Label.Text = "精度(0～100):";
            // 
            // voiceCommandChangePair1ComboBox
            // 
            this.voiceCommandChangePair1ComboBox.FormattingEnabled = true;
            this.voiceCommandChangePair1ComboBox.Items.AddRange(new object[] {
            "○○○選んで"});
            this.voiceCommandChangePair1ComboBox.Location = new System.Drawing.Point(113, 1181);
            this.voiceCommandChangePair1ComboBox.MaxLength = 16;
            this.voiceCommandChangePair1ComboBox.Name = "voiceCommandChangePair1ComboBox";
            this.voiceCommandChangePair1ComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandChangePair1ComboBox.TabIndex = 301;
            // 
            // isVoiceCommandChangePair1CheckBox
            // 
            this.isVoiceCommandChangePair1CheckBox.AutoSize = true;
            this.isVoiceCommandChangePair1CheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandChangePair1CheckBox.Location = new System.Drawing.Point(13, 1183);
            this.isVoiceCommandChangePair1CheckBox.Name = "isVoiceCommandChangePair1CheckBox";
            this.isVoiceCommandChangePair1CheckBox.Size = new System.Drawing.Size(78, 16);
            this.isVoiceCommandChangePair1CheckBox.TabIndex = 300;
            this.isVoiceCommandChangePair1CheckBox.Text = "通貨選択1";
            this.isVoiceCommandChangePair1CheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandInitializeMessageCheckBox
            // 
            this.isVoiceCommandInitializeMessageCheckBox.AutoSize = true;
            this.isVoiceCommandInitializeMessageCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandInitializeMessageCheckBox.Location = new System.Drawing.Point(13, 1736);
            this.isVoiceCommandInitializeMessageCheckBox.Name = "isVoiceCommandInitializeMessageCheckBox";
            this.isVoiceCommandInitializeMessageCheckBox.Size = new System.Drawing.Size(267, 16);
            this.isVoiceCommandInitializeMessageCheckBox.TabIndex = 1001;
            this.isVoiceCommandInitializeMessageCheckBox.Text = "ボイス機能の初期化中、メッセージラベルを表示する";
            this.isVoiceCommandInitializeMessageCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandIgnoreLockCheckBox
            // 
            this.voiceCommandIgnoreLockCheckBox.AutoSize = true;
            this.voiceCommandIgnoreLockCheckBox.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandIgnoreLockCheckBox.Location = new System.Drawing.Point(13, 1717);
            this.voiceCommandIgnoreLockCheckBox.Name = "voiceCommandIgnoreLockCheckBox";
            this.voiceCommandIgnoreLockCheckBox.Size = new System.Drawing.Size(190, 16);
            this.voiceCommandIgnoreLockCheckBox.TabIndex = 1000;
            this.voiceCommandIgnoreLockCheckBox.Text = "注文ロックを無視して音声注文する";
            this.voiceCommandIgnoreLockCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceContinuousNud
            // 
            this.voiceCommandConfidenceContinuousNud.Location = new System.Drawing.Point(334, 177);
            this.voiceCommandConfidenceContinuousNud.Name = "voiceCommandConfidenceContinuousNud";
            this.voiceCommandConfidenceContinuousNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceContinuousNud.TabIndex = 57;
            // 
            // voiceCommandContinuousLabel
            // 
            this.voiceCommandContinuousLabel.AutoSize = true;
            this.voiceCommandContinuousLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandContinuousLabel.Location = new System.Drawing.Point(253, 180);
            this.voiceCommandContinuousLabel.Name = "voiceCommandContinuousLabel";
            this.voiceCommandContinuousLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandContinuousLabel.TabIndex = 56;
            this.voiceCommandContinuousLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceInvalidNud
            // 
            this.voiceCommandConfidenceInvalidNud.Location = new System.Drawing.Point(334, 152);
            this.voiceCommandConfidenceInvalidNud.Name = "voiceCommandConfidenceInvalidNud";
            this.voiceCommandConfidenceInvalidNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceInvalidNud.TabIndex = 53;
            // 
            // voiceCommandContinuousComboBox
            // 
            this.voiceCommandContinuousComboBox.FormattingEnabled = true;
            this.voiceCommandContinuousComboBox.Items.AddRange(new object[] {
            "連続応答して"});
            this.voiceCommandContinuousComboBox.Location = new System.Drawing.Point(113, 177);
            this.voiceCommandContinuousComboBox.MaxLength = 16;
            this.voiceCommandContinuousComboBox.Name = "voiceCommandContinuousComboBox";
            this.voiceCommandContinuousComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandContinuousComboBox.TabIndex = 55;
            // 
            // voiceCommandInvalidLabel
            // 
            this.voiceCommandInvalidLabel.AutoSize = true;
            this.voiceCommandInvalidLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandInvalidLabel.Location = new System.Drawing.Point(253, 155);
            this.voiceCommandInvalidLabel.Name = "voiceCommandInvalidLabel";
            this.voiceCommandInvalidLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandInvalidLabel.TabIndex = 52;
            this.voiceCommandInvalidLabel.Text = "精度(0～100):";
            // 
            // isVoiceCommandContinuousCheckBox
            // 
            this.isVoiceCommandContinuousCheckBox.AutoSize = true;
            this.isVoiceCommandContinuousCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandContinuousCheckBox.Location = new System.Drawing.Point(13, 179);
            this.isVoiceCommandContinuousCheckBox.Name = "isVoiceCommandContinuousCheckBox";
            this.isVoiceCommandContinuousCheckBox.Size = new System.Drawing.Size(72, 16);
            this.isVoiceCommandContinuousCheckBox.TabIndex = 54;
            this.isVoiceCommandContinuousCheckBox.Text = "連続応答";
            this.isVoiceCommandContinuousCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandInvalidComboBox
            // 
            this.voiceCommandInvalidComboBox.FormattingEnabled = true;
            this.voiceCommandInvalidComboBox.Items.AddRange(new object[] {
            "何でもない",
            "じゃあね",
            "さよなら"});
            this.voiceCommandInvalidComboBox.Location = new System.Drawing.Point(113, 152);
            this.voiceCommandInvalidComboBox.MaxLength = 16;
            this.voiceCommandInvalidComboBox.Name = "voiceCommandInvalidComboBox";
            this.voiceCommandInvalidComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandInvalidComboBox.TabIndex = 51;
            // 
            // isVoiceCommandInvalidCheckBox
            // 
            this.isVoiceCommandInvalidCheckBox.AutoSize = true;
            this.isVoiceCommandInvalidCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandInvalidCheckBox.Location = new System.Drawing.Point(13, 154);
            this.isVoiceCommandInvalidCheckBox.Name = "isVoiceCommandInvalidCheckBox";
            this.isVoiceCommandInvalidCheckBox.Size = new System.Drawing.Size(91, 16);
            this.isVoiceCommandInvalidCheckBox.TabIndex = 50;
            this.isVoiceCommandInvalidCheckBox.Text = "呼び出し終了";
            this.isVoiceCommandInvalidCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceAskRateNud
            // 
            this.voiceCommandConfidenceAskRateNud.Location = new System.Drawing.Point(334, 861);
            this.voiceCommandConfidenceAskRateNud.Name = "voiceCommandConfidenceAskRateNud";
            this.voiceCommandConfidenceAskRateNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceAskRateNud.TabIndex = 218;
            // 
            // voiceCommandConfidenceBalanceAndCreditNud
            // 
            this.voiceCommandConfidenceBalanceAndCreditNud.Location = new System.Drawing.Point(334, 805);
            this.voiceCommandConfidenceBalanceAndCreditNud.Name = "voiceCommandConfidenceBalanceAndCreditNud";
            this.voiceCommandConfidenceBalanceAndCreditNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceBalanceAndCreditNud.TabIndex = 208;
            // 
            // voiceCommandAskRateLabel2
            // 
            this.voiceCommandAskRateLabel2.AutoSize = true;
            this.voiceCommandAskRateLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAskRateLabel2.Location = new System.Drawing.Point(379, 863);
            this.voiceCommandAskRateLabel2.Name = "voiceCommandAskRateLabel2";
            this.voiceCommandAskRateLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandAskRateLabel2.TabIndex = 219;
            this.voiceCommandAskRateLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandBalanceAndCreditLabel2
            // 
            this.voiceCommandBalanceAndCreditLabel2.AutoSize = true;
            this.voiceCommandBalanceAndCreditLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandBalanceAndCreditLabel2.Location = new System.Drawing.Point(379, 807);
            this.voiceCommandBalanceAndCreditLabel2.Name = "voiceCommandBalanceAndCreditLabel2";
            this.voiceCommandBalanceAndCreditLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandBalanceAndCreditLabel2.TabIndex = 209;
            this.voiceCommandBalanceAndCreditLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandAskRateLabel1
            // 
            this.voiceCommandAskRateLabel1.AutoSize = true;
            this.voiceCommandAskRateLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAskRateLabel1.Location = new System.Drawing.Point(253, 865);
            this.voiceCommandAskRateLabel1.Name = "voiceCommandAskRateLabel1";
            this.voiceCommandAskRateLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandAskRateLabel1.TabIndex = 217;
            this.voiceCommandAskRateLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandBalanceAndCreditLabel1
            // 
            this.voiceCommandBalanceAndCreditLabel1.AutoSize = true;
            this.voiceCommandBalanceAndCreditLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandBalanceAndCreditLabel1.Location = new System.Drawing.Point(253, 809);
            this.voiceCommandBalanceAndCreditLabel1.Name = "voiceCommandBalanceAndCreditLabel1";
            this.voiceCommandBalanceAndCreditLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandBalanceAndCreditLabel1.TabIndex = 207;
            this.voiceCommandBalanceAndCreditLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandAskRateComboBox
            // 
            this.voiceCommandAskRateComboBox.FormattingEnabled = true;
            this.voiceCommandAskRateComboBox.Items.AddRange(new object[] {
            "買値教えて",
            "買いレート教えて",
            "アスク教えて"});
            this.voiceCommandAskRateComboBox.Location = new System.Drawing.Point(113, 861);
            this.voiceCommandAskRateComboBox.MaxLength = 16;
            this.voiceCommandAskRateComboBox.Name = "voiceCommandAskRateComboBox";
            this.voiceCommandAskRateComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandAskRateComboBox.TabIndex = 216;
            // 
            // voiceCommandBalanceAndCreditComboBox
            // 
            this.voiceCommandBalanceAndCreditComboBox.FormattingEnabled = true;
            this.voiceCommandBalanceAndCreditComboBox.Items.AddRange(new object[] {
            "残高教えて",
            "残高いくら"});
            this.voiceCommandBalanceAndCreditComboBox.Location = new System.Drawing.Point(113, 805);
            this.voiceCommandBalanceAndCreditComboBox.MaxLength = 16;
            this.voiceCommandBalanceAndCreditComboBox.Name = "voiceCommandBalanceAndCreditComboBox";
            this.voiceCommandBalanceAndCreditComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandBalanceAndCreditComboBox.TabIndex = 206;
            // 
            // isVoiceCommandAskRateCheckBox
            // 
            this.isVoiceCommandAskRateCheckBox.AutoSize = true;
            this.isVoiceCommandAskRateCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandAskRateCheckBox.Location = new System.Drawing.Point(13, 863);
            this.isVoiceCommandAskRateCheckBox.Name = "isVoiceCommandAskRateCheckBox";
            this.isVoiceCommandAskRateCheckBox.Size = new System.Drawing.Size(48, 16);
            this.isVoiceCommandAskRateCheckBox.TabIndex = 215;
            this.isVoiceCommandAskRateCheckBox.Text = "買値";
            this.isVoiceCommandAskRateCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandBalanceAndCreditCheckBox
            // 
            this.isVoiceCommandBalanceAndCreditCheckBox.AutoSize = true;
            this.isVoiceCommandBalanceAndCreditCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandBalanceAndCreditCheckBox.Location = new System.Drawing.Point(13, 807);
            this.isVoiceCommandBalanceAndCreditCheckBox.Name = "isVoiceCommandBalanceAndCreditCheckBox";
            this.isVoiceCommandBalanceAndCreditCheckBox.Size = new System.Drawing.Size(102, 16);
            this.isVoiceCommandBalanceAndCreditCheckBox.TabIndex = 205;
            this.isVoiceCommandBalanceAndCreditCheckBox.Text = "残高＋クレジット";
            this.isVoiceCommandBalanceAndCreditCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceTsuigekiNanpinNud
            // 
            this.voiceCommandConfidenceTsuigekiNanpinNud.Location = new System.Drawing.Point(334, 561);
            this.voiceCommandConfidenceTsuigekiNanpinNud.Name = "voiceCommandConfidenceTsuigekiNanpinNud";
            this.voiceCommandConfidenceTsuigekiNanpinNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceTsuigekiNanpinNud.TabIndex = 154;
            // 
            // voiceCommandConfidenceTsuigekiNud
            // 
            this.voiceCommandConfidenceTsuigekiNud.Location = new System.Drawing.Point(334, 588);
            this.voiceCommandConfidenceTsuigekiNud.Name = "voiceCommandConfidenceTsuigekiNud";
            this.voiceCommandConfidenceTsuigekiNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceTsuigekiNud.TabIndex = 158;
            // 
            // voiceCommandTsuigekiNanpinLabel
            // 
            this.voiceCommandTsuigekiNanpinLabel.AutoSize = true;
            this.voiceCommandTsuigekiNanpinLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandTsuigekiNanpinLabel.Location = new System.Drawing.Point(253, 564);
            this.voiceCommandTsuigekiNanpinLabel.Name = "voiceCommandTsuigekiNanpinLabel";
            this.voiceCommandTsuigekiNanpinLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandTsuigekiNanpinLabel.TabIndex = 153;
            this.voiceCommandTsuigekiNanpinLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceNanpinNud
            // 
            this.voiceCommandConfidenceNanpinNud.Location = new System.Drawing.Point(334, 616);
            this.voiceCommandConfidenceNanpinNud.Name = "voiceCommandConfidenceNanpinNud";
            this.voiceCommandConfidenceNanpinNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceNanpinNud.TabIndex = 162;
            // 
            // voiceCommandTsuigekiLabel
            // 
            this.voiceCommandTsuigekiLabel.AutoSize = true;
            this.voiceCommandTsuigekiLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandTsuigekiLabel.Location = new System.Drawing.Point(253, 591);
            this.voiceCommandTsuigekiLabel.Name = "voiceCommandTsuigekiLabel";
            this.voiceCommandTsuigekiLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandTsuigekiLabel.TabIndex = 157;
            this.voiceCommandTsuigekiLabel.Text = "精度(0～100):";
            // 
            // voiceCommandNanpinLabel
            // 
            this.voiceCommandNanpinLabel.AutoSize = true;
            this.voiceCommandNanpinLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandNanpinLabel.Location = new System.Drawing.Point(253, 619);
            this.voiceCommandNanpinLabel.Name = "voiceCommandNanpinLabel";
            this.voiceCommandNanpinLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandNanpinLabel.TabIndex = 161;
            this.voiceCommandNanpinLabel.Text = "精度(0～100):";
            // 
            // voiceCommandTsuigekiNanpinComboBox
            // 
            this.voiceCommandTsuigekiNanpinComboBox.FormattingEnabled = true;
            this.voiceCommandTsuigekiNanpinComboBox.Items.AddRange(new object[] {
            "追撃ナンピンして"});
            this.voiceCommandTsuigekiNanpinComboBox.Location = new System.Drawing.Point(113, 560);
            this.voiceCommandTsuigekiNanpinComboBox.MaxLength = 16;
            this.voiceCommandTsuigekiNanpinComboBox.Name = "voiceCommandTsuigekiNanpinComboBox";
            this.voiceCommandTsuigekiNanpinComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandTsuigekiNanpinComboBox.TabIndex = 152;
            // 
            // voiceCommandConfidenceOmakaseNud
            // 
            this.voiceCommandConfidenceOmakaseNud.Location = new System.Drawing.Point(334, 533);
            this.voiceCommandConfidenceOmakaseNud.Name = "voiceCommandConfidenceOmakaseNud";
            this.voiceCommandConfidenceOmakaseNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceOmakaseNud.TabIndex = 150;
            // 
            // voiceCommandTsuigekiComboBox
            // 
            this.voiceCommandTsuigekiComboBox.FormattingEnabled = true;
            this.voiceCommandTsuigekiComboBox.Items.AddRange(new object[] {
            "追撃して"});
            this.voiceCommandTsuigekiComboBox.Location = new System.Drawing.Point(113, 587);
            this.voiceCommandTsuigekiComboBox.MaxLength = 16;
            this.voiceCommandTsuigekiComboBox.Name = "voiceCommandTsuigekiComboBox";
            this.voiceCommandTsuigekiComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandTsuigekiComboBox.TabIndex = 156;
            // 
            // voiceCommandNanpinComboBox
            // 
            this.voiceCommandNanpinComboBox.FormattingEnabled = true;
            this.voiceCommandNanpinComboBox.Items.AddRange(new object[] {
            "ナンピンして"});
            this.voiceCommandNanpinComboBox.Location = new System.Drawing.Point(113, 615);
            this.voiceCommandNanpinComboBox.MaxLength = 16;
            this.voiceCommandNanpinComboBox.Name = "voiceCommandNanpinComboBox";
            this.voiceCommandNanpinComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandNanpinComboBox.TabIndex = 160;
            // 
            // isVoiceCommandTsuigekiNanpinCheckBox
            // 
            this.isVoiceCommandTsuigekiNanpinCheckBox.AutoSize = true;
            this.isVoiceCommandTsuigekiNanpinCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandTsuigekiNanpinCheckBox.Location = new System.Drawing.Point(13, 562);
            this.isVoiceCommandTsuigekiNanpinCheckBox.Name = "isVoiceCommandTsuigekiNanpinCheckBox";
            this.isVoiceCommandTsuigekiNanpinCheckBox.Size = new System.Drawing.Size(85, 16);
            this.isVoiceCommandTsuigekiNanpinCheckBox.TabIndex = 151;
            this.isVoiceCommandTsuigekiNanpinCheckBox.Text = "追撃ナンピン";
            this.isVoiceCommandTsuigekiNanpinCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandOmakaseLabel
            // 
            this.voiceCommandOmakaseLabel.AutoSize = true;
            this.voiceCommandOmakaseLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandOmakaseLabel.Location = new System.Drawing.Point(253, 536);
            this.voiceCommandOmakaseLabel.Name = "voiceCommandOmakaseLabel";
            this.voiceCommandOmakaseLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandOmakaseLabel.TabIndex = 149;
            this.voiceCommandOmakaseLabel.Text = "精度(0～100):";
            // 
            // isVoiceCommandTsuigekiCheckBox
            // 
            this.isVoiceCommandTsuigekiCheckBox.AutoSize = true;
            this.isVoiceCommandTsuigekiCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandTsuigekiCheckBox.Location = new System.Drawing.Point(13, 589);
            this.isVoiceCommandTsuigekiCheckBox.Name = "isVoiceCommandTsuigekiCheckBox";
            this.isVoiceCommandTsuigekiCheckBox.Size = new System.Drawing.Size(48, 16);
            this.isVoiceCommandTsuigekiCheckBox.TabIndex = 155;
            this.isVoiceCommandTsuigekiCheckBox.Text = "追撃";
            this.isVoiceCommandTsuigekiCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandNanpinCheckBox
            // 
            this.isVoiceCommandNanpinCheckBox.AutoSize = true;
            this.isVoiceCommandNanpinCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandNanpinCheckBox.Location = new System.Drawing.Point(13, 617);
            this.isVoiceCommandNanpinCheckBox.Name = "isVoiceCommandNanpinCheckBox";
            this.isVoiceCommandNanpinCheckBox.Size = new System.Drawing.Size(61, 16);
            this.isVoiceCommandNanpinCheckBox.TabIndex = 159;
            this.isVoiceCommandNanpinCheckBox.Text = "ナンピン";
            this.isVoiceCommandNanpinCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandOmakaseComboBox
            // 
            this.voiceCommandOmakaseComboBox.FormattingEnabled = true;
            this.voiceCommandOmakaseComboBox.Items.AddRange(new object[] {
            "任せた"});
            this.voiceCommandOmakaseComboBox.Location = new System.Drawing.Point(113, 532);
            this.voiceCommandOmakaseComboBox.MaxLength = 16;
            this.voiceCommandOmakaseComboBox.Name = "voiceCommandOmakaseComboBox";
            this.voiceCommandOmakaseComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandOmakaseComboBox.TabIndex = 148;
            // 
            // isVoiceCommandOmakaseCheckBox
            // 
            this.isVoiceCommandOmakaseCheckBox.AutoSize = true;
            this.isVoiceCommandOmakaseCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandOmakaseCheckBox.Location = new System.Drawing.Point(13, 534);
            this.isVoiceCommandOmakaseCheckBox.Name = "isVoiceCommandOmakaseCheckBox";
            this.isVoiceCommandOmakaseCheckBox.Size = new System.Drawing.Size(63, 16);
            this.isVoiceCommandOmakaseCheckBox.TabIndex = 147;
            this.isVoiceCommandOmakaseCheckBox.Text = "おまかせ";
            this.isVoiceCommandOmakaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandConfidenceBidRateNud
            // 
            this.voiceCommandConfidenceBidRateNud.Location = new System.Drawing.Point(334, 834);
            this.voiceCommandConfidenceBidRateNud.Name = "voiceCommandConfidenceBidRateNud";
            this.voiceCommandConfidenceBidRateNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceBidRateNud.TabIndex = 213;
            // 
            // voiceCommandConfidencePositionNud
            // 
            this.voiceCommandConfidencePositionNud.Location = new System.Drawing.Point(334, 778);
            this.voiceCommandConfidencePositionNud.Name = "voiceCommandConfidencePositionNud";
            this.voiceCommandConfidencePositionNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidencePositionNud.TabIndex = 203;
            // 
            // voiceCommandBidRateLabel2
            // 
            this.voiceCommandBidRateLabel2.AutoSize = true;
            this.voiceCommandBidRateLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandBidRateLabel2.Location = new System.Drawing.Point(379, 836);
            this.voiceCommandBidRateLabel2.Name = "voiceCommandBidRateLabel2";
            this.voiceCommandBidRateLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandBidRateLabel2.TabIndex = 214;
            this.voiceCommandBidRateLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandPositionLabel2
            // 
            this.voiceCommandPositionLabel2.AutoSize = true;
            this.voiceCommandPositionLabel2.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandPositionLabel2.Location = new System.Drawing.Point(379, 780);
            this.voiceCommandPositionLabel2.Name = "voiceCommandPositionLabel2";
            this.voiceCommandPositionLabel2.Size = new System.Drawing.Size(90, 12);
            this.voiceCommandPositionLabel2.TabIndex = 204;
            this.voiceCommandPositionLabel2.Text = "※読上ソフト必要";
            // 
            // voiceCommandBidRateLabel1
            // 
            this.voiceCommandBidRateLabel1.AutoSize = true;
            this.voiceCommandBidRateLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandBidRateLabel1.Location = new System.Drawing.Point(253, 837);
            this.voiceCommandBidRateLabel1.Name = "voiceCommandBidRateLabel1";
            this.voiceCommandBidRateLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandBidRateLabel1.TabIndex = 212;
            this.voiceCommandBidRateLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandPositionLabel1
            // 
            this.voiceCommandPositionLabel1.AutoSize = true;
            this.voiceCommandPositionLabel1.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandPositionLabel1.Location = new System.Drawing.Point(253, 781);
            this.voiceCommandPositionLabel1.Name = "voiceCommandPositionLabel1";
            this.voiceCommandPositionLabel1.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandPositionLabel1.TabIndex = 202;
            this.voiceCommandPositionLabel1.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceQuickDotenNud
            // 
            this.voiceCommandConfidenceQuickDotenNud.Location = new System.Drawing.Point(334, 451);
            this.voiceCommandConfidenceQuickDotenNud.Name = "voiceCommandConfidenceQuickDotenNud";
            this.voiceCommandConfidenceQuickDotenNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceQuickDotenNud.TabIndex = 137;
            // 
            // voiceCommandQuickDotenLabel
            // 
            this.voiceCommandQuickDotenLabel.AutoSize = true;
            this.voiceCommandQuickDotenLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandQuickDotenLabel.Location = new System.Drawing.Point(253, 454);
            this.voiceCommandQuickDotenLabel.Name = "voiceCommandQuickDotenLabel";
            this.voiceCommandQuickDotenLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandQuickDotenLabel.TabIndex = 136;
            this.voiceCommandQuickDotenLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceDotenNud
            // 
            this.voiceCommandConfidenceDotenNud.Location = new System.Drawing.Point(334, 423);
            this.voiceCommandConfidenceDotenNud.Name = "voiceCommandConfidenceDotenNud";
            this.voiceCommandConfidenceDotenNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceDotenNud.TabIndex = 133;
            // 
            // voiceCommandDotenLabel
            // 
            this.voiceCommandDotenLabel.AutoSize = true;
            this.voiceCommandDotenLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandDotenLabel.Location = new System.Drawing.Point(253, 426);
            this.voiceCommandDotenLabel.Name = "voiceCommandDotenLabel";
            this.voiceCommandDotenLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandDotenLabel.TabIndex = 132;
            this.voiceCommandDotenLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceCloseAllNud
            // 
            this.voiceCommandConfidenceCloseAllNud.Location = new System.Drawing.Point(334, 287);
            this.voiceCommandConfidenceCloseAllNud.Name = "voiceCommandConfidenceCloseAllNud";
            this.voiceCommandConfidenceCloseAllNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceCloseAllNud.TabIndex = 111;
            // 
            // voiceCommandCloseAllLabel
            // 
            this.voiceCommandCloseAllLabel.AutoSize = true;
            this.voiceCommandCloseAllLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandCloseAllLabel.Location = new System.Drawing.Point(253, 290);
            this.voiceCommandCloseAllLabel.Name = "voiceCommandCloseAllLabel";
            this.voiceCommandCloseAllLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandCloseAllLabel.TabIndex = 110;
            this.voiceCommandCloseAllLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceAskNud
            // 
            this.voiceCommandConfidenceAskNud.Location = new System.Drawing.Point(335, 261);
            this.voiceCommandConfidenceAskNud.Name = "voiceCommandConfidenceAskNud";
            this.voiceCommandConfidenceAskNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceAskNud.TabIndex = 107;
            // 
            // voiceCommandAskLabel
            // 
            this.voiceCommandAskLabel.AutoSize = true;
            this.voiceCommandAskLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandAskLabel.Location = new System.Drawing.Point(254, 264);
            this.voiceCommandAskLabel.Name = "voiceCommandAskLabel";
            this.voiceCommandAskLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandAskLabel.TabIndex = 106;
            this.voiceCommandAskLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceBidNud
            // 
            this.voiceCommandConfidenceBidNud.Location = new System.Drawing.Point(334, 235);
            this.voiceCommandConfidenceBidNud.Name = "voiceCommandConfidenceBidNud";
            this.voiceCommandConfidenceBidNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceBidNud.TabIndex = 103;
            // 
            // voiceCommandBidLabel
            // 
            this.voiceCommandBidLabel.AutoSize = true;
            this.voiceCommandBidLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandBidLabel.Location = new System.Drawing.Point(253, 238);
            this.voiceCommandBidLabel.Name = "voiceCommandBidLabel";
            this.voiceCommandBidLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandBidLabel.TabIndex = 102;
            this.voiceCommandBidLabel.Text = "精度(0～100):";
            // 
            // voiceCommandConfidenceCallNud
            // 
            this.voiceCommandConfidenceCallNud.Location = new System.Drawing.Point(335, 10);
            this.voiceCommandConfidenceCallNud.Name = "voiceCommandConfidenceCallNud";
            this.voiceCommandConfidenceCallNud.Size = new System.Drawing.Size(43, 19);
            this.voiceCommandConfidenceCallNud.TabIndex = 3;
            // 
            // voiceCommandBidRateComboBox
            // 
            this.voiceCommandBidRateComboBox.FormattingEnabled = true;
            this.voiceCommandBidRateComboBox.Items.AddRange(new object[] {
            "売値教えて",
            "売りレート教えて",
            "ビッド教えて"});
            this.voiceCommandBidRateComboBox.Location = new System.Drawing.Point(113, 833);
            this.voiceCommandBidRateComboBox.MaxLength = 16;
            this.voiceCommandBidRateComboBox.Name = "voiceCommandBidRateComboBox";
            this.voiceCommandBidRateComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandBidRateComboBox.TabIndex = 211;
            // 
            // voiceCommandPositionComboBox
            // 
            this.voiceCommandPositionComboBox.FormattingEnabled = true;
            this.voiceCommandPositionComboBox.Items.AddRange(new object[] {
            "ポジション教えて",
            "どんなポジション"});
            this.voiceCommandPositionComboBox.Location = new System.Drawing.Point(113, 777);
            this.voiceCommandPositionComboBox.MaxLength = 16;
            this.voiceCommandPositionComboBox.Name = "voiceCommandPositionComboBox";
            this.voiceCommandPositionComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandPositionComboBox.TabIndex = 201;
            // 
            // voiceCommandQuickDotenComboBox
            // 
            this.voiceCommandQuickDotenComboBox.FormattingEnabled = true;
            this.voiceCommandQuickDotenComboBox.Items.AddRange(new object[] {
            "高速ドテンして",
            "クイッククローズでドテンして",
            "クイクロでドテンして"});
            this.voiceCommandQuickDotenComboBox.Location = new System.Drawing.Point(113, 450);
            this.voiceCommandQuickDotenComboBox.MaxLength = 16;
            this.voiceCommandQuickDotenComboBox.Name = "voiceCommandQuickDotenComboBox";
            this.voiceCommandQuickDotenComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandQuickDotenComboBox.TabIndex = 135;
            // 
            // voiceCommandCallLabel
            // 
            this.voiceCommandCallLabel.AutoSize = true;
            this.voiceCommandCallLabel.ForeColor = System.Drawing.Color.Red;
            this.voiceCommandCallLabel.Location = new System.Drawing.Point(254, 13);
            this.voiceCommandCallLabel.Name = "voiceCommandCallLabel";
            this.voiceCommandCallLabel.Size = new System.Drawing.Size(75, 12);
            this.voiceCommandCallLabel.TabIndex = 2;
            this.voiceCommandCallLabel.Text = "精度(0～100):";
            // 
            // voiceCommandDotenComboBox
            // 
            this.voiceCommandDotenComboBox.FormattingEnabled = true;
            this.voiceCommandDotenComboBox.Items.AddRange(new object[] {
            "ドテンして"});
            this.voiceCommandDotenComboBox.Location = new System.Drawing.Point(113, 422);
            this.voiceCommandDotenComboBox.MaxLength = 16;
            this.voiceCommandDotenComboBox.Name = "voiceCommandDotenComboBox";
            this.voiceCommandDotenComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandDotenComboBox.TabIndex = 131;
            // 
            // isVoiceCommandBidRateCheckBox
            // 
            this.isVoiceCommandBidRateCheckBox.AutoSize = true;
            this.isVoiceCommandBidRateCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandBidRateCheckBox.Location = new System.Drawing.Point(13, 835);
            this.isVoiceCommandBidRateCheckBox.Name = "isVoiceCommandBidRateCheckBox";
            this.isVoiceCommandBidRateCheckBox.Size = new System.Drawing.Size(48, 16);
            this.isVoiceCommandBidRateCheckBox.TabIndex = 210;
            this.isVoiceCommandBidRateCheckBox.Text = "売値";
            this.isVoiceCommandBidRateCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandPositionCheckBox
            // 
            this.isVoiceCommandPositionCheckBox.AutoSize = true;
            this.isVoiceCommandPositionCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandPositionCheckBox.Location = new System.Drawing.Point(13, 779);
            this.isVoiceCommandPositionCheckBox.Name = "isVoiceCommandPositionCheckBox";
            this.isVoiceCommandPositionCheckBox.Size = new System.Drawing.Size(93, 16);
            this.isVoiceCommandPositionCheckBox.TabIndex = 200;
            this.isVoiceCommandPositionCheckBox.Text = "ポジション情報";
            this.isVoiceCommandPositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // isVoiceCommandQuickDotenCheckBox
            // 
            this.isVoiceCommandQuickDotenCheckBox.AutoSize = true;
            this.isVoiceCommandQuickDotenCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandQuickDotenCheckBox.Location = new System.Drawing.Point(13, 452);
            this.isVoiceCommandQuickDotenCheckBox.Name = "isVoiceCommandQuickDotenCheckBox";
            this.isVoiceCommandQuickDotenCheckBox.Size = new System.Drawing.Size(75, 16);
            this.isVoiceCommandQuickDotenCheckBox.TabIndex = 134;
            this.isVoiceCommandQuickDotenCheckBox.Text = "高速ドテン";
            this.isVoiceCommandQuickDotenCheckBox.UseVisualStyleBackColor = true;
            // 
            // voiceCommandAskComboBox
            // 
            this.voiceCommandAskComboBox.FormattingEnabled = true;
            this.voiceCommandAskComboBox.Items.AddRange(new object[] {
            "ロングして",
            "エルして",
            "買って"});
            this.voiceCommandAskComboBox.Location = new System.Drawing.Point(113, 260);
            this.voiceCommandAskComboBox.MaxLength = 16;
            this.voiceCommandAskComboBox.Name = "voiceCommandAskComboBox";
            this.voiceCommandAskComboBox.Size = new System.Drawing.Size(132, 20);
            this.voiceCommandAskComboBox.TabIndex = 105;
            // 
            // isVoiceCommandDotenCheckBox
            // 
            this.isVoiceCommandDotenCheckBox.AutoSize = true;
            this.isVoiceCommandDotenCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isVoiceCommandDotenCheckBox.Location = new System.Drawing.Point(13, 424);
            this.isVoiceCommandDotenCheckBox.Name = "isVoiceCommandDotenCheckBox";
            this.isVoiceCommandDotenCheckBox.Size = new System.Drawing.Size(51, 16);
        }
    }
}
