/*
 * Declares the controls of a Windows Forms dialog as private fields: buttons, check boxes, radio
 * buttons, numeric spinners, combo boxes, track bars, text boxes, list boxes, picture boxes, tab
 * pages, group boxes, panels, one timer, one tool tip, and many FileSelector and ExtensionPanel
 * instances. All of them are instance state of one form object, shared by every method of the
 * class. Being reference fields, they start as null, so they must be assigned before anything
 * reads or fills them, or a NullReferenceException follows. Declaration order has no effect on
 * layout, tab order or which page shows.
 */
namespace GarroNix.SpeedMT4 {
	using System.Windows.Forms;
	using System.Xml.XPath;
	using GarroNix.Commons;

	/// <summary>
	/// オプション画面
	/// </summary>
	public partial class OptionWindow : Form {

		#region 変数
		/// <summary>設定</summary>
		private Configuration _config;

		#endregion

		/// <summary>
		/// A Button whose DialogResult property is set closes a form shown with ShowDialog and
		/// hands that value back to the caller. If the form's AcceptButton points at this button,
		/// pressing Enter clicks it as well.
		/// </summary>
		private System.Windows.Forms.Button okButton;
		/// <summary>
		/// When the form's CancelButton refers to this button, Esc clicks it. A DialogResult of
		/// Cancel on it ends a modal ShowDialog with that result without any further handler code.
		/// </summary>
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// One ToolTip component serves many controls. Text is attached per control with SetToolTip
		/// and read back with GetToolTip, so this single field can carry the hints for any number
		/// of controls on the form.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button resetButton;
		/// <summary>
		/// The Windows Forms Timer raises Tick on the UI thread, so its handler may touch these
		/// controls directly without Invoke. Interval is an int in milliseconds and must be at
		/// least 1. The full type name keeps it unambiguous even if a using for System.Threading or
		/// System.Timers, which also define a Timer, is added.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Tab pages are declared out of number order. The order the user sees comes from the
		/// TabControl's TabPages collection, so renumbering or moving these fields changes nothing
		/// on screen.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.GroupBox groupBox14;
		/// <summary>
		/// Radio buttons with AutoCheck on that share one parent container form a group: checking
		/// one unchecks the others. Reading the choice means testing which of the three is Checked.
		/// Code can set all three to false, so reading code needs a case for none.
		/// </summary>
		private System.Windows.Forms.RadioButton numberSeparatorSpaceRadioButton;
		private System.Windows.Forms.RadioButton numberSeparatorCommaRadioButton;
		private System.Windows.Forms.RadioButton numberSeparatorNothingRadioButton;
		private System.Windows.Forms.GroupBox groupBox13;
		/// <summary>
		/// Setting Enabled to false on a Panel disables every child control inside it but keeps
		/// their Checked and Value states. Values read from the children therefore still reflect
		/// the earlier choice while the panel is off.
		/// </summary>
		private System.Windows.Forms.Panel shortcutPanel;
		private System.Windows.Forms.CheckBox enabledShortcutCloseCheckBox;
		private System.Windows.Forms.CheckBox enabledShortcutLotCheckBox;
		private System.Windows.Forms.CheckBox enabledShortcutOpenCheckBox;
		private System.Windows.Forms.CheckBox enabledShortcutCheckBox;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label23;
		/// <summary>
		/// A ComboBox reports SelectedIndex -1 and SelectedItem null when nothing is chosen.
		/// Assigning any index other than -1 outside 0 to Items.Count - 1 throws
		/// ArgumentOutOfRangeException. With three items, index 3 fails, while -1 clears the
		/// choice.
		/// </summary>
		private System.Windows.Forms.ComboBox trailingStopSignageComboBox;
		private System.Windows.Forms.ComboBox stopSignageComboBox;
		private System.Windows.Forms.ComboBox spreadSignageComboBox;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox trailingLimitSignageComboBox;
		private System.Windows.Forms.ComboBox limitSignageComboBox;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox straddlingSignageComboBox;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// CheckBox.Checked is a plain bool. It reads true both for Checked and, on a three-state
		/// box, for Indeterminate, so CheckState is the property to read when the middle state
		/// matters.
		/// </summary>
		private System.Windows.Forms.CheckBox enabledAllPairCheckBox;
		private System.Windows.Forms.CheckBox includeCommissionCheckBox;
		private System.Windows.Forms.CheckBox includeSwapCheckBox;
		private System.Windows.Forms.CheckBox resetPairCheckBox;
		private System.Windows.Forms.CheckBox visibleTerminalIDCheckBox;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label failureSoundLabel;
		private System.Windows.Forms.Label successSoundLabel;
		/// <summary>
		/// NumericUpDown.Value is a decimal that must stay within Minimum and Maximum. Assigning a
		/// value outside that range throws ArgumentOutOfRangeException rather than clamping, so a
		/// stored number has to be clamped before it is loaded into the control.
		/// </summary>
		private System.Windows.Forms.NumericUpDown failureSoundNumericUpDown;
		private System.Windows.Forms.NumericUpDown successSoundNumericUpDown;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox isSoundCheckBox;
		private System.Windows.Forms.Button failureSoundButton;
		private System.Windows.Forms.Button successSoundButton;
		/// <summary>
		/// FileSelector lives in GarroNix.Commons.Forms. The using for GarroNix.Commons imports
		/// only that namespace's own types, not its nested Forms namespace, so the name is
		/// qualified here.
		/// </summary>
		private GarroNix.Commons.Forms.FileSelector failureSoundFileSelector;
		private System.Windows.Forms.CheckBox successSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector successSoundFileSelector;
		private System.Windows.Forms.CheckBox failureSoundCheckBox;
		/// <summary>
		/// TrackBar.Value is an int bounded by Minimum and Maximum, and setting it outside that
		/// range throws ArgumentOutOfRangeException. With a range of 0 to 100, loading 120 fails
		/// instead of sticking at 100.
		/// </summary>
		private System.Windows.Forms.TrackBar soundVolumeTrackBar;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Panel positionViewPanel;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.CheckBox visibleTrailingLimitPanelCheckBox;
		private System.Windows.Forms.CheckBox visibleTrailingStopPanelCheckBox;
		private System.Windows.Forms.CheckBox positionViewColumnCheckBox;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// TrackBar raises ValueChanged both when the user drags the thumb and when code assigns
		/// Value, but Scroll only for user movement. Loading a saved value therefore runs any
		/// ValueChanged handler just as a user change would.
		/// </summary>
		private System.Windows.Forms.TrackBar positionViewTrackBar;
		private System.Windows.Forms.CheckBox enabledPositionViewCheckBox;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Panel extensionPanel;
		private System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// Five ExtensionPanel fields carry the S suffix, S1 to S5, with S4 and S5 declared further
		/// down among later controls. A loop over them has to list all five by name.
		/// </summary>
		private ExtensionPanel extensionPanelS3;
		private ExtensionPanel extensionPanelS2;
		private System.Windows.Forms.Label label2;
		private ExtensionPanel extensionPanelS1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button TemplateButton;
		/// <summary>
		/// With DropDownStyle set to DropDown, a ComboBox also accepts typed text. Text may then
		/// hold a string that matches no item while SelectedIndex stays -1; DropDownList restricts
		/// input to the items.
		/// </summary>
		private System.Windows.Forms.ComboBox templateComboBox;
		/// <summary>
		/// Sixteen numbered ExtensionPanel fields, 1 to 16, are declared in scrambled order.
		/// Nothing here ties a field's position to its number, so code that addresses them by
		/// number has to map each one by name.
		/// </summary>
		private ExtensionPanel extensionPanel16;
		private ExtensionPanel extensionPanel8;
		private ExtensionPanel extensionPanel15;
		private ExtensionPanel extensionPanel12;
		private ExtensionPanel extensionPanel7;
		private ExtensionPanel extensionPanel14;
		private ExtensionPanel extensionPanel4;
		private ExtensionPanel extensionPanel11;
		private ExtensionPanel extensionPanel6;
		private ExtensionPanel extensionPanel13;
		private ExtensionPanel extensionPanel3;
		private ExtensionPanel extensionPanel10;
		private ExtensionPanel extensionPanel5;
		private ExtensionPanel extensionPanel9;
		private ExtensionPanel extensionPanel2;
		private ExtensionPanel extensionPanel1;
		private System.Windows.Forms.CheckBox enabledExtensionCheckBox;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox visiblePairPanelCheckBox2;
		private System.Windows.Forms.CheckBox visiblePairPanelCheckBox1;
		/// <summary>
		/// There are six pair text boxes, numbered 1 to 6. TextBox.Text returns an empty string
		/// rather than null, even after null is assigned, so reading code only has to test for
		/// empty or whitespace entries.
		/// </summary>
		private System.Windows.Forms.TextBox pairTextBox6;
		private System.Windows.Forms.TextBox pairTextBox5;
		private System.Windows.Forms.TextBox pairTextBox3;
		private System.Windows.Forms.TextBox pairTextBox4;
		private System.Windows.Forms.TextBox pairTextBox2;
		private System.Windows.Forms.TextBox pairTextBox1;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Lot entries arrive as text and must be parsed. decimal.TryParse uses the current culture
		/// by default, so "0.1" parses as one tenth under an English culture but fails or misreads
		/// under one whose decimal separator is a comma. There are nine lot boxes; lotTextBox9 is
		/// declared further down.
		/// </summary>
		private System.Windows.Forms.TextBox lotTextBox8;
		private System.Windows.Forms.TextBox lotTextBox4;
		private System.Windows.Forms.TextBox lotTextBox7;
		private System.Windows.Forms.TextBox lotTextBox3;
		private System.Windows.Forms.TextBox lotTextBox6;
		private System.Windows.Forms.TextBox lotTextBox2;
		private System.Windows.Forms.TextBox lotTextBox5;
		private System.Windows.Forms.TextBox lotTextBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.CheckBox disablePairChangeCheckBox;
		private System.Windows.Forms.CheckBox UseTerminalPairCheckBox;
		private System.Windows.Forms.GroupBox groupBox11;
		/// <summary>
		/// Converting this decimal Value to an int needs an explicit cast, which drops the fraction
		/// toward zero: 2.7 becomes 2, and -2.7 becomes -2.
		/// </summary>
		private System.Windows.Forms.NumericUpDown showFlashingNumericUpDown;
		private System.Windows.Forms.Label showFlashingLabel;
		private System.Windows.Forms.ComboBox rateChangeFlashingComboBox;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.NumericUpDown showArrowNumericUpDown;
		private System.Windows.Forms.Label showArrowLabel;
		private System.Windows.Forms.ComboBox rateChangeArrowComboBox;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.CheckBox visibleBidAndAskCloseAllcheckBox;
		private System.Windows.Forms.CheckBox isSuccessDialogCheckBox;
		private System.Windows.Forms.CheckBox isFailureDialogCheckBox;
		private System.Windows.Forms.CheckBox limitCheckBox;
		private System.Windows.Forms.CheckBox stopCheckBox;
		private System.Windows.Forms.CheckBox straddlingCheckBox;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.CheckBox wheelLotCheckBox;
		private System.Windows.Forms.Label wheelLotLabel;
		private System.Windows.Forms.NumericUpDown wheelLotNumericUpDown;
		private System.Windows.Forms.Label limitLabel;
		/// <summary>
		/// TrackBar holds only whole numbers. A stored setting with a fraction cannot be shown as
		/// it is and must be rounded before assignment, for example 2.5 to 2 or 3.
		/// </summary>
		private System.Windows.Forms.TrackBar rateIntervalTrackBar;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Decimal keeps lot sizes exact: 0.1m + 0.2m equals 0.3m, whereas the same sum in double
		/// is 0.30000000000000004. Keeping values as decimal while they are combined avoids that
		/// drift.
		/// </summary>
		private System.Windows.Forms.NumericUpDown spinLotNumericUpDown;
		private System.Windows.Forms.NumericUpDown limitNumericUpDown;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label stopLabel;
		private System.Windows.Forms.CheckBox windowReseizeCheckBox;
		private System.Windows.Forms.NumericUpDown stopNumericUpDown;
		/// <summary>
		/// Assigning SelectedIndex in code raises SelectedIndexChanged just as a user pick does, so
		/// a handler attached to this theme combo box also runs while values are being loaded.
		/// </summary>
		private System.Windows.Forms.ComboBox themeComboBox;
		private System.Windows.Forms.CheckBox windowPositionCheckBox;
		private System.Windows.Forms.CheckBox windowInfoCheckBox;
		private System.Windows.Forms.Label themeLabel;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Two radio buttons make one either-or choice. When both share a parent with AutoCheck on,
		/// any user click leaves one the inverse of the other, so reading one of them is enough.
		/// </summary>
		private System.Windows.Forms.RadioButton lifoRadioButton;
		private System.Windows.Forms.RadioButton fifoRadioButton;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// A radio group is bounded by its parent container. Placing this pair and the pair above
		/// in one container would merge them into a single four-way group.
		/// </summary>
		private System.Windows.Forms.RadioButton streamingRadioButton;
		private System.Windows.Forms.RadioButton marketRadioButton;
		/// <summary>
		/// Casting this Value with (int) truncates, so 3.9 becomes 3. Math.Round on a decimal uses
		/// banker's rounding by default and turns 2.5 into 2 and 3.5 into 4. Which of the two is
		/// applied changes the stored whole number.
		/// </summary>
		private System.Windows.Forms.NumericUpDown slippageNumericUpDown;
		private System.Windows.Forms.Label slippageLabel;
		/// <summary>
		/// The page order the user sees and SelectedIndex both follow the TabPages collection, not
		/// the tabPage field numbers, so a field named tabPage3 can sit at any index.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ComboBox showPlusComboBox;
		private System.Windows.Forms.ComboBox askPositionSignageComboBox;
		private System.Windows.Forms.ComboBox askSignageComboBox;
		private System.Windows.Forms.ComboBox bidPositionSignageComboBox;
		private System.Windows.Forms.ComboBox bidSignageComboBox;
		private System.Windows.Forms.Label askPositionSignageLabel;
		private System.Windows.Forms.Label askSignageLabel;
		private System.Windows.Forms.Label bidPositionSignageLabel;
		private System.Windows.Forms.Label bidSignageLabel;
		private System.Windows.Forms.CheckBox visibleCloseButtonCheckBox;
		private System.Windows.Forms.CheckBox visiblePositionProfitCheckBox;
		private System.Windows.Forms.CheckBox visiblePositionPipsCheckBox;
		private System.Windows.Forms.CheckBox visiblePositionRateCheckBox;
		private System.Windows.Forms.ComboBox hiddenSignageComboBox;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.CheckBox visibleProfitAndLossCheckBox;
		private System.Windows.Forms.GroupBox groupBox16;
		/// <summary>
		/// Used as a row count, its decimal Value needs an (int) cast. Value can never leave
		/// Minimum..Maximum, so the range set on the control bounds every count read from it.
		/// </summary>
		private System.Windows.Forms.NumericUpDown historyViewMaxRowCountNumericUpDown;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.CheckBox isHistoryViewColumnCheckBox;
		private System.Windows.Forms.GroupBox groupBox17;
		/// <summary>
		/// There are six rateShowType radio buttons: Equality, Emphasis1 to Emphasis4 and UseTheme,
		/// three of them declared a few fields further down. They form one exclusive group only if
		/// all six share the same parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton rateShowTypeEmphasis2RadioButton;
		private System.Windows.Forms.RadioButton rateShowTypeEmphasis1RadioButton;
		private System.Windows.Forms.RadioButton rateShowTypeEqualityRadioButton;
		/// <summary>
		/// PictureBox.Image does not dispose the image it held when a new one is assigned. When
		/// images are replaced repeatedly, the old Image objects have to be disposed by whoever
		/// created them.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.RadioButton rateShowTypeUseThemeRadioButton;
		private System.Windows.Forms.RadioButton rateShowTypeEmphasis3RadioButton;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.RadioButton rateShowTypeEmphasis4RadioButton;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private ExtensionPanel extensionPanelS5;
		private ExtensionPanel extensionPanelS4;
		/// <summary>
		/// Nine numbered check boxes, 1 to 9, are declared out of order, besides the unnumbered
		/// visibleLotPanelCheckBox earlier. Their numbers match the nine lotTextBox fields, so code
		/// that pairs them has to go by name, not by declaration order.
		/// </summary>
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox8;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox7;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox4;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox6;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox3;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox5;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox2;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox1;
		private System.Windows.Forms.CheckBox visibleLotPanelCheckBox9;
		private System.Windows.Forms.TextBox lotTextBox9;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		/// <summary>
		/// With two netting radio buttons under AutoCheck, clicking the one already checked leaves
		/// it checked. The user can never reach a state with neither checked, though code can.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonNettingModeLimitStopCancel;
		private System.Windows.Forms.RadioButton radioButtonNettingModeLimitStopTakeOver;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Panel secondPanel;
		private System.Windows.Forms.GroupBox groupBox20;
		/// <summary>
		/// Three position-view radio buttons: Black, White and UseTheme. Code that stores the
		/// choice as a number must map each button explicitly, since declaration order says nothing
		/// about values.
		/// </summary>
		private System.Windows.Forms.RadioButton positionViewBlackRadioButton;
		private System.Windows.Forms.RadioButton positionViewWhiteRadioButton;
		private System.Windows.Forms.RadioButton positionViewUseThemeRadioButton;
		/// <summary>
		/// CheckedListBox raises ItemCheck before the item's state changes. Inside that handler,
		/// CheckedItems and GetItemChecked still show the old state; the new one is in
		/// ItemCheckEventArgs.NewValue.
		/// </summary>
		private System.Windows.Forms.CheckedListBox checkedListBox;
		private System.Windows.Forms.GroupBox groupBox22;
		/// <summary>
		/// Moving a list entry up or down means removing it and inserting it at its index minus or
		/// plus one. Index 0 has no place above it, Items.Count - 1 has none below, and an index of
		/// -1 means nothing is selected.
		/// </summary>
		private System.Windows.Forms.Button centerDownButton;
		private System.Windows.Forms.Button centerUpButton;
		private System.Windows.Forms.CheckBox visibleCloseConfirmCheckBox;
		private System.Windows.Forms.GroupBox groupBox23;
		/// <summary>
		/// ListBox.SelectedIndex is -1 with no selection, and removing the selected item clears the
		/// selection. After an entry is moved, it has to be selected again at its new index to stay
		/// highlighted.
		/// </summary>
		private System.Windows.Forms.ListBox listBox;
		private System.Windows.Forms.Button mainDownButton;
		private System.Windows.Forms.Button mainUpButton;
		private System.Windows.Forms.CheckBox closeLockCheckBox;
		private System.Windows.Forms.CheckBox realtimeSortCheckBox;
		private System.Windows.Forms.CheckBox positionViewHeaderLongCheckBox;
		private System.Windows.Forms.CheckBox dotenCheckBox;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.GroupBox groupBox25;
		private System.Windows.Forms.Panel rateReaderPanel;
		private System.Windows.Forms.Button rateReaderTestButton;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox groupBox26;
		/// <summary>
		/// The rate reader radio buttons are Ask and Bid here and Profit further down. All three
		/// act as one group only when they share a parent, because each parent container forms its
		/// own group.
		/// </summary>
		private System.Windows.Forms.RadioButton rateReaderAskRadioButton;
		private System.Windows.Forms.RadioButton rateReaderBidRadioButton;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		/// <summary>
		/// Seconds entered here are a decimal, while TimeSpan.FromSeconds takes a double. After a
		/// (double) cast, 1.5 seconds converts to a TimeSpan of 1500 milliseconds.
		/// </summary>
		private System.Windows.Forms.NumericUpDown rateReaderSecondsNumericUpDown;
		private System.Windows.Forms.CheckBox isRateReaderCheckBox;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.Panel voiceCommandChangeLot9Label;
		private System.Windows.Forms.CheckBox voiceCommandImageCheckBox;
		private GarroNix.Commons.Forms.FileSelector voiceCommandImageFileSelector;
		private System.Windows.Forms.Label invalidSoundLabel;
		private System.Windows.Forms.NumericUpDown invalidSoundNumericUpDown;
		private System.Windows.Forms.Button invalidSoundButton;
		private System.Windows.Forms.CheckBox invalidSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector invalidSoundFileSelector;
		private System.Windows.Forms.Label responseSoundLabel;
		private System.Windows.Forms.NumericUpDown responseSoundNumericUpDown;
		private System.Windows.Forms.Button responseSoundButton;
		private System.Windows.Forms.CheckBox responseSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector responseSoundFileSelector;
		/// <summary>
		/// Voice command settings come in sets of an enabling CheckBox, a ComboBox, a Label and a
		/// confidence NumericUpDown, some with an extra Label, TextBox or NumericUpDown. A
		/// confidence value must lie within its spinner's range, or assigning it back on load
		/// throws.
		/// </summary>
		private System.Windows.Forms.NumericUpDown voiceCommandConfidencePositionNud;
		private System.Windows.Forms.Label voiceCommandPositionLabel2;
		private System.Windows.Forms.Label voiceCommandPositionLabel1;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceDotenNud;
		private System.Windows.Forms.Label voiceCommandDotenLabel;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceCloseAllNud;
		private System.Windows.Forms.Label voiceCommandCloseAllLabel;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceAskNud;
		private System.Windows.Forms.Label voiceCommandAskLabel;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceBidNud;
		private System.Windows.Forms.Label voiceCommandBidLabel;
		/// <summary>
		/// Unlike the confidence spinners around it, this one holds a number of seconds. The same
		/// range rule applies, and using it as an integer needs an explicit cast from decimal.
		/// </summary>
		private System.Windows.Forms.NumericUpDown voiceCommandCallSecondsNud;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceCallNud;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.ComboBox voiceCommandPositionComboBox;
		private System.Windows.Forms.Label voiceCommandCallLabel;
		private System.Windows.Forms.ComboBox voiceCommandDotenComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandPositionCheckBox;
		private System.Windows.Forms.ComboBox voiceCommandAskComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandDotenCheckBox;
		private System.Windows.Forms.ComboBox voiceCommandCloseAllComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandAskCheckBox;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.CheckBox isVoiceCommandCloseAllCheckBox;
		private System.Windows.Forms.ComboBox voiceCommandCallComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandCallCheckBox;
		private System.Windows.Forms.ComboBox voiceCommandBidComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandBidCheckBox;
		private System.Windows.Forms.CheckBox isVoiceCommandCheckBox;
		private System.Windows.Forms.Button randomButton;
		private System.Windows.Forms.GroupBox groupBox21;
		/// <summary>
		/// The four lot-reset check boxes are independent of each other. Any combination, from none
		/// to all four, can be checked, unlike a group of radio buttons.
		/// </summary>
		private System.Windows.Forms.CheckBox isLotResetCloseAllCheckBox;
		private System.Windows.Forms.CheckBox isLotResetPairChangeCheckBox;
		private System.Windows.Forms.CheckBox isLotResetTerminalChangeCheckBox;
		private System.Windows.Forms.CheckBox isLotResetApplicationStartCheckBox;
		/// <summary>
		/// A millisecond count can drive a Windows Forms Timer only after conversion to int.
		/// Interval rejects 0 or less with ArgumentOutOfRangeException, so a zero has to be kept
		/// from reaching it, either by the spinner's Minimum or by a check.
		/// </summary>
		private System.Windows.Forms.NumericUpDown intervalMillisecondNumericUpDown;
		/// <summary>
		/// Seconds and the millisecond interval beside it are different units. Combining them needs
		/// a conversion: 5 seconds times 1000 gives 5000 milliseconds, which holds 20 intervals of
		/// 250 ms.
		/// </summary>
		private System.Windows.Forms.NumericUpDown timeoutSecondNumericUpDown;
		private System.Windows.Forms.CheckBox allowOrderCheckBox;
		private System.Windows.Forms.Label trailingLimitLabel;
		/// <summary>
		/// Trailing distances sit next to their enabling check boxes. A spinner keeps its value
		/// while its check box is unchecked, so the two must be read together to know whether the
		/// number applies.
		/// </summary>
		private System.Windows.Forms.NumericUpDown trailingStopNumericUpDown;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label trailingStopLabel;
		private System.Windows.Forms.CheckBox showReverseCheckBox;
		private System.Windows.Forms.CheckBox reverseCheckBox;
		private System.Windows.Forms.CheckBox isDisplayOutOfRangeCheckCheckBox;
		private System.Windows.Forms.CheckBox closeButtonLargeSizeCheckBox;
		private System.Windows.Forms.CheckBox isTrailingStopCheckBox;
		private System.Windows.Forms.CheckBox isTrailingLimitCheckBox;
		private System.Windows.Forms.NumericUpDown trailingLimitNumericUpDown;
		private System.Windows.Forms.Label voiceCommandImageLabel2;
		/// <summary>
		/// Form.Opacity and similar opacity properties are doubles from 0.0 to 1.0, while this
		/// spinner yields a decimal. A (double) cast is required, and a percentage such as 80 would
		/// become 0.8 only after dividing by 100.
		/// </summary>
		private System.Windows.Forms.NumericUpDown voiceCommandImageOpacityNumericUpDown;
		private System.Windows.Forms.Label voiceCommandImageLabel1;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.GroupBox groupBox28;
		/// <summary>
		/// This sound entry is declared as five controls: a CheckBox, a FileSelector, a
		/// NumericUpDown, a Button and a Label. That is the same shape as the success, failure,
		/// invalid and response entries above.
		/// </summary>
		private System.Windows.Forms.Label zeroSoundLabel;
		private System.Windows.Forms.NumericUpDown zeroSoundNumericUpDown;
		private System.Windows.Forms.Button zeroSoundButton;
		private System.Windows.Forms.CheckBox zeroSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector zeroSoundFileSelector;
		private System.Windows.Forms.Label minusSoundLabel;
		private System.Windows.Forms.NumericUpDown minusSoundNumericUpDown;
		private System.Windows.Forms.Button minusSoundButton;
		private System.Windows.Forms.CheckBox minusSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector minusSoundFileSelector;
		private System.Windows.Forms.Label plusSoundLabel;
		private System.Windows.Forms.NumericUpDown plusSoundNumericUpDown;
		private System.Windows.Forms.Button plusSoundButton;
		private System.Windows.Forms.CheckBox plusSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector plusSoundFileSelector;
		private System.Windows.Forms.GroupBox groupBox27;
		private System.Windows.Forms.Label label63;
		/// <summary>
		/// The same decimal-to-double conversion applies here as for the other opacity spinners.
		/// Assigning an out-of-range value to Value while loading throws rather than clamps.
		/// </summary>
		private System.Windows.Forms.NumericUpDown backgroundImageOpacityNumericUpDown;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.CheckBox backgroundImageCheckBox;
		private GarroNix.Commons.Forms.FileSelector backgroundImageFileSelector;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceOmakaseNud;
		private System.Windows.Forms.Label voiceCommandOmakaseLabel;
		private System.Windows.Forms.ComboBox voiceCommandOmakaseComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandOmakaseCheckBox;
		private System.Windows.Forms.Label yousumiSoundLabel;
		private System.Windows.Forms.NumericUpDown yousumiSoundNumericUpDown;
		private System.Windows.Forms.Button yousumiSoundButton;
		private System.Windows.Forms.CheckBox yousumiSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector yousumiSoundFileSelector;
		private System.Windows.Forms.GroupBox groupBox29;
		/// <summary>
		/// The terminal variants repeat the five-control sound shape. Success, plus, minus and zero
		/// each get their own CheckBox, FileSelector, NumericUpDown, Button and Label.
		/// </summary>
		private System.Windows.Forms.Label zeroTerminalSoundLabel;
		private System.Windows.Forms.NumericUpDown zeroTerminalSoundNumericUpDown;
		private System.Windows.Forms.Button zeroTerminalSoundButton;
		private System.Windows.Forms.CheckBox zeroTerminalSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector zeroTerminalSoundFileSelector;
		private System.Windows.Forms.Label minusTerminalSoundLabel;
		private System.Windows.Forms.NumericUpDown minusTerminalSoundNumericUpDown;
		private System.Windows.Forms.Button minusTerminalSoundButton;
		private System.Windows.Forms.CheckBox minusTerminalSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector minusTerminalSoundFileSelector;
		private System.Windows.Forms.Label plusTerminalSoundLabel;
		private System.Windows.Forms.NumericUpDown plusTerminalSoundNumericUpDown;
		private System.Windows.Forms.Button plusTerminalSoundButton;
		private System.Windows.Forms.CheckBox plusTerminalSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector plusTerminalSoundFileSelector;
		private System.Windows.Forms.Label successTerminalSoundLabel;
		private System.Windows.Forms.NumericUpDown successTerminalSoundNumericUpDown;
		private System.Windows.Forms.Button successTerminalSoundButton;
		private System.Windows.Forms.CheckBox successTerminalSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector successTerminalSoundFileSelector;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceInvalidNud;
		private System.Windows.Forms.Label voiceCommandInvalidLabel;
		private System.Windows.Forms.ComboBox voiceCommandInvalidComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandInvalidCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceBalanceAndCreditNud;
		private System.Windows.Forms.Label voiceCommandBalanceAndCreditLabel2;
		private System.Windows.Forms.Label voiceCommandBalanceAndCreditLabel1;
		private System.Windows.Forms.ComboBox voiceCommandBalanceAndCreditComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandBalanceAndCreditCheckBox;
		private System.Windows.Forms.CheckBox isVoiceCommandCallEndCheckBox;
		private System.Windows.Forms.CheckBox voiceCommandIgnoreLockCheckBox;
		private System.Windows.Forms.CheckBox isTerminalMessageCheckBox;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label76;
		/// <summary>
		/// Turning these seconds into a Forms Timer interval means multiplying by 1000 and casting
		/// to int: 30 becomes 30000. A value of 0 would give an Interval the timer rejects.
		/// </summary>
		private System.Windows.Forms.NumericUpDown backgroundImageChangeSecondsNud;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Panel backgroundImagePanel;
		private System.Windows.Forms.Panel lotPanel;
		private System.Windows.Forms.Panel callPanel;
		private System.Windows.Forms.GroupBox groupBox30;
		private System.Windows.Forms.GroupBox groupBox33;
		private System.Windows.Forms.GroupBox groupBox32;
		private System.Windows.Forms.GroupBox groupBox35;
		/// <summary>
		/// The Omakase spinner sets differ by number. All five, 0 to 4, have Long, Short and
		/// Yousumi. Sets 2 and 4 add CloseAll, LongCloseAll and ShortCloseAll; set 1 adds Close,
		/// Nanpin, Doten and CloseAll; set 3 adds Doten, CloseAll, Reverse and Nanpin.
		/// </summary>
		private System.Windows.Forms.NumericUpDown Omakase2CloseAllNud;
		private System.Windows.Forms.NumericUpDown Omakase2ShortCloseAllNud;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.NumericUpDown Omakase2LongCloseAllNud;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.NumericUpDown Omakase2ShortNud;
		private System.Windows.Forms.NumericUpDown Omakase2LongNud;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.NumericUpDown Omakase2YousumiNud;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.GroupBox groupBox34;
		/// <summary>
		/// The Omakase1 and Omakase3 spinners are spread across the list: Doten, CloseAll and
		/// Yousumi for 1, and Reverse and Nanpin for 3, appear later. Code that fills them has to
		/// name each field rather than rely on declaration order.
		/// </summary>
		private System.Windows.Forms.NumericUpDown Omakase1CloseNud;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.NumericUpDown Omakase1NanpinNud;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.NumericUpDown Omakase1ShortNud;
		private System.Windows.Forms.NumericUpDown Omakase1LongNud;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.GroupBox groupBox36;
		private System.Windows.Forms.NumericUpDown Omakase4CloseAllNud;
		private System.Windows.Forms.NumericUpDown Omakase4ShortCloseAllNud;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.NumericUpDown Omakase4LongCloseAllNud;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.NumericUpDown Omakase4ShortNud;
		private System.Windows.Forms.NumericUpDown Omakase4LongNud;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.NumericUpDown Omakase4YousumiNud;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.GroupBox groupBox37;
		private System.Windows.Forms.NumericUpDown Omakase3DotenNud;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.NumericUpDown Omakase3CloseAllNud;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.NumericUpDown Omakase3ShortNud;
		private System.Windows.Forms.NumericUpDown Omakase3LongNud;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.NumericUpDown Omakase3YousumiNud;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.NumericUpDown Omakase1DotenNud;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.NumericUpDown Omakase1CloseAllNud;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.GroupBox groupBox31;
		private System.Windows.Forms.NumericUpDown Omakase0ShortNud;
		private System.Windows.Forms.NumericUpDown Omakase0LongNud;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown Omakase0YousumiNud;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown Omakase1YousumiNud;
		private System.Windows.Forms.CheckBox omakaseLotZeroCheckBox;
		private System.Windows.Forms.NumericUpDown Omakase3ReverseNud;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.NumericUpDown Omakase3NanpinNud;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label68;
		/// <summary>
		/// A check box sits before a Panel here. If the select check boxes are the panel's
		/// children, disabling the Panel greys them all out at once, and their Checked values
		/// survive until it is enabled again.
		/// </summary>
		private System.Windows.Forms.CheckBox enabledSelectPairCheckBox;
		private System.Windows.Forms.Panel selectPairPanel;
		private System.Windows.Forms.CheckBox enabledSelectBidAskCheckBox;
		private System.Windows.Forms.CheckBox enabledSelectDotenCheckBox;
		private System.Windows.Forms.CheckBox enabledSelectCloseAllCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceAskRateNud;
		private System.Windows.Forms.Label voiceCommandAskRateLabel2;
		private System.Windows.Forms.Label voiceCommandAskRateLabel1;
		private System.Windows.Forms.ComboBox voiceCommandAskRateComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandAskRateCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceNanpinNud;
		private System.Windows.Forms.Label voiceCommandNanpinLabel;
		private System.Windows.Forms.ComboBox voiceCommandNanpinComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandNanpinCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceBidRateNud;
		private System.Windows.Forms.Label voiceCommandBidRateLabel2;
		private System.Windows.Forms.Label voiceCommandBidRateLabel1;
		private System.Windows.Forms.ComboBox voiceCommandBidRateComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandBidRateCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidencePairNud;
		private System.Windows.Forms.Label voiceCommandPairLabel2;
		private System.Windows.Forms.Label voiceCommandPairLabel1;
		private System.Windows.Forms.ComboBox voiceCommandPairComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandPairCheckBox;
		/// <summary>
		/// Change-pair voice commands carry a target TextBox besides the usual four controls. There
		/// are nine such sets: 1 to 6 here and 7 to 9 further down, each block declared with the
		/// highest number first.
		/// </summary>
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair6TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair6Nud;
		private System.Windows.Forms.Label voiceCommandChangePair6Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair6ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair6CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair5TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair5Nud;
		private System.Windows.Forms.Label voiceCommandChangePair5Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair5ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair5CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair4TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair4Nud;
		private System.Windows.Forms.Label voiceCommandChangePair4Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair4ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair4CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair3TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair3Nud;
		private System.Windows.Forms.Label voiceCommandChangePair3Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair3ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair3CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair2TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair2Nud;
		private System.Windows.Forms.Label voiceCommandChangePair2Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair2ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair2CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair1TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair1Nud;
		private System.Windows.Forms.Label voiceCommandChangePair1Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair1ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair1CheckBox;
		private System.Windows.Forms.Label alertSoundLabel;
		private System.Windows.Forms.NumericUpDown alertSoundNumericUpDown;
		private System.Windows.Forms.Button alertSoundButton;
		private GarroNix.Commons.Forms.FileSelector alertSoundFileSelector;
		private System.Windows.Forms.CheckBox alertSoundCheckBox;
		/// <summary>
		/// Nine lot voice-command sets follow the same TextBox-plus-four shape: 1 to 6 here and 7
		/// to 9 after the rate reader start and end sets, again declared highest first. A target
		/// typed here is plain text and needs the same culture-aware parsing as the lot text boxes.
		/// </summary>
		private System.Windows.Forms.TextBox voiceCommandTargetLot6TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot6Nud;
		private System.Windows.Forms.Label voiceCommandLot6Label;
		private System.Windows.Forms.ComboBox voiceCommandLot6ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot6CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot5TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot5Nud;
		private System.Windows.Forms.Label voiceCommandLot5Label;
		private System.Windows.Forms.ComboBox voiceCommandLot5ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot5CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot4TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot4Nud;
		private System.Windows.Forms.Label voiceCommandLot4Label;
		private System.Windows.Forms.ComboBox voiceCommandLot4ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot4CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot3TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot3Nud;
		private System.Windows.Forms.Label voiceCommandLot3Label;
		private System.Windows.Forms.ComboBox voiceCommandLot3ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot3CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot2TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot2Nud;
		private System.Windows.Forms.Label voiceCommandLot2Label;
		private System.Windows.Forms.ComboBox voiceCommandLot2ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot2CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot1TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot1Nud;
		private System.Windows.Forms.Label voiceCommandLot1Label;
		private System.Windows.Forms.ComboBox voiceCommandLot1ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot1CheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceRateReaderEndNud;
		private System.Windows.Forms.Label voiceCommandRateReaderEndLabel2;
		private System.Windows.Forms.Label voiceCommandRateReaderEndLabel1;
		private System.Windows.Forms.ComboBox voiceCommandRateReaderEndComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandRateReaderEndCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceRateReaderStartNud;
		private System.Windows.Forms.Label voiceCommandRateReaderStartLabel2;
		private System.Windows.Forms.Label voiceCommandRateReaderStartLabel1;
		private System.Windows.Forms.ComboBox voiceCommandRateReaderStartComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandRateReaderStartCheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot9TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot9Nud;
		private System.Windows.Forms.Label voiceCommandLot9Label;
		private System.Windows.Forms.ComboBox voiceCommandLot9ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot9CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot8TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot8Nud;
		private System.Windows.Forms.Label voiceCommandLot8Label;
		private System.Windows.Forms.ComboBox voiceCommandLot8ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot8CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetLot7TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLot7Nud;
		private System.Windows.Forms.Label voiceCommandLot7Label;
		private System.Windows.Forms.ComboBox voiceCommandLot7ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLot7CheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceLotNud;
		private System.Windows.Forms.Label voiceCommandLotLabel2;
		private System.Windows.Forms.Label voiceCommandLotLabel1;
		private System.Windows.Forms.ComboBox voiceCommandLotComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandLotCheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair9TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair9Nud;
		private System.Windows.Forms.Label voiceCommandChangePair9Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair9ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair9CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair8TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair8Nud;
		private System.Windows.Forms.Label voiceCommandChangePair8Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair8ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair8CheckBox;
		private System.Windows.Forms.TextBox voiceCommandTargetChangePair7TextBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceChangePair7Nud;
		private System.Windows.Forms.Label voiceCommandChangePair7Label;
		private System.Windows.Forms.ComboBox voiceCommandChangePair7ComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandChangePair7CheckBox;
		private System.Windows.Forms.Label selectSoundLabel;
		private System.Windows.Forms.NumericUpDown selectSoundNumericUpDown;
		private System.Windows.Forms.Button selectSoundButton;
		private System.Windows.Forms.CheckBox selectSoundCheckBox;
		private GarroNix.Commons.Forms.FileSelector selectSoundFileSelector;
		/// <summary>
		/// This third rate reader radio button is declared far from Ask and Bid. It becomes
		/// exclusive with them only if it sits in the same parent container.
		/// </summary>
		private System.Windows.Forms.RadioButton rateReaderProfitRadioButton;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceProfitNud;
		private System.Windows.Forms.Label voiceCommandProfitLabel2;
		private System.Windows.Forms.Label voiceCommandProfitLabel1;
		private System.Windows.Forms.ComboBox voiceCommandProfitComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandProfitCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceRateReaderProfitNud;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceRateReaderAskNud;
		private System.Windows.Forms.Label voiceCommandRateReaderProfitLabel2;
		private System.Windows.Forms.Label voiceCommandRateReaderBidLabel2;
		private System.Windows.Forms.Label voiceCommandRateReaderProfitLabel1;
		private System.Windows.Forms.Label voiceCommandRateReaderAskLabel1;
		private System.Windows.Forms.ComboBox voiceCommandRateReaderProfitComboBox;
		private System.Windows.Forms.ComboBox voiceCommandRateReaderAskComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandRateReaderProfitCheckBox;
		private System.Windows.Forms.CheckBox isVoiceCommandRateReaderAskCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceRateReaderBidNud;
		private System.Windows.Forms.Label voiceCommandRateReaderAskLabel2;
		private System.Windows.Forms.Label voiceCommandRateReaderBidLabel1;
		private System.Windows.Forms.ComboBox voiceCommandRateReaderBidComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandRateReaderBidCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceAccountProfitNud;
		private System.Windows.Forms.Label voiceCommandAccountProfitLabel2;
		private System.Windows.Forms.Label voiceCommandAccountProfitLabel1;
		private System.Windows.Forms.ComboBox voiceCommandAccountProfitComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandAccountProfitCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceTsuigekiNud;
		private System.Windows.Forms.Label voiceCommandTsuigekiLabel;
		private System.Windows.Forms.ComboBox voiceCommandTsuigekiComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandTsuigekiCheckBox;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.GroupBox groupBox38;
		/// <summary>
		/// There are two output-type radio buttons, Clipboard and BouyomiChan. When both are in one
		/// parent with AutoCheck on, exactly one stays checked once either has been clicked.
		/// </summary>
		private System.Windows.Forms.RadioButton readerOutputTypeClipboardRadioButton;
		private System.Windows.Forms.RadioButton readerOutputTypeBouyomiChanRadioButton;
		private System.Windows.Forms.GroupBox groupBox39;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.GroupBox groupBox40;
		/// <summary>
		/// This is written as Commons.Forms.FileSelector rather than fully qualified. Inside
		/// namespace GarroNix.SpeedMT4, the compiler also searches enclosing namespaces, so Commons
		/// resolves to GarroNix.Commons, the same type as the fully qualified FileSelector fields
		/// above.
		/// </summary>
		private Commons.Forms.FileSelector zeroImageFileSelector;
		private Commons.Forms.FileSelector minusImageFileSelector;
		private System.Windows.Forms.Label isZeroImageLabel;
		private System.Windows.Forms.Label isMinusImageLabel;
		/// <summary>
		/// The success, failure, plus, minus, zero and yousumi image entries each have a CheckBox,
		/// a FileSelector, an opacity spinner, a seconds spinner and two Labels, though their
		/// fields are interleaved in the declarations.
		/// </summary>
		private System.Windows.Forms.NumericUpDown zeroImageOpacityNumericUpDown;
		private System.Windows.Forms.NumericUpDown minusImageOpacityNumericUpDown;
		private System.Windows.Forms.CheckBox isZeroImageCheckBox;
		private System.Windows.Forms.CheckBox isMinusImageCheckBox;
		private Commons.Forms.FileSelector plusImageFileSelector;
		private Commons.Forms.FileSelector failureImageFileSelector;
		private Commons.Forms.FileSelector successImageFileSelector;
		private System.Windows.Forms.Label isPlusImageLabel;
		private System.Windows.Forms.Label isFailureImageLabel;
		private System.Windows.Forms.Label isSuccessImageLabel;
		private System.Windows.Forms.NumericUpDown plusImageOpacityNumericUpDown;
		private System.Windows.Forms.NumericUpDown failureImageOpacityNumericUpDown;
		private System.Windows.Forms.CheckBox isPlusImageCheckBox;
		private System.Windows.Forms.NumericUpDown successImageOpacityNumericUpDown;
		private System.Windows.Forms.CheckBox isFailureImageCheckBox;
		private System.Windows.Forms.CheckBox isSuccessImageCheckBox;
		private Commons.Forms.FileSelector yousumiImageFileSelector;
		private System.Windows.Forms.Label isYousumiImageLabel;
		private System.Windows.Forms.NumericUpDown yousumiImageOpacityNumericUpDown;
		private System.Windows.Forms.CheckBox isYousumiImageCheckBox;
		private System.Windows.Forms.CheckBox isTerminalOrderImageCheckBox;
		private System.Windows.Forms.Label isSuccessImageLabel2;
		/// <summary>
		/// Seconds become milliseconds by multiplying by 1000: 2.5 seconds gives 2500, but 0.0005
		/// gives 0.5, which an int cast cuts to 0. The spinner's DecimalPlaces decides whether such
		/// fractions can occur at all.
		/// </summary>
		private System.Windows.Forms.NumericUpDown successImageSecondsNumericUpDown;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label isYousumiImageLabel2;
		private System.Windows.Forms.Label isMinusImageLabel2;
		private System.Windows.Forms.Label isFailureImageLabel2;
		private System.Windows.Forms.Label isZeroImageLabel2;
		private System.Windows.Forms.Label isPlusImageLabel2;
		private System.Windows.Forms.NumericUpDown yousumiImageSecondsNumericUpDown;
		private System.Windows.Forms.NumericUpDown zeroImageSecondsNumericUpDown;
		private System.Windows.Forms.NumericUpDown minusImageSecondsNumericUpDown;
		private System.Windows.Forms.NumericUpDown plusImageSecondsNumericUpDown;
		private System.Windows.Forms.NumericUpDown failureImageSecondsNumericUpDown;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceContinuousNud;
		private System.Windows.Forms.Label voiceCommandContinuousLabel;
		private System.Windows.Forms.ComboBox voiceCommandContinuousComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandContinuousCheckBox;
		/// <summary>
		/// CheckedChanged fires whether the user clicks or code assigns Checked, so any handler
		/// attached to this and the neighbouring check boxes also runs while saved settings are
		/// loaded.
		/// </summary>
		private System.Windows.Forms.CheckBox enabledMaximizeButtoncheckBox;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.CheckBox commandCheckBox;
		private System.Windows.Forms.CheckBox enabledQuickCloseCheckBox;
		private System.Windows.Forms.GroupBox groupBox41;
		private System.Windows.Forms.Panel isTerminalChangePanel;
		private System.Windows.Forms.CheckBox isTerminalChangeCheckBox;
		private System.Windows.Forms.CheckBox isSoundObjectRenewCheckBox;
		private System.Windows.Forms.CheckBox fileCommandCheckBox;
		private System.Windows.Forms.Panel orderImagePanel;
		private System.Windows.Forms.CheckBox isOrderImageCheckBox;
		private System.Windows.Forms.CheckBox isPositionViewLeftCheckBox;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceStraddlingNud;
		private System.Windows.Forms.Label voiceCommandStraddlingLabel;
		private System.Windows.Forms.ComboBox voiceCommandStraddlingComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandStraddlingCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceQuickCloseNud;
		private System.Windows.Forms.Label voiceCommandQuickCloseLabel;
		private System.Windows.Forms.ComboBox voiceCommandQuickCloseComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandQuickCloseCheckBox;
		private System.Windows.Forms.Label voiceCommandQuickCloseLabel2;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceAskCloseAllNud;
		private System.Windows.Forms.Label voiceCommandAskCloseAllLabel;
		private System.Windows.Forms.ComboBox voiceCommandAskCloseAllComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandAskCloseAllCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceBidCloseAllNud;
		private System.Windows.Forms.Label voiceCommandBidCloseAllLabel;
		private System.Windows.Forms.ComboBox voiceCommandBidCloseAllComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandBidCloseAllCheckBox;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.CheckBox enabledSelectStraddlingCheckBox;
		private System.Windows.Forms.CheckBox isStraddlingCloseCheckBox;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.Label voiceCommandStraddlingCloseLabel2;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceStraddlingCloseNud;
		private System.Windows.Forms.Label voiceCommandStraddlingCloseLabel;
		private System.Windows.Forms.ComboBox voiceCommandStraddlingCloseComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandStraddlingCloseCheckBox;
		private System.Windows.Forms.Label reverseLabel;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.GroupBox groupBox46;
		/// <summary>
		/// There are four button combo boxes: right, first, second and left. Nothing in a ComboBox
		/// stops two of them from holding the same choice, so code either accepts duplicates or
		/// checks for them.
		/// </summary>
		private System.Windows.Forms.ComboBox rightButtonComboBox;
		private System.Windows.Forms.ComboBox firstButtonComboBox;
		private System.Windows.Forms.ComboBox secondButtonComboBox;
		private System.Windows.Forms.ComboBox leftButtonComboBox;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.GroupBox groupBox42;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.CheckBox isOptionWindowPositionCheckBox;
		private System.Windows.Forms.CheckBox isVoiceCommandInitializeMessageCheckBox;
		private System.Windows.Forms.Label voiceCommandQuickDotenLabel2;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceQuickDotenNud;
		private System.Windows.Forms.Label voiceCommandQuickDotenLabel;
		private System.Windows.Forms.ComboBox voiceCommandQuickDotenComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandQuickDotenCheckBox;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceSongiriNud;
		private System.Windows.Forms.Label voiceCommandSongiriLabel;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceRikakuNud;
		private System.Windows.Forms.Label voiceCommandRikakuLabel;
		private System.Windows.Forms.ComboBox voiceCommandSongiriComboBox;
		private System.Windows.Forms.ComboBox voiceCommandRikakuComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandSongiriCheckBox;
		private System.Windows.Forms.CheckBox isVoiceCommandRikakuCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceTsuigekiNanpinNud;
		private System.Windows.Forms.Label voiceCommandTsuigekiNanpinLabel;
		private System.Windows.Forms.ComboBox voiceCommandTsuigekiNanpinComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandTsuigekiNanpinCheckBox;
		private System.Windows.Forms.CheckBox isTsuigekiNanpinDoNotJudgeCheckBox;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceDoubleUpNud;
		private System.Windows.Forms.Label voiceCommandDoubleUpLabel;
		private System.Windows.Forms.ComboBox voiceCommandDoubleUpComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandDoubleUpCheckBox;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.CheckBox visiblePositionLotCheckBox;
		private System.Windows.Forms.CheckBox isEntryPositionHiddenCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceAllCloseNud;
		private System.Windows.Forms.Label voiceCommandAllCloseLabel;
		private System.Windows.Forms.ComboBox voiceCommandAllCloseComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandAllCloseCheckBox;
		private System.Windows.Forms.NumericUpDown voiceCommandConfidenceQuickAllCloseNud;
		private System.Windows.Forms.Label voiceCommandQuickAllCloseLabel;
		private System.Windows.Forms.ComboBox voiceCommandQuickAllCloseComboBox;
		private System.Windows.Forms.CheckBox isVoiceCommandQuickAllCloseCheckBox;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.CheckBox isRateEqualityLargeCheckBox;
		private System.Windows.Forms.CheckBox isEAVersionCheckCheckBox;
		private System.Windows.Forms.GroupBox groupBox43;
		/// <summary>
		/// The four profit-close-reset check boxes mirror the four lot-reset ones declared earlier,
		/// with the same ApplicationStart, TerminalChange, PairChange and CloseAll suffixes. Being
		/// check boxes, they are independent of each other.
		/// </summary>
		private System.Windows.Forms.CheckBox isProfitCloseResetCloseAllCheckBox;
		private System.Windows.Forms.CheckBox isProfitCloseResetPairChangeCheckBox;
		private System.Windows.Forms.CheckBox isProfitCloseResetTerminalChangeCheckBox;
		private System.Windows.Forms.CheckBox isProfitCloseResetApplicationStartCheckBox;
	}
}
