/*
 * Drives the real OptionWindow form through reflection: private designer fields are read by name,
 * and user actions are simulated by invoking the protected On... methods, so the dialog is never
 * shown. Each test gets its own temp directory holding a saved Configuration.xml, which OnLoad
 * reads into the controls and the OK handler writes back. A modal message box raised by a handler
 * would block the test thread, so actions that may raise one run under WithoutMessageBox, which
 * closes the box and fails the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarroNix.Commons;
using GarroNix.SpeedMT4;
using Xunit;

/// <summary>
/// The options dialog (jobs 19-22): built from all nine designer parts, the resx and the
/// ExtensionPanel and FileSelector controls, loaded, edited and saved through its own handlers.
/// </summary>
public class OptionWindowTests : IDisposable
{
    /// <summary>
    /// One directory per test instance, since xUnit creates an instance for each test; Dispose
    /// deletes it along with its contents.
    /// </summary>
    readonly string _dir = Path.Combine(Path.GetTempPath(), "SpeedMT4.OptionWindowTests." + Guid.NewGuid().ToString("N"));
    readonly string _file;

    public OptionWindowTests()
    {
        Directory.CreateDirectory(_dir);
        _file = Path.Combine(_dir, "Configuration.xml");
        // ExtensionItem reads Global.Configuration while parsing, so one must exist before loading.
        Global.Configuration = new Configuration();
        // The file does not exist yet in the new directory; the Save below writes it so OnLoad and
        // the later FromFile(_file, false) calls have one to read.
        Global.Configuration = Configuration.FromFile(_file, true);
        // With IsWindowInfo off, OptionWindow_Load reads the file only and never the WPF main window.
        Global.Configuration.IsWindowInfo = false;
        Global.Configuration.Save(_file);
    }

    public void Dispose()
    {
        Directory.Delete(_dir, true);
    }

    static T Field<T>(OptionWindow window, string name)
    {
        // A misspelled name gives no field, and GetValue on it throws NullReferenceException,
        // which fails the test.
        return (T)typeof(OptionWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
    }

    // Raises a control's event the way a user action does, through its protected On... method.
    static void Raise(object control, string method)
    {
        // Matching the single EventArgs parameter picks the handler method itself; any exception
        // it throws reaches the test wrapped in TargetInvocationException.
        control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
            .Invoke(control, new object[] { EventArgs.Empty });
    }

    // The dialog reports failures in a modal message box; under Xvfb nobody closes it, so a timer
    // (which ticks inside the box's message loop) closes it and the test fails instead of hanging.
    static void WithoutMessageBox(Action action)
    {
        var shown = false;
        // This is the Windows Forms timer, so it ticks only while messages are pumped, as inside a
        // modal box's loop; its interval is 20 seconds.
        using (var timer = new Timer { Interval = 20000 })
        {
            timer.Tick += (s, e) =>
            {
                shown = true;
                timer.Stop();
                // The list is copied before closing because closing changes OpenForms; the dialog
                // under test is left open.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !(f is OptionWindow)).ToList())
                {
                    form.Close();
                }
            };
            timer.Start();
            action();
        }
        Assert.False(shown, "the dialog showed a message box");
    }

    static OptionWindow OpenLoaded()
    {
        var window = new OptionWindow();
        // OnLoad is called directly, so the window is loaded without ever being shown.
        WithoutMessageBox(() => Raise(window, "OnLoad"));
        return window;
    }

    [Fact]
    public void DialogIsBuiltWithEveryControlNamedAndPlaced()
    {
        using (var window = new OptionWindow())
        {
            // Outside developer mode InitializeControl takes the developer tab out of the tab control.
            var removed = Field<TabPage>(window, "tabPage8");
            // DeclaredOnly keeps the check to the dialog's own fields, and only fields of a
            // Control type are checked.
            var fields = typeof(OptionWindow).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => typeof(Control).IsAssignableFrom(f.FieldType)).ToList();
            Assert.True(fields.Count > 700);
            foreach (var field in fields)
            {
                var control = (Control)field.GetValue(window);
                Assert.True(control != null, field.Name);
                Assert.Equal(field.Name, control.Name);
                var top = control;
                while (top.Parent != null) top = top.Parent;
                // Walking up the parents must end at the dialog, or at the developer tab page,
                // which is out of the tab control but still holds its controls.
                Assert.True(top == window || top == removed, field.Name + " has no place in the dialog");
            }
            // The test expects both picture boxes to hold an image one pixel wide.
            Assert.Equal(1, Field<PictureBox>(window, "pictureBox7").Image.Width);
            Assert.Equal(1, Field<PictureBox>(window, "pictureBox1").Image.Width);
        }
    }

    [Fact]
    public void OkSavesTheEditedControlsAndReplacesTheConfiguration()
    {
        using (var window = OpenLoaded())
        {
            var panel = Field<ExtensionPanel>(window, "extensionPanel2");
            // Slot two is ExtensionList[1]; its loaded default is checked before it is replaced.
            Assert.Equal("[逆指入力]", panel.ExtensionItem.Text);
            panel.ExtensionItem = new ExtensionItem() { Text = "[口座通貨]{Title=通貨}", Enabled = true };
            var sound = Path.Combine(_dir, "ok.wav");
            Field<GarroNix.Commons.Forms.FileSelector>(window, "successSoundFileSelector").Path = sound;
            Field<CheckBox>(window, "limitCheckBox").Checked = true;
            // The old configuration is kept to show that OK installs a new object instead of
            // editing this one.
            var old = Global.Configuration;

            WithoutMessageBox(() => Raise(Field<Button>(window, "okButton"), "OnClick"));

            Assert.Equal(DialogResult.OK, window.DialogResult);
            Assert.NotSame(old, Global.Configuration);
            // Reading back from disk proves OK saved the file, not just the object in memory.
            var saved = Configuration.FromFile(_file, false);
            Assert.Equal("[口座通貨]{Title=通貨}", saved.ExtensionList[1].Text);
            Assert.Equal("通貨", saved.ExtensionList[1].Title);
            Assert.True(saved.ExtensionList[1].Enabled);
            Assert.Equal(sound, saved.SuccessSoundPath);
            Assert.True(saved.IsLimit);
            // 37 entries: indexes 0 to 31 are the main slots and 32 onward the sub area, so
            // ExtensionList[32] is the first sub slot, which still holds its default.
            Assert.Equal(37, saved.ExtensionList.Count);
            Assert.Equal("[サーバー時間]", saved.ExtensionList[32].Text);
        }
    }

    [Fact]
    public void PipsTheMainWindowAllowsLoadIntoTheDialog()
    {
        // ExtensionToConfig brings the [指値入力] / [逆指入力] / trailing values (0 to 100000000)
        // into the settings; the trailing boxes keep their range (to 10000) and take what fits.
        Global.Configuration.LimitPips = 20000;
        Global.Configuration.StopPips = 100000000;
        Global.Configuration.TrailingStopPips = 20000;
        Global.Configuration.TrailingLimitPips = 100000000;
        Global.Configuration.SpinLot = 0.5;
        // Saved before opening, since OnLoad takes its values from the file.
        Global.Configuration.Save(_file);
        using (var window = OpenLoaded())
        {
            Assert.Equal(20000m, Field<NumericUpDown>(window, "limitNumericUpDown").Value);
            Assert.Equal(100000000m, Field<NumericUpDown>(window, "stopNumericUpDown").Value);
            Assert.Equal(10000m, Field<NumericUpDown>(window, "trailingStopNumericUpDown").Value);
            Assert.Equal(10000m, Field<NumericUpDown>(window, "trailingLimitNumericUpDown").Value);
            // the controls after them are filled too
            Assert.Equal(0.5m, Field<NumericUpDown>(window, "spinLotNumericUpDown").Value);
        }
    }

    [Fact]
    public void CancelKeepsTheConfiguration()
    {
        using (var window = OpenLoaded())
        {
            var old = Global.Configuration;
            Field<CheckBox>(window, "limitCheckBox").Checked = true;
            Raise(Field<Button>(window, "cancelButton"), "OnClick");
            Assert.Equal(DialogResult.Cancel, window.DialogResult);
            Assert.Same(old, Global.Configuration);
            // The file still holds the value the constructor saved, so cancelling wrote nothing.
            Assert.False(Configuration.FromFile(_file, false).IsLimit);
        }
    }

    [Fact]
    public void TemplateButtonFillsTheMainSlotsInOrder()
    {
        using (var window = OpenLoaded())
        {
            Field<ComboBox>(window, "templateComboBox").SelectedItem = "口座情報";
            Raise(Field<Button>(window, "TemplateButton"), "OnClick");

            // The selected template fills slots 1 through 11 here, and slot 12 is cleared to empty
            // text and disabled.
            Assert.Equal("[口座残高]", Field<ExtensionPanel>(window, "extensionPanel1").ExtensionItem.Text);
            Assert.Equal("[実効レバレッジ]", Field<ExtensionPanel>(window, "extensionPanel11").ExtensionItem.Text);
            var rest = Field<ExtensionPanel>(window, "extensionPanel12").ExtensionItem;
            Assert.Equal("", rest.Text);
            Assert.False(rest.Enabled);
            // The templates cover the first 32 slots only; the sub area keeps its items.
            Assert.Equal("[サーバー時間]", Field<ExtensionPanel>(window, "extensionPanelS1").ExtensionItem.Text);
        }
    }

    [Fact]
    public void ButtonCheckBoxesFollowTheButtonComboBoxes()
    {
        using (var window = OpenLoaded())
        {
            var left = Field<ComboBox>(window, "leftButtonComboBox");
            var right = Field<ComboBox>(window, "rightButtonComboBox");
            var both = Field<CheckBox>(window, "visibleBidAndAskCloseAllcheckBox");

            // Checking the close-all box sets the left and right combos to the two close-all
            // buttons; unchecking it sets left back to Nothing.
            both.Checked = true;
            Assert.Equal(EnumHelper.GetText(OrderButtonType.BidCloseAll), left.SelectedItem);
            Assert.Equal(EnumHelper.GetText(OrderButtonType.AskCloseAll), right.SelectedItem);
            both.Checked = false;
            Assert.Equal(EnumHelper.GetText(OrderButtonType.Nothing), left.SelectedItem);

            // Turning on doten puts the Doten button in the second combo, and choosing Doten in
            // the first combo clears the close-button check box.
            Field<CheckBox>(window, "dotenCheckBox").Checked = true;
            Assert.Equal(EnumHelper.GetText(OrderButtonType.Doten), Field<ComboBox>(window, "secondButtonComboBox").SelectedItem);
            Field<ComboBox>(window, "firstButtonComboBox").SelectedItem = EnumHelper.GetText(OrderButtonType.Doten);
            Assert.False(Field<CheckBox>(window, "visibleCloseButtonCheckBox").Checked);
        }
    }

    [Fact]
    public void OnlyTheTimedRateModeEnablesItsDuration()
    {
        using (var window = OpenLoaded())
        {
            var arrow = Field<ComboBox>(window, "rateChangeArrowComboBox");
            var duration = Field<NumericUpDown>(window, "showArrowNumericUpDown");
            // Only VisibleConstantTime enables the duration box; the flashing combo drives its own
            // duration box the same way.
            arrow.SelectedItem = EnumHelper.GetText(RateChangeMode.VisibleConstantTime);
            Assert.True(duration.Enabled);
            arrow.SelectedItem = EnumHelper.GetText(RateChangeMode.Visible);
            Assert.False(duration.Enabled);
            Field<ComboBox>(window, "rateChangeFlashingComboBox").SelectedItem = EnumHelper.GetText(RateChangeMode.VisibleConstantTime);
            Assert.True(Field<NumericUpDown>(window, "showFlashingNumericUpDown").Enabled);
        }
    }

    [Fact]
    public void ExtensionPanelGivesBackAFreshItemParsedFromItsText()
    {
        using (var panel = new ExtensionPanel())
        {
            var item = new ExtensionItem() { Text = "[口座残高]{Title=残高}", Enabled = true };
            panel.ExtensionItem = item;
            // An item changed in place (as CheckOverlap does) comes back as its text says.
            item.ExtensionType = ExtensionType.Label;

            // The getter parses a new item from the panel's text, so Name, Title and type follow
            // the text and the in-place change is gone, while Enabled is carried over.
            var back = panel.ExtensionItem;
            Assert.NotSame(item, back);
            Assert.Equal("[口座残高]{Title=残高}", back.Text);
            Assert.Equal("[口座残高]", back.Name);
            Assert.Equal("残高", back.Title);
            Assert.Equal(ExtensionType.Info, back.ExtensionType);
            Assert.True(back.Enabled);
        }
    }

    [Fact]
    public void ChoosingAKeywordSetsTheTextAndANewListKeepsIt()
    {
        using (var panel = new ExtensionPanel())
        {
            // Single throws unless the panel holds exactly one ComboBox, the keyword box.
            var comboBox = panel.Controls.OfType<ComboBox>().Single();
            panel.SetComboBox(new List<string> { "", "[口座残高]", "[口座通貨]" });
            // Counting the empty first entry, index 2 is the second keyword.
            comboBox.SelectedIndex = 2;
            Assert.Equal("[口座通貨]", panel.ExtensionItem.Text);

            comboBox.Text = "[口座通貨]{Title=x}";
            // A new list lacking the typed entry still leaves the text, and so the item, as typed.
            panel.SetComboBox(new List<string> { "", "[口座残高]" });
            Assert.Equal("[口座通貨]{Title=x}", panel.ExtensionItem.Text);
        }
    }
}
