using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarroNix.SpeedMT4 {
    /// <summary>
    /// 各種オプションウインドウを表すコンポーネントです。
    /// </summary>
    public partial class OptionWindow : Form {
        // 画面コントロールの初期化
        private void InitializeComponentPart3() {
            var resource = new ComponentResourceManager(typeof(OptionWindow));
            spreadSignageComboBox.TabIndex = 11;

            askPositionSignageLabel.AutoSize = true;
            askPositionSignageLabel.Location = new Point(328, 98);
            askPositionSignageLabel.Name = "askPositionSignageLabel";
            askPositionSignageLabel.Size = new Size(64, 12);
            askPositionSignageLabel.TabIndex = 20;
            askPositionSignageLabel.Text = "買ポジション:";

            askSignageLabel.AutoSize = true;
            askSignageLabel.Location = new Point(168, 98);
            askSignageLabel.Name = "askSignageLabel";
            askSignageLabel.Size = new Size(43, 12);
            askSignageLabel.TabIndex = 16;
            askSignageLabel.Text = "買注文:";

            label22.AutoSize = true;
            label22.Location = new Point(300, 44);
            label22.Name = "label22";
            label22.Size = new Size(92, 12);
            label22.TabIndex = 8;
            label22.Text = "トレーリングストップ:";

            bidPositionSignageLabel.AutoSize = true;
            bidPositionSignageLabel.Location = new Point(328, 75);
            bidPositionSignageLabel.Name = "bidPositionSignageLabel";
            bidPositionSignageLabel.Size = new Size(64, 12);
            bidPositionSignageLabel.TabIndex = 18;
            bidPositionSignageLabel.Text = "売ポジション:";

            bidSignageLabel.AutoSize = true;
            bidSignageLabel.Location = new Point(168, 75);
            bidSignageLabel.Name = "bidSignageLabel";
            bidSignageLabel.Size = new Size(43, 12);
            bidSignageLabel.TabIndex = 14;
            bidSignageLabel.Text = "売注文:";

            label31.AutoSize = true;
            label31.Location = new Point(9, 98);
            label31.Name = "label31";
            label31.Size = new Size(43, 12);
            label31.TabIndex = 12;
            label31.Text = "非表示:";

            label20.AutoSize = true;
            label20.Location = new Point(168, 44);
            label20.Name = "label20";
            label20.Size = new Size(31, 12);
            label20.TabIndex = 4;
            label20.Text = "逆指:";

            label18.AutoSize = true;
            label18.Location = new Point(9, 75);
            label18.Name = "label18";
            label18.Size = new Size(50, 12);
            label18.TabIndex = 10;
            label18.Text = "スプレッド:";

            trailingLimitSignageComboBox.FormattingEnabled = true;
            trailingLimitSignageComboBox.Items.AddRange(new object[] {
            "トレーリングリミット",
            "Trailing Limit",
            "TL"});
            trailingLimitSignageComboBox.Location = new Point(397, 18);
            trailingLimitSignageComboBox.MaxLength = 16;
            trailingLimitSignageComboBox.Name = "trailingLimitSignageComboBox";
            trailingLimitSignageComboBox.Size = new Size(120, 20);
            trailingLimitSignageComboBox.TabIndex = 7;

            limitSignageComboBox.FormattingEnabled = true;
            limitSignageComboBox.Items.AddRange(new object[] {
            "TP",
            "T/P",
            "Limit",
            "指値"});
            limitSignageComboBox.Location = new Point(199, 18);
            limitSignageComboBox.MaxLength = 16;
            limitSignageComboBox.Name = "limitSignageComboBox";
            limitSignageComboBox.Size = new Size(82, 20);
            limitSignageComboBox.TabIndex = 3;

            label21.AutoSize = true;
            label21.Location = new Point(300, 21);
            label21.Name = "label21";
            label21.Size = new Size(88, 12);
            label21.TabIndex = 6;
            label21.Text = "トレーリングリミット:";

            straddlingSignageComboBox.FormattingEnabled = true;
            straddlingSignageComboBox.Items.AddRange(new object[] {
            "両建",
            "ヘッジ"});
            straddlingSignageComboBox.Location = new Point(62, 18);
            straddlingSignageComboBox.MaxLength = 16;
            straddlingSignageComboBox.Name = "straddlingSignageComboBox";
            straddlingSignageComboBox.Size = new Size(82, 20);
            straddlingSignageComboBox.TabIndex = 1;

            label19.AutoSize = true;
            label19.Location = new Point(168, 21);
            label19.Name = "label19";
            label19.Size = new Size(31, 12);
            label19.TabIndex = 2;
            label19.Text = "指値:";

            label17.AutoSize = true;
            label17.Location = new Point(9, 21);
            label17.Name = "label17";
            label17.Size = new Size(31, 12);
            label17.TabIndex = 0;
            label17.Text = "両建:";

            label15.AutoSize = true;
            label15.Location = new Point(322, 370);
            label15.Name = "label15";
            label15.Size = new Size(160, 12);
            label15.TabIndex = 15;
            label15.Text = "・注文時のチャートへの矢印描画";

            label14.AutoSize = true;
            label14.Location = new Point(322, 353);
            label14.Name = "label14";
            label14.Size = new Size(153, 12);
            label14.TabIndex = 14;
            label14.Text = "・通貨ペアの自動切り替え機能";

            label13.AutoSize = true;
            label13.Location = new Point(322, 336);
            label13.Name = "label13";
            label13.Size = new Size(118, 12);
            label13.TabIndex = 13;
            label13.Text = "・マジックナンバーの変更";

            label26.AutoSize = true;
            label26.Location = new Point(313, 312);
            label26.Name = "label26";
            label26.Size = new Size(138, 12);
            label26.TabIndex = 12;
            label26.Text = "画面から行うことができます。";

            label5.AutoSize = true;
            label5.Location = new Point(300, 296);
            label5.Name = "label5";
            label5.Size = new Size(238, 12);
            label5.TabIndex = 11;
            label5.Text = "※以下の設定は、MT4のEAのパラーメータ設定の";

            enabledAllPairCheckBox.AutoSize = true;
            enabledAllPairCheckBox.Location = new Point(17, 10);
            enabledAllPairCheckBox.Name = "enabledAllPairCheckBox";
            enabledAllPairCheckBox.Size = new Size(164, 16);
            enabledAllPairCheckBox.TabIndex = 0;
            enabledAllPairCheckBox.Text = "通貨ペアALLを有効にする(&A)";
            enabledAllPairCheckBox.UseVisualStyleBackColor = true;

            includeCommissionCheckBox.AutoSize = true;
            includeCommissionCheckBox.Location = new Point(17, 98);
            includeCommissionCheckBox.Name = "includeCommissionCheckBox";
            includeCommissionCheckBox.Size = new Size(207, 16);
            includeCommissionCheckBox.TabIndex = 4;
            includeCommissionCheckBox.Text = "評価損益の計算に手数料を含める(&C)";
            includeCommissionCheckBox.UseVisualStyleBackColor = true;

            includeSwapCheckBox.AutoSize = true;
            includeSwapCheckBox.Location = new Point(17, 76);
            includeSwapCheckBox.Name = "includeSwapCheckBox";
            includeSwapCheckBox.Size = new Size(204, 16);
            includeSwapCheckBox.TabIndex = 3;
            includeSwapCheckBox.Text = "評価損益の計算にスワップを含める(&S)";
            includeSwapCheckBox.UseVisualStyleBackColor = true;

            resetPairCheckBox.AutoSize = true;
            resetPairCheckBox.Location = new Point(17, 54);
            resetPairCheckBox.Name = "resetPairCheckBox";
            resetPairCheckBox.Size = new Size(246, 16);
            resetPairCheckBox.TabIndex = 2;
            resetPairCheckBox.Text = "MT4を変更したとき通貨ペアを未選択にする(&R)";
            resetPairCheckBox.UseVisualStyleBackColor = true;

            visibleTerminalIDCheckBox.AutoSize = true;
            visibleTerminalIDCheckBox.Checked = true;
            visibleTerminalIDCheckBox.CheckState = CheckState.Checked;
            visibleTerminalIDCheckBox.Location = new Point(17, 32);
            visibleTerminalIDCheckBox.Name = "visibleTerminalIDCheckBox";
            visibleTerminalIDCheckBox.Size = new Size(166, 16);
            visibleTerminalIDCheckBox.TabIndex = 1;
            visibleTerminalIDCheckBox.Text = "MT4のログインIDを表示する(&I)";
            visibleTerminalIDCheckBox.UseVisualStyleBackColor = true;

            // タブ全般
            tabPage3.Controls.Add(groupBox27);
            tabPage3.Controls.Add(groupBox23);
            tabPage3.Controls.Add(groupBox22);
            tabPage3.Controls.Add(groupBox17);
            tabPage3.Controls.Add(groupBox16);
            tabPage3.Controls.Add(groupBox5);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(548, 413);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "全般(2)";
            tabPage3.UseVisualStyleBackColor = true;

            // 背景画像
            groupBox27.Controls.Add(label76);
            groupBox27.Controls.Add(backgroundImageCheckBox);
            groupBox27.Controls.Add(backgroundImagePanel);
            groupBox27.Location = new Point(8, 123);
            groupBox27.Margin = new Padding(1, 2, 1, 2);
            groupBox27.Name = "groupBox27";
            groupBox27.Padding = new Padding(1, 2, 1, 2);
            groupBox27.Size = new Size(534, 56);
            groupBox27.TabIndex = 0;
            groupBox27.TabStop = false;
            groupBox27.Text = "背景画像";

            label76.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label76.AutoSize = true;
            label76.Location = new Point(358, 36);
            label76.Name = "label76";
            label76.Size = new Size(17, 12);
            label76.TabIndex = 2;
            label76.Text = "秒";

            backgroundImageCheckBox.AutoSize = true;
            backgroundImageCheckBox.Location = new Point(8, 17);
            backgroundImageCheckBox.Name = "backgroundImageCheckBox";
            backgroundImageCheckBox.Size = new Size(48, 16);
            backgroundImageCheckBox.TabIndex = 0;
            backgroundImageCheckBox.Text = "有効";
            backgroundImageCheckBox.UseVisualStyleBackColor = true;

            backgroundImagePanel.Controls.Add(backgroundImageChangeSecondsNud);
            backgroundImagePanel.Controls.Add(label78);
            backgroundImagePanel.Controls.Add(label77);
            backgroundImagePanel.Controls.Add(backgroundImageFileSelector);
            backgroundImagePanel.Controls.Add(label64);
            backgroundImagePanel.Controls.Add(backgroundImageOpacityNumericUpDown);
            backgroundImagePanel.Controls.Add(label63);
            backgroundImagePanel.Location = new Point(62, 8);
            backgroundImagePanel.Margin = new Padding(1, 2, 1, 2);
            backgroundImagePanel.Name = "backgroundImagePanel";
            backgroundImagePanel.Size = new Size(470, 46);
            backgroundImagePanel.TabIndex = 1;

            label78.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label78.AutoSize = true;
            label78.Location = new Point(317, 28);
            label78.Name = "label78";
            label78.Size = new Size(114, 12);
            label78.TabIndex = 6;
            label78.Text = "※0秒にすると切替なし";

            label77.AutoSize = true;
            label77.ForeColor = SystemColors.ControlText;
            label77.Location = new Point(1, 28);
            label77.Name = "label77";
            label77.Size = new Size(243, 12);
            label77.TabIndex = 4;
            label77.Text = "画像を複数選択したときの切替時間(0～3600秒):";

            backgroundImageFileSelector.Filter = "画像 ファイル|*.png;*.gif;*.jpg;*.jpeg;*.bmp";
            backgroundImageFileSelector.Location = new Point(3, 2);
            backgroundImageFileSelector.Multiselect = true;
            backgroundImageFileSelector.Name = "backgroundImageFileSelector";
            backgroundImageFileSelector.Path = "";
            backgroundImageFileSelector.Size = new Size(342, 28);
            backgroundImageFileSelector.TabIndex = 0;
            backgroundImageFileSelector.UsingImageButton = true;

            label64.AutoSize = true;
            label64.ForeColor = SystemColors.ControlText;
            label64.Location = new Point(359, 6);
            label64.Name = "label64";
            label64.Size = new Size(43, 12);
            label64.TabIndex = 1;
            label64.Text = "透明度:";

            label63.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label63.AutoSize = true;
            label63.Location = new Point(450, 9);
            label63.Name = "label63";
            label63.Size = new Size(11, 12);
            label63.TabIndex = 3;
            label63.Text = "%";

            // 画面の表示順序
            groupBox23.Controls.Add(listBox);
            groupBox23.Controls.Add(mainDownButton);
            groupBox23.Controls.Add(mainUpButton);
            groupBox23.Location = new Point(8, 265);
            groupBox23.Name = "groupBox23";
            groupBox23.Size = new Size(163, 99);
            groupBox23.TabIndex = 3;
            groupBox23.TabStop = false;
            groupBox23.Text = "画面の表示順序";

            listBox.FormattingEnabled = true;
            listBox.ItemHeight = 12;
            listBox.Items.AddRange(new object[] {
            "通貨ペア",
            "レート情報",
            "全決済",
            "ポジション情報",
            "ロット数"});
            listBox.Location = new Point(8, 19);
            listBox.Name = "listBox";
            listBox.Size = new Size(98, 76);
            listBox.TabIndex = 0;

            mainDownButton.Location = new Point(112, 61);
            mainDownButton.Name = "mainDownButton";
            mainDownButton.Size = new Size(39, 23);
            mainDownButton.TabIndex = 2;
            mainDownButton.Text = "↓";
            mainDownButton.UseVisualStyleBackColor = true;
            mainDownButton.Click += mainDownButton_Click;

            mainUpButton.Location = new Point(112, 34);
            mainUpButton.Name = "mainUpButton";
            mainUpButton.Size = new Size(39, 23);
            mainUpButton.TabIndex = 1;
            mainUpButton.Text = "↑";
            mainUpButton.UseVisualStyleBackColor = true;
            mainUpButton.Click += mainUpButton_Click;

            // 両建、指値、逆指、スプレッドの表示順序
            groupBox22.Controls.Add(checkedListBox);
            groupBox22.Controls.Add(centerDownButton);
            groupBox22.Controls.Add(centerUpButton);
            groupBox22.Location = new Point(190, 274);
            groupBox22.Name = "groupBox22";
            groupBox22.Size = new Size(237, 80);
            groupBox22.TabIndex = 4;
            groupBox22.TabStop = false;
            groupBox22.Text = "両建、指値、逆指、スプレッドの表示順序";

            checkedListBox.FormattingEnabled = true;
            checkedListBox.Items.AddRange(new object[] {
            "両建のチェックボックス",
            "指値のチェックボックス",
            "逆指のチェックボックス",
            "スプレッド"});
            checkedListBox.Location = new Point(6, 15);
            checkedListBox.Name = "checkedListBox";
            checkedListBox.Size = new Size(140, 60);
            checkedListBox.TabIndex = 0;

            centerDownButton.Location = new Point(151, 46);
            centerDownButton.Name = "centerDownButton";
            centerDownButton.Size = new Size(39, 23);
            centerDownButton.TabIndex = 2;
            centerDownButton.Text = "↓";
            centerDownButton.UseVisualStyleBackColor = true;
            centerDownButton.Click += centerDownButton_Click;

            centerUpButton.Location = new Point(151, 19);
            centerUpButton.Name = "centerUpButton";
            centerUpButton.Size = new Size(39, 23);
            centerUpButton.TabIndex = 1;
            centerUpButton.Text = "↑";
            centerUpButton.UseVisualStyleBackColor = true;
            centerUpButton.Click += centerUpButton_Click;

            // レート表示
            groupBox17.Controls.Add(isRateEqualityLargeCheckBox);
            groupBox17.Controls.Add(pictureBox6);
            groupBox17.Controls.Add(pictureBox5);
            groupBox17.Controls.Add(pictureBox4);
            groupBox17.Controls.Add(pictureBox3);
            groupBox17.Controls.Add(rateShowTypeUseThemeRadioButton);
            groupBox17.Controls.Add(pictureBox10);
            groupBox17.Controls.Add(rateShowTypeEmphasis4RadioButton);
            groupBox17.Controls.Add(rateShowTypeEmphasis3RadioButton);
            groupBox17.Controls.Add(rateShowTypeEmphasis2RadioButton);
            groupBox17.Controls.Add(rateShowTypeEmphasis1RadioButton);
            groupBox17.Controls.Add(rateShowTypeEqualityRadioButton);
            groupBox17.Location = new Point(8, 183);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new Size(534, 76);
            groupBox17.TabIndex = 2;
            groupBox17.TabStop = false;
            groupBox17.Text = "レート表示";

            isRateEqualityLargeCheckBox.AutoSize = true;
            isRateEqualityLargeCheckBox.Location = new Point(405, 47);
            isRateEqualityLargeCheckBox.Name = "isRateEqualityLargeCheckBox";
            isRateEqualityLargeCheckBox.Size = new Size(124, 16);
            isRateEqualityLargeCheckBox.TabIndex = 9;
            isRateEqualityLargeCheckBox.Text = "均等表示を拡大する";
            isRateEqualityLargeCheckBox.UseVisualStyleBackColor = true;

            pictureBox6.BorderStyle = BorderStyle.Fixed3D;
            pictureBox6.Image = (Image)resource.GetObject("pictureBox6.Image");
            pictureBox6.Location = new Point(321, 41);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(75, 30);
            pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox6.TabIndex = 3;
            pictureBox6.TabStop = false;

            pictureBox5.BorderStyle = BorderStyle.Fixed3D;
            pictureBox5.Image = (Image)resource.GetObject("pictureBox5.Image");
            pictureBox5.Location = new Point(243, 41);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(75, 30);
            pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox5.TabIndex = 3;
            pictureBox5.TabStop = false;

            pictureBox4.BorderStyle = BorderStyle.Fixed3D;
            pictureBox4.Image = (Image)resource.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(164, 41);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(75, 30);
            pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 3;
            pictureBox4.TabStop = false;

            pictureBox3.BorderStyle = BorderStyle.Fixed3D;
            pictureBox3.Image = (Image)resource.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(92, 41);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(69, 30);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 2;
            pictureBox3.TabStop = false;

            rateShowTypeUseThemeRadioButton.AutoSize = true;
            rateShowTypeUseThemeRadioButton.ForeColor = Color.Red;
            rateShowTypeUseThemeRadioButton.Location = new Point(386, 19);
            rateShowTypeUseThemeRadioButton.Name = "rateShowTypeUseThemeRadioButton";
            rateShowTypeUseThemeRadioButton.Size = new Size(75, 16);
            rateShowTypeUseThemeRadioButton.TabIndex = 8;
            rateShowTypeUseThemeRadioButton.TabStop = true;
            rateShowTypeUseThemeRadioButton.Text = "テーマ使用";
            rateShowTypeUseThemeRadioButton.UseVisualStyleBackColor = true;
            rateShowTypeUseThemeRadioButton.Visible = false;

            pictureBox10.BorderStyle = BorderStyle.Fixed3D;
            pictureBox10.Image = (Image)resource.GetObject("pictureBox10.Image");
            pictureBox10.Location = new Point(7, 41);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(83, 27);
            pictureBox10.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox10.TabIndex = 1;
            pictureBox10.TabStop = false;

            rateShowTypeEmphasis4RadioButton.AutoSize = true;
            rateShowTypeEmphasis4RadioButton.Location = new Point(321, 19);
            rateShowTypeEmphasis4RadioButton.Name = "rateShowTypeEmphasis4RadioButton";
            rateShowTypeEmphasis4RadioButton.Size = new Size(53, 16);
            rateShowTypeEmphasis4RadioButton.TabIndex = 7;
            rateShowTypeEmphasis4RadioButton.TabStop = true;
            rateShowTypeEmphasis4RadioButton.Text = "強調4";
            rateShowTypeEmphasis4RadioButton.UseVisualStyleBackColor = true;

            rateShowTypeEmphasis3RadioButton.AutoSize = true;
            rateShowTypeEmphasis3RadioButton.Location = new Point(243, 19);
            rateShowTypeEmphasis3RadioButton.Name = "rateShowTypeEmphasis3RadioButton";
            rateShowTypeEmphasis3RadioButton.Size = new Size(53, 16);
            rateShowTypeEmphasis3RadioButton.TabIndex = 6;
            rateShowTypeEmphasis3RadioButton.TabStop = true;
            rateShowTypeEmphasis3RadioButton.Text = "強調3";
            rateShowTypeEmphasis3RadioButton.UseVisualStyleBackColor = true;

            rateShowTypeEmphasis2RadioButton.AutoSize = true;
            rateShowTypeEmphasis2RadioButton.Location = new Point(164, 19);
            rateShowTypeEmphasis2RadioButton.Name = "rateShowTypeEmphasis2RadioButton";
            rateShowTypeEmphasis2RadioButton.Size = new Size(53, 16);
            rateShowTypeEmphasis2RadioButton.TabIndex = 5;
            rateShowTypeEmphasis2RadioButton.TabStop = true;
            rateShowTypeEmphasis2RadioButton.Text = "強調2";
            rateShowTypeEmphasis2RadioButton.UseVisualStyleBackColor = true;

            rateShowTypeEmphasis1RadioButton.AutoSize = true;
            rateShowTypeEmphasis1RadioButton.Location = new Point(90, 19); rateShowTypeEmphasis1RadioButton.Name = "rateShowTypeEmphasis1RadioButton";
            rateShowTypeEmphasis1RadioButton.Size = new Size(53, 16);
            rateShowTypeEmphasis1RadioButton.TabIndex = 4;
            rateShowTypeEmphasis1RadioButton.TabStop = true;
            rateShowTypeEmphasis1RadioButton.Text = "強調1";
            rateShowTypeEmphasis1RadioButton.UseVisualStyleBackColor = true;

            rateShowTypeEqualityRadioButton.AutoSize = true;
            rateShowTypeEqualityRadioButton.Location = new Point(5, 19);
            rateShowTypeEqualityRadioButton.Name = "rateShowTypeEqualityRadioButton";
            rateShowTypeEqualityRadioButton.Size = new Size(47, 16);
            rateShowTypeEqualityRadioButton.TabIndex = 2;
            rateShowTypeEqualityRadioButton.TabStop = true;
            rateShowTypeEqualityRadioButton.Text = "均等";
            rateShowTypeEqualityRadioButton.UseVisualStyleBackColor = true;

            // 履歴検索
            groupBox16.Controls.Add(historyViewMaxRowCountNumericUpDown);
            groupBox16.Controls.Add(label32);
            groupBox16.Controls.Add(isHistoryViewColumnCheckBox);
            groupBox16.Location = new Point(8, 369);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new Size(534, 41);
            groupBox16.TabIndex = 5;
            groupBox16.TabStop = false;
            groupBox16.Text = "履歴検索";

            historyViewMaxRowCountNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            historyViewMaxRowCountNumericUpDown.Location = new Point(423, 17);
            historyViewMaxRowCountNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            historyViewMaxRowCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            historyViewMaxRowCountNumericUpDown.Name = "historyViewMaxRowCountNumericUpDown";
            historyViewMaxRowCountNumericUpDown.Size = new Size(54, 19);
            historyViewMaxRowCountNumericUpDown.TabIndex = 2;
            historyViewMaxRowCountNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});

            label32.AutoSize = true;
            label32.Location = new Point(206, 19);
            label32.Name = "label32";
            label32.Size = new Size(215, 12);
            label32.TabIndex = 1;
            label32.Text = "リストに表示する履歴の最大行数(1～1000):";

            isHistoryViewColumnCheckBox.AutoSize = true;
            isHistoryViewColumnCheckBox.Location = new Point(7, 18);
            isHistoryViewColumnCheckBox.Name = "isHistoryViewColumnCheckBox";
            isHistoryViewColumnCheckBox.Size = new Size(187, 16);
            isHistoryViewColumnCheckBox.TabIndex = 0;
            isHistoryViewColumnCheckBox.Text = "終了時に列の幅と位置を保存する";
            isHistoryViewColumnCheckBox.UseVisualStyleBackColor = true;

            // サウンド
            groupBox5.Controls.Add(alertSoundLabel);
            groupBox5.Controls.Add(failureSoundLabel);
            groupBox5.Controls.Add(successSoundLabel);
            groupBox5.Controls.Add(alertSoundNumericUpDown);
            groupBox5.Controls.Add(failureSoundNumericUpDown);
            groupBox5.Controls.Add(successSoundNumericUpDown);
            groupBox5.Controls.Add(label9);
            groupBox5.Controls.Add(isSoundCheckBox);
            groupBox5.Controls.Add(alertSoundButton);
            groupBox5.Controls.Add(failureSoundButton);
            groupBox5.Controls.Add(successSoundButton);
            groupBox5.Controls.Add(alertSoundFileSelector);
            groupBox5.Controls.Add(failureSoundFileSelector);
            groupBox5.Controls.Add(successSoundCheckBox);
            groupBox5.Controls.Add(alertSoundCheckBox);
            groupBox5.Controls.Add(successSoundFileSelector);
            groupBox5.Controls.Add(failureSoundCheckBox);
            groupBox5.Controls.Add(soundVolumeTrackBar);
            groupBox5.Location = new Point(8, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(534, 112);
            groupBox5.TabIndex = 0;
            groupBox5.TabStop = false;
            groupBox5.Text = "サウンド";

            alertSoundLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            alertSoundLabel.AutoSize = true;
            alertSoundLabel.Location = new Point(492, 89);
            alertSoundLabel.Name = "alertSoundLabel";
            alertSoundLabel.Size = new Size(11, 12);
            alertSoundLabel.TabIndex = 16;
            alertSoundLabel.Text = "%";

            failureSoundLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            failureSoundLabel.AutoSize = true;
            failureSoundLabel.Location = new Point(492, 66);
            failureSoundLabel.Name = "failureSoundLabel";
            failureSoundLabel.Size = new Size(11, 12);
            failureSoundLabel.TabIndex = 11;
            failureSoundLabel.Text = "%";

            successSoundLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            successSoundLabel.AutoSize = true;
            successSoundLabel.Location = new Point(492, 43);
            successSoundLabel.Name = "successSoundLabel";
            successSoundLabel.Size = new Size(11, 12);
            successSoundLabel.TabIndex = 6;
            successSoundLabel.Text = "%";

            alertSoundNumericUpDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            alertSoundNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            alertSoundNumericUpDown.Location = new Point(446, 85);
            alertSoundNumericUpDown.Name = "alertSoundNumericUpDown";
            alertSoundNumericUpDown.Size = new Size(45, 19);
            alertSoundNumericUpDown.TabIndex = 15;
            alertSoundNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});

            label9.AutoSize = true;
            label9.Location = new Point(5, 19);
            label9.Name = "label9";
            label9.Size = new Size(48, 12);
            label9.TabIndex = 0;
            label9.Text = "音量(&M):";

            isSoundCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            isSoundCheckBox.AutoSize = true;
            isSoundCheckBox.Location = new Point(479, 15);
            isSoundCheckBox.Name = "isSoundCheckBox";
            isSoundCheckBox.Size = new Size(48, 16);
            isSoundCheckBox.TabIndex = 2;
            isSoundCheckBox.Text = "有効";
            isSoundCheckBox.UseVisualStyleBackColor = true;

            alertSoundButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            alertSoundButton.Image = (Image)resource.GetObject("alertSoundButton.Image");
            alertSoundButton.Location = new Point(506, 83);
            alertSoundButton.Name = "alertSoundButton";
            alertSoundButton.Size = new Size(21, 23);
            alertSoundButton.TabIndex = 17;
            alertSoundButton.UseVisualStyleBackColor = true;
            alertSoundButton.Click += alertSoundButton_Click;

            alertSoundFileSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            alertSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            alertSoundFileSelector.Location = new Point(93, 82);
            alertSoundFileSelector.Multiselect = true;
            alertSoundFileSelector.Name = "alertSoundFileSelector";
            alertSoundFileSelector.Path = "";
            alertSoundFileSelector.Size = new Size(350, 28);
            alertSoundFileSelector.TabIndex = 14;
            alertSoundFileSelector.UsingImageButton = true;

            failureSoundFileSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            failureSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            failureSoundFileSelector.Location = new Point(93, 59);
            failureSoundFileSelector.Multiselect = true;
            failureSoundFileSelector.Name = "failureSoundFileSelector";
            failureSoundFileSelector.Path = "";
            failureSoundFileSelector.Size = new Size(350, 28);
            failureSoundFileSelector.TabIndex = 9;
            failureSoundFileSelector.UsingImageButton = true;

            successSoundCheckBox.AutoSize = true;
            successSoundCheckBox.Location = new Point(7, 41);
            successSoundCheckBox.Name = "successSoundCheckBox";
            successSoundCheckBox.Size = new Size(60, 16);
            successSoundCheckBox.TabIndex = 3;
            successSoundCheckBox.Text = "約定音";
            successSoundCheckBox.UseVisualStyleBackColor = true;

            alertSoundCheckBox.AutoSize = true;
            alertSoundCheckBox.Location = new Point(7, 86);
            alertSoundCheckBox.Name = "alertSoundCheckBox";
            alertSoundCheckBox.Size = new Size(86, 16);
            alertSoundCheckBox.TabIndex = 13;
            alertSoundCheckBox.Text = "レートアラート";
            alertSoundCheckBox.UseVisualStyleBackColor = true;

            successSoundFileSelector.Filter = "オーディオ ファイル|*.wav;*.wma;*.mp3;*.mid;*.midi";
            successSoundFileSelector.Location = new Point(93, 36);
            successSoundFileSelector.Multiselect = true;
            successSoundFileSelector.Name = "successSoundFileSelector";
            successSoundFileSelector.Path = "";
            successSoundFileSelector.Size = new Size(350, 28);
            successSoundFileSelector.TabIndex = 4;
            successSoundFileSelector.UsingImageButton = true;

            failureSoundCheckBox.AutoSize = true;
            failureSoundCheckBox.Location = new Point(7, 63);
            failureSoundCheckBox.Name = "failureSoundCheckBox";
            failureSoundCheckBox.Size = new Size(63, 16);
            failureSoundCheckBox.TabIndex = 8;
            failureSoundCheckBox.Text = "エラー音";
            failureSoundCheckBox.UseVisualStyleBackColor = true;

            // ポジションビュー
            tabPage6.Controls.Add(positionViewPanel);
            tabPage6.Controls.Add(enabledPositionViewCheckBox);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(548, 413);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "ポジションビュー";
            tabPage6.UseVisualStyleBackColor = true;

            positionViewPanel.Controls.Add(isPositionViewLeftCheckBox);
            positionViewPanel.Controls.Add(enabledSelectPairCheckBox);
            positionViewPanel.Controls.Add(positionViewHeaderLongCheckBox);
            positionViewPanel.Controls.Add(realtimeSortCheckBox);
            positionViewPanel.Controls.Add(groupBox20);
            positionViewPanel.Controls.Add(groupBox9);
            positionViewPanel.Controls.Add(positionViewColumnCheckBox);
            positionViewPanel.Controls.Add(label16);
            positionViewPanel.Controls.Add(positionViewTrackBar);
            positionViewPanel.Controls.Add(pictureBox8);
            positionViewPanel.Controls.Add(selectPairPanel);
            positionViewPanel.Location = new Point(19, 28);
            positionViewPanel.Name = "positionViewPanel";
            positionViewPanel.Size = new Size(523, 379);
            positionViewPanel.TabIndex = 1;

            isPositionViewLeftCheckBox.AutoSize = true;
            isPositionViewLeftCheckBox.ForeColor = SystemColors.ControlText;
            isPositionViewLeftCheckBox.Location = new Point(3, 77);
            isPositionViewLeftCheckBox.Name = "isPositionViewLeftCheckBox";
            isPositionViewLeftCheckBox.Size = new Size(180, 16);
            isPositionViewLeftCheckBox.TabIndex = 3;
            isPositionViewLeftCheckBox.Text = "ポジションビューを左側に表示する";
            isPositionViewLeftCheckBox.UseVisualStyleBackColor = true;

            enabledSelectPairCheckBox.AutoSize = true;
            enabledSelectPairCheckBox.Location = new Point(3, 152);
            enabledSelectPairCheckBox.Name = "enabledSelectPairCheckBox";
            enabledSelectPairCheckBox.Size = new Size(447, 16);
            enabledSelectPairCheckBox.TabIndex = 6;
            enabledSelectPairCheckBox.Text = "通貨ペアSELECTを有効にする(SELECTはポジションビューで選択したポジションを表します)";
            enabledSelectPairCheckBox.UseVisualStyleBackColor = true;

            positionViewHeaderLongCheckBox.AutoSize = true;
            positionViewHeaderLongCheckBox.ForeColor = SystemColors.ControlText;
            positionViewHeaderLongCheckBox.Location = new Point(3, 55);
            positionViewHeaderLongCheckBox.Name = "positionViewHeaderLongCheckBox";
            positionViewHeaderLongCheckBox.Size = new Size(167, 16);
            positionViewHeaderLongCheckBox.TabIndex = 2;
            positionViewHeaderLongCheckBox.Text = "列ヘッダーの表示を縦長にする";
            positionViewHeaderLongCheckBox.UseVisualStyleBackColor = true;

            realtimeSortCheckBox.AutoSize = true;
            realtimeSortCheckBox.ForeColor = SystemColors.ControlText;
            realtimeSortCheckBox.Location = new Point(3, 33);
            realtimeSortCheckBox.Name = "realtimeSortCheckBox";
            realtimeSortCheckBox.Size = new Size(220, 16);
            realtimeSortCheckBox.TabIndex = 1;
            realtimeSortCheckBox.Text = "リアルタイムにソートしてデータを並べ替える";
            realtimeSortCheckBox.UseVisualStyleBackColor = true;

            groupBox20.Controls.Add(positionViewBlackRadioButton);
            groupBox20.Controls.Add(positionViewWhiteRadioButton);
            groupBox20.Controls.Add(positionViewUseThemeRadioButton);
            groupBox20.Location = new Point(3, 209);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new Size(321, 49);
            groupBox20.TabIndex = 8;
            groupBox20.TabStop = false;
            groupBox20.Text = "ポジションビューの配色";

            positionViewBlackRadioButton.AutoSize = true;
            positionViewBlackRadioButton.Location = new Point(231, 18);
            positionViewBlackRadioButton.Name = "positionViewBlackRadioButton";
            positionViewBlackRadioButton.Size = new Size(57, 16);
            positionViewBlackRadioButton.TabIndex = 2;
            positionViewBlackRadioButton.TabStop = true;
            positionViewBlackRadioButton.Text = "暗い色";
            positionViewBlackRadioButton.UseVisualStyleBackColor = true;

            positionViewWhiteRadioButton.AutoSize = true;
            positionViewWhiteRadioButton.Location = new Point(144, 18);
            positionViewWhiteRadioButton.Name = "positionViewWhiteRadioButton";
            positionViewWhiteRadioButton.Size = new Size(66, 16);
            positionViewWhiteRadioButton.TabIndex = 1;
            positionViewWhiteRadioButton.TabStop = true;
            positionViewWhiteRadioButton.Text = "明るい色";
            positionViewWhiteRadioButton.UseVisualStyleBackColor = true;

            positionViewUseThemeRadioButton.AutoSize = true;
            positionViewUseThemeRadioButton.Location = new Point(6, 18);
            positionViewUseThemeRadioButton.Name = "positionViewUseThemeRadioButton";
            positionViewUseThemeRadioButton.Size = new Size(118, 16);
            positionViewUseThemeRadioButton.TabIndex = 0;
            positionViewUseThemeRadioButton.TabStop = true;
            positionViewUseThemeRadioButton.Text = "テーマの設定を使用";
            positionViewUseThemeRadioButton.UseVisualStyleBackColor = true;

            groupBox9.Controls.Add(label33);
            groupBox9.Controls.Add(label6);
            groupBox9.Controls.Add(visibleTrailingLimitPanelCheckBox);
            groupBox9.Controls.Add(visibleTrailingStopPanelCheckBox);
            groupBox9.Location = new Point(3, 268);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(488, 108);
            groupBox9.TabIndex = 9;
            groupBox9.TabStop = false;
            groupBox9.Text = "トレール";

            label33.AutoSize = true;
            label33.Location = new Point(29, 88);
            label33.Name = "label33";
            label33.Size = new Size(222, 12);
            label33.TabIndex = 3;
            label33.Text = "両方のトレールを同時に使用しないでください。";

            label6.AutoSize = true;
            label6.Location = new Point(17, 70);
            label6.Name = "label6";
            label6.Size = new Size(442, 12);
            label6.TabIndex = 2;
            label6.Text = "※「MT4スピード注文のトレール」は「MT4標準のトレール」とは異なる機能として実装してます。";

            visibleTrailingLimitPanelCheckBox.AutoSize = true;
            visibleTrailingLimitPanelCheckBox.Location = new Point(17, 23);
            visibleTrailingLimitPanelCheckBox.Name = "visibleTrailingLimitPanelCheckBox";
            visibleTrailingLimitPanelCheckBox.Size = new Size(203, 16);
            visibleTrailingLimitPanelCheckBox.TabIndex = 0;
            visibleTrailingLimitPanelCheckBox.Text = "「トレーリングリミットの設定」を表示する";
            visibleTrailingLimitPanelCheckBox.UseVisualStyleBackColor = true;

            visibleTrailingStopPanelCheckBox.AutoSize = true;
            visibleTrailingStopPanelCheckBox.Location = new Point(17, 45);
            visibleTrailingStopPanelCheckBox.Name = "visibleTrailingStopPanelCheckBox";
            visibleTrailingStopPanelCheckBox.Size = new Size(207, 16);
            visibleTrailingStopPanelCheckBox.TabIndex = 1;
            visibleTrailingStopPanelCheckBox.Text = "「トレーリングストップの設定」を表示する";
            visibleTrailingStopPanelCheckBox.UseVisualStyleBackColor = true;

            positionViewColumnCheckBox.AutoSize = true;
            positionViewColumnCheckBox.Location = new Point(3, 11);
            positionViewColumnCheckBox.Name = "positionViewColumnCheckBox";
            positionViewColumnCheckBox.Size = new Size(187, 16);
            positionViewColumnCheckBox.TabIndex = 0;
            positionViewColumnCheckBox.Text = "終了時に列の幅と位置を保存する";
            positionViewColumnCheckBox.UseVisualStyleBackColor = true;

            label16.AutoSize = true;
            label16.Location = new Point(1, 108);
            label16.Name = "label16";
            label16.Size = new Size(31, 12);
            label16.TabIndex = 4;
            label16.Text = "横幅:";

            positionViewTrackBar.LargeChange = 10;
            positionViewTrackBar.Location = new Point(31, 103);
            positionViewTrackBar.Maximum = 50;
            positionViewTrackBar.Minimum = -10;
            positionViewTrackBar.Name = "positionViewTrackBar";
            positionViewTrackBar.Size = new Size(222, 45);
            positionViewTrackBar.TabIndex = 5;
            positionViewTrackBar.TickStyle = TickStyle.None;
            positionViewTrackBar.Scroll += positionViewTrackBar_Scroll;

            pictureBox8.Image = (Image)resource.GetObject("pictureBox8.Image");
            pictureBox8.InitialImage = null;
            pictureBox8.Location = new Point(269, 3);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(226, 114);
            pictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox8.TabIndex = 23;
            pictureBox8.TabStop = false;

            selectPairPanel.Controls.Add(enabledSelectStraddlingCheckBox);
            selectPairPanel.Controls.Add(enabledSelectDotenCheckBox);
            selectPairPanel.Controls.Add(enabledSelectCloseAllCheckBox);
            selectPairPanel.Controls.Add(enabledSelectBidAskCheckBox);
            selectPairPanel.Location = new Point(22, 170);
            selectPairPanel.Name = "selectPairPanel";
            selectPairPanel.Size = new Size(469, 29);
            selectPairPanel.TabIndex = 7;

            enabledSelectStraddlingCheckBox.AutoSize = true;
            enabledSelectStraddlingCheckBox.ForeColor = Color.Red;
            enabledSelectStraddlingCheckBox.Location = new Point(280, 5);
            enabledSelectStraddlingCheckBox.Name = "enabledSelectStraddlingCheckBox";
            enabledSelectStraddlingCheckBox.Size = new Size(48, 16);
            enabledSelectStraddlingCheckBox.TabIndex = 4;
            enabledSelectStraddlingCheckBox.Text = "両建";
            enabledSelectStraddlingCheckBox.UseVisualStyleBackColor = true;
            enabledSelectStraddlingCheckBox.Visible = false;

            enabledSelectDotenCheckBox.AutoSize = true;
            enabledSelectDotenCheckBox.Location = new Point(210, 4);
            enabledSelectDotenCheckBox.Name = "enabledSelectDotenCheckBox";
            enabledSelectDotenCheckBox.Size = new Size(51, 16);
            enabledSelectDotenCheckBox.TabIndex = 3;
            enabledSelectDotenCheckBox.Text = "ドテン";
            enabledSelectDotenCheckBox.UseVisualStyleBackColor = true;

            enabledSelectCloseAllCheckBox.AutoSize = true;
            enabledSelectCloseAllCheckBox.Location = new Point(128, 4);
            enabledSelectCloseAllCheckBox.Name = "enabledSelectCloseAllCheckBox";
            enabledSelectCloseAllCheckBox.Size = new Size(60, 16);
            enabledSelectCloseAllCheckBox.TabIndex = 2;
            enabledSelectCloseAllCheckBox.Text = "全決済";
            enabledSelectCloseAllCheckBox.UseVisualStyleBackColor = true;

            enabledSelectBidAskCheckBox.AutoSize = true;
            enabledSelectBidAskCheckBox.Location = new Point(12, 4);
            enabledSelectBidAskCheckBox.Name = "enabledSelectBidAskCheckBox";
            enabledSelectBidAskCheckBox.Size = new Size(104, 16);
            enabledSelectBidAskCheckBox.TabIndex = 1;
            enabledSelectBidAskCheckBox.Text = "売注文、買注文";
            enabledSelectBidAskCheckBox.UseVisualStyleBackColor = true;

            enabledPositionViewCheckBox.AutoSize = true;
            enabledPositionViewCheckBox.Location = new Point(6, 6);
            enabledPositionViewCheckBox.Name = "enabledPositionViewCheckBox";
            enabledPositionViewCheckBox.Size = new Size(299, 16);
            enabledPositionViewCheckBox.TabIndex = 0;
            enabledPositionViewCheckBox.Text = "ポジションビュー(ポジション一覧の表示リスト)を有効にする。";
            enabledPositionViewCheckBox.UseVisualStyleBackColor = true;

            // 拡張機能
            tabPage5.Controls.Add(extensionPanel);
            tabPage5.Controls.Add(enabledExtensionCheckBox);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(548, 413);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "拡張機能";
            tabPage5.UseVisualStyleBackColor = true;

            extensionPanel.Controls.Add(groupBox18);
            extensionPanel.Controls.Add(groupBox6);
            extensionPanel.Controls.Add(label4);
            extensionPanel.Controls.Add(label1);
            extensionPanel.Controls.Add(TemplateButton);
            extensionPanel.Controls.Add(templateComboBox);
            extensionPanel.Controls.Add(pictureBox7);
            extensionPanel.Location = new Point(6, 23);
            extensionPanel.Name = "extensionPanel";
            extensionPanel.Size = new Size(536, 420);
            extensionPanel.TabIndex = 0;

            // 拡張領域(メイン)
            groupBox18.Controls.Add(extensionPanel1);
            groupBox18.Controls.Add(extensionPanel2);
            groupBox18.Controls.Add(extensionPanel9);
            groupBox18.Controls.Add(extensionPanel5);
            groupBox18.Controls.Add(extensionPanel10);
            groupBox18.Controls.Add(extensionPanel3);
            groupBox18.Controls.Add(extensionPanel16);
            groupBox18.Controls.Add(extensionPanel13);
            groupBox18.Controls.Add(extensionPanel8);
            groupBox18.Controls.Add(extensionPanel6);
            groupBox18.Controls.Add(extensionPanel15);
            groupBox18.Controls.Add(extensionPanel11);
            groupBox18.Controls.Add(extensionPanel12);
            groupBox18.Controls.Add(extensionPanel4);
            groupBox18.Controls.Add(extensionPanel7);
            groupBox18.Controls.Add(extensionPanel14);
            groupBox18.Location = new Point(6, 168);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new Size(530, 194);
            groupBox18.TabIndex = 5;
            groupBox18.TabStop = false;
            groupBox18.Text = "拡張領域(メイン)";

            extensionPanel1.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel1.Location = new Point(14, 14);
            extensionPanel1.Name = "extensionPanel1";
            extensionPanel1.Size = new Size(240, 22);
            extensionPanel1.TabIndex = 0;

            extensionPanel2.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel2.Location = new Point(278, 14);
            extensionPanel2.Name = "extensionPanel2";
            extensionPanel2.Size = new Size(240, 22);
            extensionPanel2.TabIndex = 1;

            extensionPanel9.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel9.Location = new Point(14, 102);
            extensionPanel9.Name = "extensionPanel9";
            extensionPanel9.Size = new Size(240, 22);
            extensionPanel9.TabIndex = 8;

            extensionPanel5.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel5.Location = new Point(14, 58);
            extensionPanel5.Name = "extensionPanel5";
            extensionPanel5.Size = new Size(240, 22);
            extensionPanel5.TabIndex = 4;

            extensionPanel10.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel10.Location = new Point(278, 102);
            extensionPanel10.Name = "extensionPanel10";
            extensionPanel10.Size = new Size(240, 22);
            extensionPanel10.TabIndex = 9;

            extensionPanel3.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel3.Location = new Point(14, 36);
            extensionPanel3.Name = "extensionPanel3";
            extensionPanel3.Size = new Size(240, 22);
            extensionPanel3.TabIndex = 2;

            extensionPanel16.ExtensionItem = new ExtensionItem() { Focusable = false, ExtensionType = ExtensionType.Label, Text = "", TimeZone = "", VisibleCheckBox = false, VisibleNumericSpin = false, WarningSeconds = 0, RateAlertType = "買", RateAlertValue = double.MinValue, Title = "", Enabled = false, AllowEnabled = true, FontSize = 12, EnabledTitleChange = false, IgnoreCheckBox = false, SendTerminal = true, Content = "", DefaultContent = "", Name = "", IsCommunication = true, AllowNumericWheel = true, NumericMaximum = 1000, NumericMinimum = -1000, NumericIncrement = 1, NumericWheelIncrement = 1, ReverseEnabled = false };
            extensionPanel16.Location = new Point(278, 168);
            extensionPanel16.Name = "extensionPanel16";
            extensionPanel16.Size = new Size(240, 22);
            extensionPanel16.TabIndex = 15;
        }
    }
}
