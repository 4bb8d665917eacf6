using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// One extension slot of the main window. Setting ExtensionItem rebuilds the slot's children
    /// from the item's display properties; what the values do at run time is the main window's.
    /// Columns: check box (Auto), title (*), value (*).
    /// </summary>
    public class ExtensionGrid : Grid
    {
        private ExtensionItem _extensionItem;
        private CheckBox _checkBox;
        private NumericTextBox _numericTextBox;
        private TextBox _textBox;
        private Button _button;
        private TextBlock _contentTextBlock;
        //  数値欄（スピン付きはパネルごと）・テキスト欄
        private UIElement _input;

        public ExtensionGrid()
        {
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        }

        /// <summary>
        /// The item shown in this slot. Null or a disabled item leaves the slot empty and hidden.
        /// </summary>
        public ExtensionItem ExtensionItem
        {
            get { return _extensionItem; }
            set
            {
                _extensionItem = value;
                Build();
            }
        }

        /// <summary>
        /// The slot's check box. It always exists once an item is set, and is visible only for a
        /// CheckBox item or an item with VisibleCheckBox (not a label).
        /// </summary>
        public CheckBox CheckBox
        {
            get { return _checkBox; }
        }

        /// <summary>
        /// The number box of a Numeric item (inside a NumericPanel when UpDown is on); null for
        /// other types.
        /// </summary>
        public NumericTextBox NumericTextBox
        {
            get { return _numericTextBox; }
        }

        /// <summary>
        /// The text box of a TextBox item; null for other types.
        /// </summary>
        public TextBox TextBox
        {
            get { return _textBox; }
        }

        /// <summary>
        /// The button of a Button item; null for other types.
        /// </summary>
        public Button Button
        {
            get { return _button; }
        }

        /// <summary>
        /// Shows the text of an Info or Label item. The text is stored as the item's Content, so
        /// it may carry the {Warning} or {Plus} marker; a text without a marker keeps the marker of
        /// the item's own {Color=...} tag (its DefaultContent). The markers are not shown: a
        /// warning is drawn in the theme's WarningForeground, a plus in its PlusForeground (when
        /// the theme has one), anything else in the slot's foreground.
        /// </summary>
        public void SetContent(string text)
        {
            if (_extensionItem == null || _contentTextBlock == null)
                return;

            text = text ?? "";
            if (!text.Contains("{Warning}") && !text.Contains("{Plus}"))
            {
                string defaultContent = _extensionItem.DefaultContent ?? "";
                if (defaultContent.Contains("{Warning}"))
                    text += "{Warning}";
                else if (defaultContent.Contains("{Plus}"))
                    text += "{Plus}";
            }
            _extensionItem.Content = text;

            _contentTextBlock.Text = _extensionItem.ContentText;

            Theme theme = Global.Theme;
            if (_extensionItem.IsContentWarning && theme != null && theme.WarningForeground != null)
                _contentTextBlock.Foreground = theme.WarningForeground;
            else if (_extensionItem.IsContentPlus && theme != null && theme.PlusForeground != null)
                _contentTextBlock.Foreground = theme.PlusForeground;
            else
                _contentTextBlock.ClearValue(TextBlock.ForegroundProperty);
        }



        //  [構築]

        private void Build()
        {
            this.Children.Clear();
            _checkBox = null;
            _numericTextBox = null;
            _textBox = null;
            _button = null;
            _contentTextBlock = null;
            _input = null;

            ExtensionItem item = _extensionItem;
            if (item == null || !item.Enabled || item.ExtensionType == ExtensionType.Nothing)
            {
                this.Visibility = Visibility.Hidden;
                return;
            }
            this.Visibility = Visibility.Visible;

            // The font size is inherited by every child of the slot. WPF refuses a size of 0 or
            // less, which a {FontSize=0} tag can give.
            if (item.FontSize > 0)
                TextElement.SetFontSize(this, item.FontSize);
            else
                this.ClearValue(TextElement.FontSizeProperty);

            _checkBox = new CheckBox();
            _checkBox.VerticalAlignment = VerticalAlignment.Center;
            _checkBox.IsChecked = item.CheckBoxValue;
            // A duplicate turned into a warning label (CheckOverlap) keeps VisibleCheckBox; its label
            // shows no box.
            _checkBox.Visibility = item.VisibleCheckBox && item.ExtensionType != ExtensionType.Label ? Visibility.Visible : Visibility.Collapsed;
            Add(_checkBox, 0, 1);

            switch (item.ExtensionType)
            {
                case ExtensionType.Label:
                    AddContent(0, 3);
                    break;

                case ExtensionType.Info:
                    AddTitle(item.Title);
                    AddContent(2, 1);
                    _contentTextBlock.HorizontalAlignment = HorizontalAlignment.Right;
                    break;

                case ExtensionType.Button:
                    _button = new Button();
                    _button.Content = item.Title;
                    _button.Focusable = item.Focusable;
                    Add(_button, 0, 3);
                    break;

                case ExtensionType.CheckBox:
                    // The check box carries the title itself.
                    _checkBox.Content = item.Title;
                    _checkBox.Visibility = Visibility.Visible;
                    Grid.SetColumnSpan(_checkBox, 3);
                    break;

                case ExtensionType.TextBox:
                    _textBox = new TextBox();
                    _textBox.Text = item.TextBoxValue;
                    _textBox.VerticalContentAlignment = VerticalAlignment.Center;
                    _input = _textBox;
                    if (item.IsWideTextBox)
                    {
                        // A wide box takes the title's place as well.
                        Add(_textBox, 1, 2);
                    }
                    else
                    {
                        AddTitle(item.Title);
                        Add(_textBox, 2, 1);
                    }
                    break;

                case ExtensionType.Numeric:
                    // A wide box takes the title's place, as for a text box.
                    if (!item.IsWideTextBox)
                        AddTitle(item.Title);
                    AddNumeric(item);
                    break;

                case ExtensionType.PairPanel:
                    // The pair buttons, added by the main window, fill the slot: the default title
                    // is their own pair list.
                    break;
            }

            // AllowEnabled: the input takes values only while the check box is ticked
            // (ReverseEnabled as well: only while it is not).
            if (item.AllowEnabled && item.VisibleCheckBox && _input != null)
            {
                _checkBox.Checked += checkBox_Changed;
                _checkBox.Unchecked += checkBox_Changed;
                checkBox_Changed(null, null);
            }
        }

        private void checkBox_Changed(object sender, RoutedEventArgs e)
        {
            _input.IsEnabled = (_checkBox.IsChecked == true) != _extensionItem.ReverseEnabled;
        }

        private void Add(UIElement element, int column, int columnSpan)
        {
            Grid.SetColumn(element, column);
            Grid.SetColumnSpan(element, columnSpan);
            this.Children.Add(element);
        }

        private void AddTitle(string title)
        {
            TextBlock titleTextBlock = new TextBlock();
            titleTextBlock.Text = title;
            titleTextBlock.VerticalAlignment = VerticalAlignment.Center;
            titleTextBlock.TextTrimming = TextTrimming.CharacterEllipsis;
            titleTextBlock.Margin = new Thickness(2, 0, 2, 0);
            Add(titleTextBlock, 1, 1);
        }

        private void AddContent(int column, int columnSpan)
        {
            _contentTextBlock = new TextBlock();
            _contentTextBlock.VerticalAlignment = VerticalAlignment.Center;
            _contentTextBlock.TextTrimming = TextTrimming.CharacterEllipsis;
            _contentTextBlock.Margin = new Thickness(2, 0, 2, 0);
            Add(_contentTextBlock, column, columnSpan);
            SetContent(_extensionItem.Content);
        }

        private void AddNumeric(ExtensionItem item)
        {
            if (item.VisibleNumericSpin)
            {
                NumericPanel numericPanel = new NumericPanel();
                numericPanel.Minimum = item.NumericMinimum;
                numericPanel.Maximum = item.NumericMaximum;
                numericPanel.ButtonIncrement = item.NumericIncrement;
                _numericTextBox = numericPanel.numericTextBox;
                _input = numericPanel;
                Add(numericPanel, item.IsWideTextBox ? 1 : 2, item.IsWideTextBox ? 2 : 1);
            }
            else
            {
                _numericTextBox = new NumericTextBox();
                _numericTextBox.Minimum = item.NumericMinimum;
                _numericTextBox.Maximum = item.NumericMaximum;
                Add(_numericTextBox, item.IsWideTextBox ? 1 : 2, item.IsWideTextBox ? 2 : 1);
                _input = _numericTextBox;
            }
            _numericTextBox.VerticalContentAlignment = VerticalAlignment.Center;
            _numericTextBox.Value = item.NumericValue;

            // Preview: the text box handles the bubbling MouseWheel itself.
            if (item.AllowNumericWheel)
                _numericTextBox.PreviewMouseWheel += numericTextBox_MouseWheel;
        }



        //  [ホイール]

        private void numericTextBox_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            decimal increment = _extensionItem.NumericWheelIncrement;
            ChangeNumeric(e.Delta > 0 ? increment : -increment);
            e.Handled = true;
        }

        /// <summary>
        /// Same rule as NumericPanel: an empty or invalid value counts as Minimum before the step,
        /// and the result is clamped to Minimum..Maximum.
        /// </summary>
        private void ChangeNumeric(decimal value)
        {
            decimal newValue;
            if (_numericTextBox.Value.HasValue)
                newValue = _numericTextBox.Value.Value;
            else
                newValue = _numericTextBox.Minimum;
            newValue += value;
            if (newValue < _numericTextBox.Minimum)
                newValue = _numericTextBox.Minimum;
            else if (newValue > _numericTextBox.Maximum)
                newValue = _numericTextBox.Maximum;
            _numericTextBox.Value = newValue;
        }
    }
}
