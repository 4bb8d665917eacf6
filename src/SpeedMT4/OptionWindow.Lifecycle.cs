/*
 * Builds the options dialog and moves its settings in and out. The constructor fills the lookup
 * lists and combo boxes once, and Load then reads the configuration file into the controls before
 * attaching events. DevMode decides which theme entries, signage entries and tab pages appear. OK
 * closes the dialog only when Apply succeeds, and closing by any route stores the window position
 * in Global.OptionWindowInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
	public partial class OptionWindow : Form
	{
		/// <summary>
		/// Lists that let the rest of the class reach numbered controls by index, so index 0 is the
		/// control ending in 1.
		/// </summary>
		List<TextBox> _pairTextBoxList = null;
		List<TextBox> _lotTextBoxList = null;
		List<CheckBox> _visibleLotPanelCheckBoxList = null;
		/// <summary>
		/// Holds 37 entries in a fixed layout: indexes 0 to 15 are extensionPanel1 to 16, 16 to 31
		/// are null, and 32 to 36 are extensionPanelS1 to S5.
		/// </summary>
		List<ExtensionPanel> _extensionPanelList = null;

		private System.ComponentModel.IContainer components = null;

		public OptionWindow()
		{
			// The designer controls must exist before InitializeControl, because it reads them
			// into the lists and fills their items.
			InitializeComponent();
			InitializeControl();
		}

		void InitializeControl()
		{
			_pairTextBoxList = new List<TextBox>();
			_pairTextBoxList.Add(pairTextBox1);
			_pairTextBoxList.Add(pairTextBox2);
			_pairTextBoxList.Add(pairTextBox3);
			_pairTextBoxList.Add(pairTextBox4);
			_pairTextBoxList.Add(pairTextBox5);
			_pairTextBoxList.Add(pairTextBox6);

			_lotTextBoxList = new List<TextBox>();
			_lotTextBoxList.Add(lotTextBox1);
			_lotTextBoxList.Add(lotTextBox2);
			_lotTextBoxList.Add(lotTextBox3);
			_lotTextBoxList.Add(lotTextBox4);
			_lotTextBoxList.Add(lotTextBox5);
			_lotTextBoxList.Add(lotTextBox6);
			_lotTextBoxList.Add(lotTextBox7);
			_lotTextBoxList.Add(lotTextBox8);
			_lotTextBoxList.Add(lotTextBox9);

			_visibleLotPanelCheckBoxList = new List<CheckBox>();
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox1);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox2);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox3);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox4);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox5);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox6);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox7);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox8);
			_visibleLotPanelCheckBoxList.Add(visibleLotPanelCheckBox9);

			_extensionPanelList = new List<ExtensionPanel>();
			_extensionPanelList.Add(extensionPanel1);
			_extensionPanelList.Add(extensionPanel2);
			_extensionPanelList.Add(extensionPanel3);
			_extensionPanelList.Add(extensionPanel4);
			_extensionPanelList.Add(extensionPanel5);
			_extensionPanelList.Add(extensionPanel6);
			_extensionPanelList.Add(extensionPanel7);
			_extensionPanelList.Add(extensionPanel8);
			_extensionPanelList.Add(extensionPanel9);
			_extensionPanelList.Add(extensionPanel10);
			_extensionPanelList.Add(extensionPanel11);
			_extensionPanelList.Add(extensionPanel12);
			_extensionPanelList.Add(extensionPanel13);
			_extensionPanelList.Add(extensionPanel14);
			_extensionPanelList.Add(extensionPanel15);
			_extensionPanelList.Add(extensionPanel16);

			// These sixteen nulls are placeholders, so extensionPanelS1 lands at index 32. Code
			// that indexes this list must skip null entries.
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);

			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			
			_extensionPanelList.Add(null);

			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);
			_extensionPanelList.Add(null);

			_extensionPanelList.Add(extensionPanelS1);

			_extensionPanelList.Add(extensionPanelS2);
			_extensionPanelList.Add(extensionPanelS3);
			_extensionPanelList.Add(extensionPanelS4);
			_extensionPanelList.Add(extensionPanelS5);

			SetExtensionPanelComboBox();

			//テンプレートコンボボックス
			CreateTemplateComboBox();

			//テーマコンボボックス
			themeComboBox.Items.Clear();
			foreach (WindowTheme item in EnumHelper.GetValues<WindowTheme>())
			{
				string getTextResult = EnumHelper.GetText(item);
				// Outside DevMode, this one theme name is left out of the list. The DevMode branch
				// below rebuilds the list with it included.
				if (getTextResult == "プリズム")
				{
					continue;
				}

				themeComboBox.Items.Add(getTextResult);
			}

			//レートが上下したときの矢印の表示モードコンボボックス
			rateChangeArrowComboBox.Items.Clear();
			foreach (RateChangeMode item in EnumHelper.GetValues<RateChangeMode>())
			{
				string getTextResult = EnumHelper.GetText(item);
				// Enum texts that contain the "{Hidden}" marker are kept out of the combo box, so
				// item positions may not match enum values.
				if (getTextResult.Contains("{Hidden}"))
				{
					continue;
				}

				rateChangeArrowComboBox.Items.Add(getTextResult);
			}


			//レートが上下したときの点滅モードコンボボックス
			rateChangeFlashingComboBox.Items.Clear();
			foreach (RateChangeMode item in EnumHelper.GetValues<RateChangeMode>())
			{
				string getTextResult = EnumHelper.GetText(item);
				if (getTextResult.Contains("{Hidden}"))
				{
					continue;
				}

				rateChangeFlashingComboBox.Items.Add(getTextResult);
			}


			//＋をつけて表示モードコンボボックス
			showPlusComboBox.Items.Clear();
			foreach (ShowPlusMode item in EnumHelper.GetValues<ShowPlusMode>())
			{
				string getTextResult = EnumHelper.GetText(item);
				if (getTextResult.Contains("{Hidden}"))
				{
					continue;
				}

				showPlusComboBox.Items.Add(getTextResult);
			}


			// Each of the four button combos gets the same 16 entries, in indexes 0 to 15. The
			// order here sets which index stands for which OrderButtonType.
			var pushButtonComboBoxList = new List<ComboBox> { leftButtonComboBox, secondButtonComboBox, firstButtonComboBox, rightButtonComboBox };
			foreach (var item in pushButtonComboBoxList)
			{
				item.Items.Clear();
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Nothing));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.CloseAll));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Doten));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Straddling));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.DoubleUp));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.TsuigekiNanpin));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Tsuigeki));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Nanpin));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Omakase));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.AllClose));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.QuickClose));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.StraddlingClose));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.QuickDoten));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.QuickAllClose));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Rikaku));
				item.Items.Add(EnumHelper.GetText(OrderButtonType.Songiri));
			}

			// Only the left combo gets BidCloseAll and only the right combo gets AskCloseAll, each
			// at index 16, so the four combos end up with different item counts.
			leftButtonComboBox.Items.Add(EnumHelper.GetText(OrderButtonType.BidCloseAll));
			rightButtonComboBox.Items.Add(EnumHelper.GetText(OrderButtonType.AskCloseAll));

			if (Global.Configuration.DevMode)
			{
				rateShowTypeUseThemeRadioButton.Visible = true;
				visibleLotPanelCheckBox.Visible = true;

				// Inserting at index 0 moves every existing signage item up by one, but only in
				// DevMode.
				bidSignageComboBox.Items.Insert(0, "[テーマ使用]");
				askSignageComboBox.Items.Insert(0, "[テーマ使用]");
				bidPositionSignageComboBox.Items.Insert(0, "[テーマ使用]");
				askPositionSignageComboBox.Items.Insert(0, "[テーマ使用]");

				//テーマコンボボックス
				themeComboBox.Items.Clear();
				// Clears the filtered theme list built above and adds every WindowTheme text with
				// no exclusions.
				foreach (WindowTheme item in EnumHelper.GetValues<WindowTheme>())
				{
					string getTextResult = EnumHelper.GetText(item);
					themeComboBox.Items.Add(getTextResult);
				}

				themeLabel.ForeColor = Color.Red;
				bidSignageLabel.ForeColor = Color.Red;
				askSignageLabel.ForeColor = Color.Red;
				bidPositionSignageLabel.ForeColor = Color.Red;
				askPositionSignageLabel.ForeColor = Color.Red;
				enabledSelectStraddlingCheckBox.Visible = true;
			}
			else
			{
				// Outside DevMode, tabPage8 is removed from the tab control and is never shown.
				tabControl1.Controls.Remove(tabPage8);
			}


			// Starts timer1 as soon as construction finishes, before Load runs.
			timer1.Enabled = true;
		}

		private void OptionWindow_Load(object sender, EventArgs e)
		{
			try
			{
				// Reloads the settings file so the dialog shows saved values and not a shared
				// in-memory copy.
				_config = Configuration.FromFile(Global.Configuration.FilePath, true);
				// When IsWindowInfo is set, the main window's current extension and window state
				// overwrite the values just loaded from file, before any control is filled.
				if (Global.Configuration.IsWindowInfo)
				{
					Global.MainWindow.ExtensionToConfig(_config);
					Global.MainWindow.WindowToConfig(_config);
				}

				// SetEvent runs only after ToControls and SetControls, so the controls hold the
				// loaded values before the handlers are attached.
				ToControls(_config);
				SetControls();
				SetEvent();
				SetComboBoxEnabled();
				// The flag is inverted, so the random button is refreshed with true when
				// IsHiddenReverseMode is false.
				RefleshRandomButton(!_config.IsHiddenReverseMode);

				// Values at or below -1000000 on either axis are treated as having no stored
				// position, and the form keeps its default location.
				if (Global.Configuration.IsWindowPosition && Global.Configuration.IsOptionWindowPosition && Global.OptionWindowInfo.Top > -1000000 && Global.OptionWindowInfo.Left > -1000000)
				{
					this.Left = (int)Global.OptionWindowInfo.Left;
					this.Top = (int)Global.OptionWindowInfo.Top;
				}
			}
			catch (Exception ex)
			{
				// The error is reported with the full exception text, and the form stays open with
				// whatever controls were filled before the failure.
				MessageBox.Show("ウィンドウの初期化に失敗しました。" + Environment.NewLine + Environment.NewLine + ex.ToString(),
					"", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void SetControls()
		{
			// The sound checkbox is visible only while it is unchecked, as loaded from the
			// configuration.
			isSoundCheckBox.Visible = !isSoundCheckBox.Checked; 
			SetSoundVolumeToolTip();
			SetRateIntervalToolTip();
			SetPositionViewToolTip();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// When Apply returns false, DialogResult is left unset and the dialog stays open so
			// the user can correct input.
			if (!Apply())
			{
				return;
			}
			DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// FormClosed fires for OK, Cancel and the title-bar close alike, so the position is saved
		/// on every close.
		/// </summary>
		private void OptionWindow_FormClosed(object sender, FormClosedEventArgs e)
		{
			//ウィンドウ位置保存
			SaveWindowPosition();
		}

		void SaveWindowPosition()
		{
			// The position is stored only when both window-position flags are on. The next Load
			// reads these values back through the same flags.
			if (Global.Configuration.IsWindowPosition && Global.Configuration.IsOptionWindowPosition)
			{
				Global.OptionWindowInfo.Left = this.Left;
				Global.OptionWindowInfo.Top = this.Top;
			}
		}
	}
}
