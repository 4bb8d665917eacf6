#pragma warning disable 1591

namespace GarroNix.SpeedMT4
{
	partial class OptionWindow
	{
		
		private void InitializeComponentPart6()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionWindow));
            this.commandCheckBox.TabIndex = 44;
            this.commandCheckBox.Text = "プロセスによるコマンド受信を許可する";
            this.commandCheckBox.UseVisualStyleBackColor = true;
            // 
            // enabledMaximizeButtoncheckBox
            // 
            this.enabledMaximizeButtoncheckBox.AutoSize = true;
            this.enabledMaximizeButtoncheckBox.ForeColor = System.Drawing.Color.Red;
            this.enabledMaximizeButtoncheckBox.Location = new System.Drawing.Point(9, 557);
            this.enabledMaximizeButtoncheckBox.Name = "enabledMaximizeButtoncheckBox";
            this.enabledMaximizeButtoncheckBox.Size = new System.Drawing.Size(165, 16);
            this.enabledMaximizeButtoncheckBox.TabIndex = 42;
            this.enabledMaximizeButtoncheckBox.Text = "最大化ボタンを有効にする(&M)";
            this.enabledMaximizeButtoncheckBox.UseVisualStyleBackColor = true;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.Red;
            this.label68.Location = new System.Drawing.Point(22, 4332);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(398, 12);
            this.label68.TabIndex = 202;
            this.label68.Text = "[証拠金維持率(小数表示)] [証拠金維持率(リバース)] [読み上げ] [高速全決済]";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.omakaseLotZeroCheckBox);
            this.groupBox30.Controls.Add(this.groupBox33);
            this.groupBox30.Controls.Add(this.groupBox32);
            this.groupBox30.Controls.Add(this.groupBox31);
            this.groupBox30.Controls.Add(this.label75);
            this.groupBox30.ForeColor = System.Drawing.Color.Red;
            this.groupBox30.Location = new System.Drawing.Point(11, 3992);
            this.groupBox30.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox30.Size = new System.Drawing.Size(503, 244);
            this.groupBox30.TabIndex = 107;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "おまかせ設定(発生頻度0～100)";
            // 
            // omakaseLotZeroCheckBox
            // 
            this.omakaseLotZeroCheckBox.AutoSize = true;
            this.omakaseLotZeroCheckBox.Location = new System.Drawing.Point(3, 192);
            this.omakaseLotZeroCheckBox.Name = "omakaseLotZeroCheckBox";
            this.omakaseLotZeroCheckBox.Size = new System.Drawing.Size(442, 16);
            this.omakaseLotZeroCheckBox.TabIndex = 3;
            this.omakaseLotZeroCheckBox.Text = "Lot数が0のとき「ロング」「ショート」「ナンピン」「部分決済」「逆ポジる」の発生頻度を0とする";
            this.omakaseLotZeroCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.groupBox36);
            this.groupBox33.Controls.Add(this.groupBox37);
            this.groupBox33.Location = new System.Drawing.Point(303, 20);
            this.groupBox33.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox33.Size = new System.Drawing.Size(198, 165);
            this.groupBox33.TabIndex = 2;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "両建あり設定";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.Omakase4CloseAllNud);
            this.groupBox36.Controls.Add(this.Omakase4ShortCloseAllNud);
            this.groupBox36.Controls.Add(this.label69);
            this.groupBox36.Controls.Add(this.label70);
            this.groupBox36.Controls.Add(this.Omakase4LongCloseAllNud);
            this.groupBox36.Controls.Add(this.label71);
            this.groupBox36.Controls.Add(this.Omakase4ShortNud);
            this.groupBox36.Controls.Add(this.Omakase4LongNud);
            this.groupBox36.Controls.Add(this.label72);
            this.groupBox36.Controls.Add(this.label73);
            this.groupBox36.Controls.Add(this.Omakase4YousumiNud);
            this.groupBox36.Controls.Add(this.label74);
            this.groupBox36.Location = new System.Drawing.Point(100, 15);
            this.groupBox36.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox36.Size = new System.Drawing.Size(96, 148);
            this.groupBox36.TabIndex = 1;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "両建ポジ保有";
            // 
            // Omakase4CloseAllNud
            // 
            this.Omakase4CloseAllNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase4CloseAllNud.Location = new System.Drawing.Point(56, 109);
            this.Omakase4CloseAllNud.Name = "Omakase4CloseAllNud";
            this.Omakase4CloseAllNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase4CloseAllNud.TabIndex = 11;
            this.Omakase4CloseAllNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Red;
            this.label69.Location = new System.Drawing.Point(1, 110);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(43, 12);
            this.label69.TabIndex = 10;
            this.label69.Text = "全決済:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.Red;
            this.label70.Location = new System.Drawing.Point(1, 92);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(50, 12);
            this.label70.TabIndex = 8;
            this.label70.Text = "S全決済:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Red;
            this.label71.Location = new System.Drawing.Point(1, 74);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(49, 12);
            this.label71.TabIndex = 6;
            this.label71.Text = "L全決済:";
            // 
            // Omakase4ShortNud
            // 
            this.Omakase4ShortNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase4ShortNud.Location = new System.Drawing.Point(56, 56);
            this.Omakase4ShortNud.Name = "Omakase4ShortNud";
            this.Omakase4ShortNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase4ShortNud.TabIndex = 5;
            this.Omakase4ShortNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.Red;
            this.label72.Location = new System.Drawing.Point(1, 56);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(41, 12);
            this.label72.TabIndex = 4;
            this.label72.Text = "ショート:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Red;
            this.label73.Location = new System.Drawing.Point(1, 38);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(34, 12);
            this.label73.TabIndex = 2;
            this.label73.Text = "ロング:";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.Color.Red;
            this.label74.Location = new System.Drawing.Point(1, 20);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(43, 12);
            this.label74.TabIndex = 0;
            this.label74.Text = "様子見:";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.Omakase3DotenNud);
            this.groupBox37.Controls.Add(this.label79);
            this.groupBox37.Controls.Add(this.Omakase3CloseAllNud);
            this.groupBox37.Controls.Add(this.label80);
            this.groupBox37.Controls.Add(this.Omakase3ReverseNud);
            this.groupBox37.Controls.Add(this.label49);
            this.groupBox37.Controls.Add(this.Omakase3NanpinNud);
            this.groupBox37.Controls.Add(this.Omakase3ShortNud);
            this.groupBox37.Controls.Add(this.Omakase3LongNud);
            this.groupBox37.Controls.Add(this.label50);
            this.groupBox37.Controls.Add(this.label81);
            this.groupBox37.Controls.Add(this.label82);
            this.groupBox37.Controls.Add(this.Omakase3YousumiNud);
            this.groupBox37.Controls.Add(this.label83);
            this.groupBox37.Location = new System.Drawing.Point(2, 15);
            this.groupBox37.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox37.Size = new System.Drawing.Size(96, 148);
            this.groupBox37.TabIndex = 0;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "片側ポジ保有";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ForeColor = System.Drawing.Color.Red;
            this.label79.Location = new System.Drawing.Point(1, 128);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(34, 12);
            this.label79.TabIndex = 12;
            this.label79.Text = "ドテン:";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.ForeColor = System.Drawing.Color.Red;
            this.label80.Location = new System.Drawing.Point(1, 110);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(43, 12);
            this.label80.TabIndex = 10;
            this.label80.Text = "全決済:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Red;
            this.label49.Location = new System.Drawing.Point(1, 92);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 12);
            this.label49.TabIndex = 8;
            this.label49.Text = "逆ポジる:";
            // 
            // Omakase3ShortNud
            // 
            this.Omakase3ShortNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase3ShortNud.Location = new System.Drawing.Point(56, 56);
            this.Omakase3ShortNud.Name = "Omakase3ShortNud";
            this.Omakase3ShortNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase3ShortNud.TabIndex = 5;
            this.Omakase3ShortNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(1, 74);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 12);
            this.label50.TabIndex = 6;
            this.label50.Text = "追撃難平:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Red;
            this.label81.Location = new System.Drawing.Point(1, 56);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(41, 12);
            this.label81.TabIndex = 4;
            this.label81.Text = "ショート:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.Color.Red;
            this.label82.Location = new System.Drawing.Point(1, 38);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(34, 12);
            this.label82.TabIndex = 2;
            this.label82.Text = "ロング:";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.Red;
            this.label83.Location = new System.Drawing.Point(1, 20);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(43, 12);
            this.label83.TabIndex = 0;
            this.label83.Text = "様子見:";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.groupBox35);
            this.groupBox32.Controls.Add(this.groupBox34);
            this.groupBox32.Location = new System.Drawing.Point(102, 20);
            this.groupBox32.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox32.Size = new System.Drawing.Size(198, 165);
            this.groupBox32.TabIndex = 1;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "両建なし設定";
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.Omakase2CloseAllNud);
            this.groupBox35.Controls.Add(this.Omakase2ShortCloseAllNud);
            this.groupBox35.Controls.Add(this.label58);
            this.groupBox35.Controls.Add(this.label60);
            this.groupBox35.Controls.Add(this.Omakase2LongCloseAllNud);
            this.groupBox35.Controls.Add(this.label61);
            this.groupBox35.Controls.Add(this.Omakase2ShortNud);
            this.groupBox35.Controls.Add(this.Omakase2LongNud);
            this.groupBox35.Controls.Add(this.label62);
            this.groupBox35.Controls.Add(this.label66);
            this.groupBox35.Controls.Add(this.Omakase2YousumiNud);
            this.groupBox35.Controls.Add(this.label67);
            this.groupBox35.Location = new System.Drawing.Point(100, 15);
            this.groupBox35.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox35.Size = new System.Drawing.Size(96, 148);
            this.groupBox35.TabIndex = 1;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "両建ポジ保有";
            // 
            // Omakase2CloseAllNud
            // 
            this.Omakase2CloseAllNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase2CloseAllNud.Location = new System.Drawing.Point(56, 109);
            this.Omakase2CloseAllNud.Name = "Omakase2CloseAllNud";
            this.Omakase2CloseAllNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase2CloseAllNud.TabIndex = 11;
            this.Omakase2CloseAllNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Red;
            this.label58.Location = new System.Drawing.Point(1, 110);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(43, 12);
            this.label58.TabIndex = 10;
            this.label58.Text = "全決済:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Red;
            this.label60.Location = new System.Drawing.Point(1, 92);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(48, 12);
            this.label60.TabIndex = 8;
            this.label60.Text = "S全決済";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Red;
            this.label61.Location = new System.Drawing.Point(1, 74);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(49, 12);
            this.label61.TabIndex = 6;
            this.label61.Text = "L全決済:";
            // 
            // Omakase2ShortNud
            // 
            this.Omakase2ShortNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase2ShortNud.Location = new System.Drawing.Point(56, 56);
            this.Omakase2ShortNud.Name = "Omakase2ShortNud";
            this.Omakase2ShortNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase2ShortNud.TabIndex = 5;
            this.Omakase2ShortNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Red;
            this.label62.Location = new System.Drawing.Point(1, 56);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 12);
            this.label62.TabIndex = 4;
            this.label62.Text = "ショート:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Red;
            this.label66.Location = new System.Drawing.Point(1, 38);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(34, 12);
            this.label66.TabIndex = 2;
            this.label66.Text = "ロング:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Red;
            this.label67.Location = new System.Drawing.Point(1, 20);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(43, 12);
            this.label67.TabIndex = 0;
            this.label67.Text = "様子見:";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.Omakase1DotenNud);
            this.groupBox34.Controls.Add(this.label47);
            this.groupBox34.Controls.Add(this.Omakase1CloseAllNud);
            this.groupBox34.Controls.Add(this.label48);
            this.groupBox34.Controls.Add(this.Omakase1CloseNud);
            this.groupBox34.Controls.Add(this.label51);
            this.groupBox34.Controls.Add(this.Omakase1NanpinNud);
            this.groupBox34.Controls.Add(this.label54);
            this.groupBox34.Controls.Add(this.Omakase1ShortNud);
            this.groupBox34.Controls.Add(this.Omakase1LongNud);
            this.groupBox34.Controls.Add(this.label55);
            this.groupBox34.Controls.Add(this.label56);
            this.groupBox34.Controls.Add(this.Omakase1YousumiNud);
            this.groupBox34.Controls.Add(this.label57);
            this.groupBox34.Location = new System.Drawing.Point(3, 15);
            this.groupBox34.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox34.Size = new System.Drawing.Size(96, 148);
            this.groupBox34.TabIndex = 0;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "片側ポジ保有";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(1, 127);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(34, 12);
            this.label47.TabIndex = 12;
            this.label47.Text = "ドテン:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Red;
            this.label48.Location = new System.Drawing.Point(1, 109);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(43, 12);
            this.label48.TabIndex = 10;
            this.label48.Text = "全決済:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(1, 92);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(55, 12);
            this.label51.TabIndex = 8;
            this.label51.Text = "部分決済:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Red;
            this.label54.Location = new System.Drawing.Point(1, 74);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(55, 12);
            this.label54.TabIndex = 6;
            this.label54.Text = "追撃難平:";
            // 
            // Omakase1ShortNud
            // 
            this.Omakase1ShortNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase1ShortNud.Location = new System.Drawing.Point(56, 56);
            this.Omakase1ShortNud.Name = "Omakase1ShortNud";
            this.Omakase1ShortNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase1ShortNud.TabIndex = 5;
            this.Omakase1ShortNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Red;
            this.label55.Location = new System.Drawing.Point(1, 56);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 12);
            this.label55.TabIndex = 4;
            this.label55.Text = "ショート:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Red;
            this.label56.Location = new System.Drawing.Point(1, 38);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(34, 12);
            this.label56.TabIndex = 2;
            this.label56.Text = "ロング:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Red;
            this.label57.Location = new System.Drawing.Point(1, 20);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(43, 12);
            this.label57.TabIndex = 0;
            this.label57.Text = "様子見:";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.Omakase0ShortNud);
            this.groupBox31.Controls.Add(this.Omakase0LongNud);
            this.groupBox31.Controls.Add(this.label46);
            this.groupBox31.Controls.Add(this.label11);
            this.groupBox31.Controls.Add(this.Omakase0YousumiNud);
            this.groupBox31.Controls.Add(this.label10);
            this.groupBox31.Location = new System.Drawing.Point(3, 20);
            this.groupBox31.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.groupBox31.Size = new System.Drawing.Size(96, 165);
            this.groupBox31.TabIndex = 0;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "ポジ未保有";
            // 
            // Omakase0ShortNud
            // 
            this.Omakase0ShortNud.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Omakase0ShortNud.Location = new System.Drawing.Point(56, 70);
            this.Omakase0ShortNud.Name = "Omakase0ShortNud";
            this.Omakase0ShortNud.Size = new System.Drawing.Size(37, 19);
            this.Omakase0ShortNud.TabIndex = 5;
            this.Omakase0ShortNud.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(1, 72);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(41, 12);
            this.label46.TabIndex = 4;
            this.label46.Text = "ショート:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(1, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "ロング:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(1, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "様子見:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.Color.Red;
            this.label75.Location = new System.Drawing.Point(4, 220);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(174, 12);
            this.label75.TabIndex = 4;
            this.label75.Text = "※難平はナンピンの漢字表記です。";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.selectSoundLabel);
            this.groupBox28.Controls.Add(this.yousumiSoundLabel);
            this.groupBox28.Controls.Add(this.selectSoundNumericUpDown);
            this.groupBox28.Controls.Add(this.yousumiSoundNumericUpDown);
            this.groupBox28.Controls.Add(this.selectSoundButton);
            this.groupBox28.Controls.Add(this.yousumiSoundButton);
            this.groupBox28.Controls.Add(this.selectSoundCheckBox);
            this.groupBox28.Controls.Add(this.selectSoundFileSelector);
            this.groupBox28.Controls.Add(this.yousumiSoundCheckBox);
            this.groupBox28.Controls.Add(this.yousumiSoundFileSelector);
            this.groupBox28.Controls.Add(this.zeroSoundLabel);
            this.groupBox28.Controls.Add(this.zeroSoundNumericUpDown);
            this.groupBox28.Controls.Add(this.zeroSoundButton);
            this.groupBox28.Controls.Add(this.zeroSoundCheckBox);
            this.groupBox28.Controls.Add(this.zeroSoundFileSelector);
            this.groupBox28.Controls.Add(this.minusSoundLabel);
            this.groupBox28.Controls.Add(this.minusSoundNumericUpDown);
            this.groupBox28.Controls.Add(this.minusSoundButton);
            this.groupBox28.Controls.Add(this.minusSoundCheckBox);
            this.groupBox28.Controls.Add(this.minusSoundFileSelector);
            this.groupBox28.Controls.Add(this.plusSoundLabel);
            this.groupBox28.Controls.Add(this.plusSoundNumericUpDown);
            this.groupBox28.Controls.Add(this.plusSoundButton);
            this.groupBox28.Controls.Add(this.plusSoundCheckBox);
            this.groupBox28.Controls.Add(this.plusSoundFileSelector);
            this.groupBox28.ForeColor = System.Drawing.Color.Red;
            this.groupBox28.Location = new System.Drawing.Point(11, 3321);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(503, 158);
            this.groupBox28.TabIndex = 104;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "サウンド詳細";
            // 
            // selectSoundLabel
            // 
            this.selectSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectSoundLabel.AutoSize = true;
            this.selectSoundLabel.Location = new System.Drawing.Point(459, 127);
            this.selectSoundLabel.Name = "selectSoundLabel";
            this.selectSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.selectSoundLabel.TabIndex = 24;
            this.selectSoundLabel.Text = "%";
            // 
            // yousumiSoundLabel
            // 
            this.yousumiSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.yousumiSoundLabel.AutoSize = true;
            this.yousumiSoundLabel.Location = new System.Drawing.Point(459, 100);
            this.yousumiSoundLabel.Name = "yousumiSoundLabel";
            this.yousumiSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.yousumiSoundLabel.TabIndex = 19;
            this.yousumiSoundLabel.Text = "%";
            // 
            // selectSoundNumericUpDown
            // 
            this.selectSoundNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectSoundNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.selectSoundNumericUpDown.Location = new System.Drawing.Point(413, 123);
            this.selectSoundNumericUpDown.Name = "selectSoundNumericUpDown";
            this.selectSoundNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.selectSoundNumericUpDown.TabIndex = 23;
            this.selectSoundNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // selectSoundButton
            // 
            this.selectSoundButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectSoundButton.Image = ((System.Drawing.Image)(resources.GetObject("selectSoundButton.Image")));
            this.selectSoundButton.Location = new System.Drawing.Point(473, 121);
            this.selectSoundButton.Name = "selectSoundButton";
            this.selectSoundButton.Size = new System.Drawing.Size(21, 23);
            this.selectSoundButton.TabIndex = 25;
            this.selectSoundButton.UseVisualStyleBackColor = true;
            this.selectSoundButton.Click += new System.EventHandler(this.selectSoundButton_Click);
            // 
            // selectSoundCheckBox
            // 
            this.selectSoundCheckBox.AutoSize = true;
            this.selectSoundCheckBox.Location = new System.Drawing.Point(6, 125);
            this.selectSoundCheckBox.Name = "selectSoundCheckBox";
            this.selectSoundCheckBox.Size = new System.Drawing.Size(132, 16);
            this.selectSoundCheckBox.TabIndex = 21;
            this.selectSoundCheckBox.Text = "選択音(ボイストレード)";
            this.selectSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // selectSoundFileSelector
            // 
            this.selectSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.selectSoundFileSelector.Location = new System.Drawing.Point(140, 119);
            this.selectSoundFileSelector.Multiselect = true;
            this.selectSoundFileSelector.Name = "selectSoundFileSelector";
            this.selectSoundFileSelector.Path = "";
            this.selectSoundFileSelector.Size = new System.Drawing.Size(270, 28);
            this.selectSoundFileSelector.TabIndex = 22;
            this.selectSoundFileSelector.UsingImageButton = true;
            // 
            // yousumiSoundCheckBox
            // 
            this.yousumiSoundCheckBox.AutoSize = true;
            this.yousumiSoundCheckBox.Location = new System.Drawing.Point(6, 98);
            this.yousumiSoundCheckBox.Name = "yousumiSoundCheckBox";
            this.yousumiSoundCheckBox.Size = new System.Drawing.Size(131, 16);
            this.yousumiSoundCheckBox.TabIndex = 16;
            this.yousumiSoundCheckBox.Text = "様子見(おまかせ機能)";
            this.yousumiSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // yousumiSoundFileSelector
            // 
            this.yousumiSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.yousumiSoundFileSelector.Location = new System.Drawing.Point(140, 92);
            this.yousumiSoundFileSelector.Multiselect = true;
            this.yousumiSoundFileSelector.Name = "yousumiSoundFileSelector";
            this.yousumiSoundFileSelector.Path = "";
            this.yousumiSoundFileSelector.Size = new System.Drawing.Size(270, 28);
            this.yousumiSoundFileSelector.TabIndex = 17;
            this.yousumiSoundFileSelector.UsingImageButton = true;
            // 
            // zeroSoundLabel
            // 
            this.zeroSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zeroSoundLabel.AutoSize = true;
            this.zeroSoundLabel.Location = new System.Drawing.Point(459, 74);
            this.zeroSoundLabel.Name = "zeroSoundLabel";
            this.zeroSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.zeroSoundLabel.TabIndex = 14;
            this.zeroSoundLabel.Text = "%";
            // 
            // zeroSoundCheckBox
            // 
            this.zeroSoundCheckBox.AutoSize = true;
            this.zeroSoundCheckBox.Location = new System.Drawing.Point(6, 72);
            this.zeroSoundCheckBox.Name = "zeroSoundCheckBox";
            this.zeroSoundCheckBox.Size = new System.Drawing.Size(100, 16);
            this.zeroSoundCheckBox.TabIndex = 11;
            this.zeroSoundCheckBox.Text = "損益0の約定音";
            this.zeroSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // zeroSoundFileSelector
            // 
            this.zeroSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.zeroSoundFileSelector.Location = new System.Drawing.Point(140, 66);
            this.zeroSoundFileSelector.Multiselect = true;
            this.zeroSoundFileSelector.Name = "zeroSoundFileSelector";
            this.zeroSoundFileSelector.Path = "";
            this.zeroSoundFileSelector.Size = new System.Drawing.Size(270, 28);
            this.zeroSoundFileSelector.TabIndex = 12;
            this.zeroSoundFileSelector.UsingImageButton = true;
            // 
            // minusSoundLabel
            // 
            this.minusSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minusSoundLabel.AutoSize = true;
            this.minusSoundLabel.Location = new System.Drawing.Point(459, 48);
            this.minusSoundLabel.Name = "minusSoundLabel";
            this.minusSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.minusSoundLabel.TabIndex = 9;
            this.minusSoundLabel.Text = "%";
            // 
            // minusSoundCheckBox
            // 
            this.minusSoundCheckBox.AutoSize = true;
            this.minusSoundCheckBox.Location = new System.Drawing.Point(6, 46);
            this.minusSoundCheckBox.Name = "minusSoundCheckBox";
            this.minusSoundCheckBox.Size = new System.Drawing.Size(131, 16);
            this.minusSoundCheckBox.TabIndex = 6;
            this.minusSoundCheckBox.Text = "損益マイナスの約定音";
            this.minusSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // minusSoundFileSelector
            // 
            this.minusSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.minusSoundFileSelector.Location = new System.Drawing.Point(140, 40);
            this.minusSoundFileSelector.Multiselect = true;
            this.minusSoundFileSelector.Name = "minusSoundFileSelector";
            this.minusSoundFileSelector.Path = "";
            this.minusSoundFileSelector.Size = new System.Drawing.Size(270, 28);
            this.minusSoundFileSelector.TabIndex = 7;
            this.minusSoundFileSelector.UsingImageButton = true;
            // 
            // plusSoundLabel
            // 
            this.plusSoundLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.plusSoundLabel.AutoSize = true;
            this.plusSoundLabel.Location = new System.Drawing.Point(459, 22);
            this.plusSoundLabel.Name = "plusSoundLabel";
            this.plusSoundLabel.Size = new System.Drawing.Size(11, 12);
            this.plusSoundLabel.TabIndex = 4;
            this.plusSoundLabel.Text = "%";
            // 
            // plusSoundCheckBox
            // 
            this.plusSoundCheckBox.AutoSize = true;
            this.plusSoundCheckBox.Location = new System.Drawing.Point(6, 20);
            this.plusSoundCheckBox.Name = "plusSoundCheckBox";
            this.plusSoundCheckBox.Size = new System.Drawing.Size(120, 16);
            this.plusSoundCheckBox.TabIndex = 1;
            this.plusSoundCheckBox.Text = "損益プラスの約定音";
            this.plusSoundCheckBox.UseVisualStyleBackColor = true;
            // 
            // plusSoundFileSelector
            // 
            this.plusSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            this.plusSoundFileSelector.Location = new System.Drawing.Point(140, 14);
            this.plusSoundFileSelector.Multiselect = true;
            this.plusSoundFileSelector.Name = "plusSoundFileSelector";
            this.plusSoundFileSelector.Path = "";
            this.plusSoundFileSelector.Size = new System.Drawing.Size(270, 28);
            this.plusSoundFileSelector.TabIndex = 2;
            this.plusSoundFileSelector.UsingImageButton = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(22, 4315);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(384, 12);
            this.label27.TabIndex = 201;
            this.label27.Text = "[トレーリングリミット入力] [トレーリングストップ入力] [メモ] [買スワップ] [売スワップ]";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(11, 4269);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(247, 12);
            this.label28.TabIndex = 203;
            this.label28.Text = "※赤字の設定項目は開発モード固有の設定です。";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.groupBox38);
            this.groupBox39.ForeColor = System.Drawing.Color.Red;
            this.groupBox39.Location = new System.Drawing.Point(11, 3186);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(503, 108);
            this.groupBox39.TabIndex = 103;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "読み上げソフトの設定";
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.rateReaderTestButton);
            this.groupBox38.Controls.Add(this.readerOutputTypeClipboardRadioButton);
            this.groupBox38.Controls.Add(this.readerOutputTypeBouyomiChanRadioButton);
            this.groupBox38.Controls.Add(this.label85);
            this.groupBox38.Controls.Add(this.label84);
            this.groupBox38.Location = new System.Drawing.Point(12, 18);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(485, 80);
            this.groupBox38.TabIndex = 3;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "音声出力先";
            // 
            // rateReaderTestButton
            // 
            this.rateReaderTestButton.Location = new System.Drawing.Point(17, 40);
            this.rateReaderTestButton.Name = "rateReaderTestButton";
            this.rateReaderTestButton.Size = new System.Drawing.Size(65, 23);
            this.rateReaderTestButton.TabIndex = 1;
            this.rateReaderTestButton.Text = "連携テスト";
            this.rateReaderTestButton.UseVisualStyleBackColor = true;
            this.rateReaderTestButton.Click += new System.EventHandler(this.rateReaderTestButton_Click);
            // 
            // readerOutputTypeClipboardRadioButton
            // 
            this.readerOutputTypeClipboardRadioButton.AutoSize = true;
            this.readerOutputTypeClipboardRadioButton.Location = new System.Drawing.Point(201, 18);
            this.readerOutputTypeClipboardRadioButton.Name = "readerOutputTypeClipboardRadioButton";
            this.readerOutputTypeClipboardRadioButton.Size = new System.Drawing.Size(83, 16);
            this.readerOutputTypeClipboardRadioButton.TabIndex = 2;
            this.readerOutputTypeClipboardRadioButton.TabStop = true;
            this.readerOutputTypeClipboardRadioButton.Text = "クリップボード";
            this.readerOutputTypeClipboardRadioButton.UseVisualStyleBackColor = true;
            // 
            // readerOutputTypeBouyomiChanRadioButton
            // 
            this.readerOutputTypeBouyomiChanRadioButton.AutoSize = true;
            this.readerOutputTypeBouyomiChanRadioButton.Location = new System.Drawing.Point(7, 18);
            this.readerOutputTypeBouyomiChanRadioButton.Name = "readerOutputTypeBouyomiChanRadioButton";
            this.readerOutputTypeBouyomiChanRadioButton.Size = new System.Drawing.Size(178, 16);
            this.readerOutputTypeBouyomiChanRadioButton.TabIndex = 0;
            this.readerOutputTypeBouyomiChanRadioButton.TabStop = true;
            this.readerOutputTypeBouyomiChanRadioButton.Text = "棒読みちゃん(RemoteTalk経由)";
            this.readerOutputTypeBouyomiChanRadioButton.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ForeColor = System.Drawing.Color.Red;
            this.label85.Location = new System.Drawing.Point(168, 58);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(287, 12);
            this.label85.TabIndex = 4;
            this.label85.Text = "クリップボード経由でVOICEROIDでの読み上げが可能です。";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ForeColor = System.Drawing.Color.Red;
            this.label84.Location = new System.Drawing.Point(155, 40);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(285, 12);
            this.label84.TabIndex = 3;
            this.label84.Text = "※VOICEROID連携ソフト「民安おぺれーたぁ」を使用すれば";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.rateReaderPanel);
            this.groupBox25.Controls.Add(this.isRateReaderCheckBox);
            this.groupBox25.ForeColor = System.Drawing.Color.Red;
            this.groupBox25.Location = new System.Drawing.Point(10, 3018);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(455, 146);
            this.groupBox25.TabIndex = 102;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "読み上げ";
            // 
            // rateReaderPanel
            // 
            this.rateReaderPanel.Controls.Add(this.label30);
            this.rateReaderPanel.Controls.Add(this.groupBox26);
            this.rateReaderPanel.Controls.Add(this.label44);
            this.rateReaderPanel.Controls.Add(this.label45);
            this.rateReaderPanel.Controls.Add(this.rateReaderSecondsNumericUpDown);
            this.rateReaderPanel.Location = new System.Drawing.Point(10, 35);
            this.rateReaderPanel.Name = "rateReaderPanel";
            this.rateReaderPanel.Size = new System.Drawing.Size(434, 103);
            this.rateReaderPanel.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(4, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(126, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "読み上げ間隔(1～60秒):";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.rateReaderProfitRadioButton);
            this.groupBox26.Controls.Add(this.rateReaderAskRadioButton);
            this.groupBox26.Controls.Add(this.rateReaderBidRadioButton);
            this.groupBox26.Location = new System.Drawing.Point(13, 29);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(378, 40);
            this.groupBox26.TabIndex = 3;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "読み上げ対象";
            // 
            // rateReaderProfitRadioButton
            // 
            this.rateReaderProfitRadioButton.AutoSize = true;
            this.rateReaderProfitRadioButton.Location = new System.Drawing.Point(154, 18);
            this.rateReaderProfitRadioButton.Name = "rateReaderProfitRadioButton";
            this.rateReaderProfitRadioButton.Size = new System.Drawing.Size(194, 16);
            this.rateReaderProfitRadioButton.TabIndex = 2;
            this.rateReaderProfitRadioButton.TabStop = true;
            this.rateReaderProfitRadioButton.Text = "評価損益合計(売ポジ＋買ポジ)(&P)";
            this.rateReaderProfitRadioButton.UseVisualStyleBackColor = true;
            // 
            // rateReaderAskRadioButton
            // 
            this.rateReaderAskRadioButton.AutoSize = true;
            this.rateReaderAskRadioButton.Location = new System.Drawing.Point(81, 18);
            this.rateReaderAskRadioButton.Name = "rateReaderAskRadioButton";
            this.rateReaderAskRadioButton.Size = new System.Drawing.Size(63, 16);
            this.rateReaderAskRadioButton.TabIndex = 1;
            this.rateReaderAskRadioButton.TabStop = true;
            this.rateReaderAskRadioButton.Text = "買値(&A)";
            this.rateReaderAskRadioButton.UseVisualStyleBackColor = true;
            // 
            // rateReaderBidRadioButton
            // 
            this.rateReaderBidRadioButton.AutoSize = true;
            this.rateReaderBidRadioButton.Location = new System.Drawing.Point(7, 18);
            this.rateReaderBidRadioButton.Name = "rateReaderBidRadioButton";
            this.rateReaderBidRadioButton.Size = new System.Drawing.Size(63, 16);
            this.rateReaderBidRadioButton.TabIndex = 0;
            this.rateReaderBidRadioButton.TabStop = true;
            this.rateReaderBidRadioButton.Text = "売値(&B)";
            this.rateReaderBidRadioButton.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Red;
            this.label44.Location = new System.Drawing.Point(189, 7);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(17, 12);
            this.label44.TabIndex = 2;
            this.label44.Text = "秒";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Red;
            this.label45.Location = new System.Drawing.Point(1, 79);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(378, 12);
            this.label45.TabIndex = 4;
            this.label45.Text = "※読み上げには棒読みちゃん等の読み上げソフト(音声合成ソフト)が必要です。";
            // 
            // rateReaderSecondsNumericUpDown
            // 
            this.rateReaderSecondsNumericUpDown.Location = new System.Drawing.Point(130, 4);
            this.rateReaderSecondsNumericUpDown.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.rateReaderSecondsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rateReaderSecondsNumericUpDown.Name = "rateReaderSecondsNumericUpDown";
            this.rateReaderSecondsNumericUpDown.Size = new System.Drawing.Size(54, 19);
            this.rateReaderSecondsNumericUpDown.TabIndex = 1;
            this.rateReaderSecondsNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // isRateReaderCheckBox
            // 
            this.isRateReaderCheckBox.AutoSize = true;
            this.isRateReaderCheckBox.ForeColor = System.Drawing.Color.Red;
            this.isRateReaderCheckBox.Location = new System.Drawing.Point(9, 20);
            this.isRateReaderCheckBox.Name = "isRateReaderCheckBox";
            this.isRateReaderCheckBox.Size = new System.Drawing.Size(76, 16);
            this.isRateReaderCheckBox.TabIndex = 0;
            this.isRateReaderCheckBox.Text = "有効にする";
            this.isRateReaderCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.voiceCommandChangeLot9Label);
            this.groupBox24.Controls.Add(this.isVoiceCommandCheckBox);
            this.groupBox24.ForeColor = System.Drawing.Color.Red;
            this.groupBox24.Location = new System.Drawing.Point(7, 1182);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(503, 1811);
            this.groupBox24.TabIndex = 101;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "ボイストレード(音声認識)";
            // 
            // voiceCommandChangeLot9Label
            // 
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceQuickAllCloseNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceAllCloseNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickAllCloseLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceAskCloseAllNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAllCloseLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickAllCloseComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskCloseAllLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAllCloseComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandQuickAllCloseCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAskCloseAllComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandAllCloseCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandAskCloseAllCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceBidCloseAllNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidCloseAllLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandBidCloseAllComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandBidCloseAllCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandStraddlingCloseLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceStraddlingCloseNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickDotenLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickCloseLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandStraddlingCloseLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceQuickCloseNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandStraddlingCloseComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickCloseLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandStraddlingCloseCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandQuickCloseComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandQuickCloseCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceSongiriNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandSongiriLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceRikakuNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRikakuLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandSongiriComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceDoubleUpNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceStraddlingNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRikakuComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandSongiriCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandDoubleUpLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandStraddlingLabel);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandRikakuCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandDoubleUpComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandStraddlingComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandDoubleUpCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandStraddlingCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceAccountProfitNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAccountProfitLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAccountProfitLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandAccountProfitComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandAccountProfitCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceProfitNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandProfitLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandProfitLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandProfitComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandProfitCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceRateReaderProfitNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceRateReaderAskNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderProfitLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderBidLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderProfitLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderAskLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderProfitComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderAskComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandRateReaderProfitCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandRateReaderAskCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceRateReaderBidNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderAskLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderBidLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderBidComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandRateReaderBidCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot9TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot6TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot9Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot6Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot9Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot6Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot9ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot6ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot9CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot6CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot8TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot5TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot8Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot5Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot8Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot5Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot8ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot5ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot8CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot5CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot7TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot4TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot7Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot4Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot7Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot4Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot7ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot4ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot7CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot4CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot3TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot3Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot3Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot3ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot3CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot2TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot2Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot2Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot2ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot2CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetLot1TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLot1Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot1Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLot1ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLot1CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceRateReaderEndNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderEndLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderEndLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderEndComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandRateReaderEndCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceRateReaderStartNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderStartLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderStartLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandRateReaderStartComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandRateReaderStartCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceLotNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidencePairNud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLotLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandPairLabel2);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLotLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandPairLabel1);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandLotComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandPairComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandLotCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandPairCheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair9TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair6TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair9Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair6Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair9Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair6Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair9ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair6ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair9CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair8TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair6CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair8Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair5TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair8Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair5Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair8ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair5Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair8CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair5ComboBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair7TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.isVoiceCommandChangePair5CheckBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair7Nud);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandTargetChangePair4TextBox);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandChangePair7Label);
            this.voiceCommandChangeLot9Label.Controls.Add(this.voiceCommandConfidenceChangePair4Nud);
        }
	}
}
