/*
 * Implements a numeric spinner: the up and down buttons and the mouse wheel step the value of an
 * inner numeric text box, each by its own increment, and clamp the result to that box's Minimum
 * and Maximum. Range and value properties pass straight through to the text box, so it holds the
 * only copy of them.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GarroNix.SpeedMT4 {
    /// <summary>
    /// Interaction logic for NumericPanel.xaml
    /// </summary>
    public partial class NumericPanel : UserControl {
        private Decimal _buttonIncrement = 1;
        private Decimal _wheelIncrement = 1;
        public NumericPanel() {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e) {
        }

        #region Public

        public Decimal ButtonIncrement {
            get { return _buttonIncrement; }
            set { _buttonIncrement = value; }
        }

        public Decimal WheelIncrement {
            get { return _wheelIncrement; }
            set { _wheelIncrement = value; }
        }

        public Decimal Maximum {
            get { return numericTextBox.Maximum; }
            set { numericTextBox.Maximum = value; }
        }

        public Decimal Minimum {
            get { return numericTextBox.Minimum; }
            set { numericTextBox.Minimum = value; }
        }

        public Decimal? Value {
            get { return numericTextBox.Value; }
            set { numericTextBox.Value = value; }
        }

        #endregion

        #region Private

        private void upButton_Click(object sender, RoutedEventArgs e) {
            ChangeNumeric(_buttonIncrement);
        }

        private void downButton_Click(object sender, RoutedEventArgs e) {
            ChangeNumeric(-_buttonIncrement);
        }

        /// <summary>
        /// An empty value starts from Minimum before the step is added, so with Minimum 0 and a
        /// step of 1 the first click shows 1. An overshoot is clamped, so 9.5 plus 1 with Maximum
        /// 10 becomes 10.
        /// </summary>
        private void ChangeNumeric(Decimal value) {
            Decimal newValue = 0;
            if (!numericTextBox.Value.HasValue)
                newValue = numericTextBox.Minimum;
            else
                newValue = numericTextBox.Value.Value;
            newValue += value;
            if (newValue < numericTextBox.Minimum)
                newValue = numericTextBox.Minimum;
            else if (newValue > numericTextBox.Maximum)
                newValue = numericTextBox.Maximum;
            numericTextBox.Value = newValue;
        }

        /// <summary>
        /// Only the sign of Delta matters, so each event moves by exactly one wheel increment. A
        /// Delta of zero counts as downward.
        /// </summary>
        private void numericTextBox_MouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e) {
            if (e.Delta > 0)
                ChangeNumeric(_wheelIncrement);
            else
                ChangeNumeric(-_wheelIncrement);
        }

        #endregion
    }
}
