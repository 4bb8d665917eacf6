/*
 * A WPF text box for decimal input within an inclusive minimum and maximum. It filters keystrokes,
 * paints itself red with white text whenever its text fails to parse or is out of range, and
 * resets invalid text when focus is lost. Draw runs after construction, after each range change
 * and after each text change, so the colouring follows IsNumeric. Value reads invalid text back as
 * null.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace GarroNix.SpeedMT4
{
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// The default range is 0 to 10,000,000,000, and IsNumeric rejects anything outside it.
        /// </summary>
        private decimal _maximum = 10000000000;
        private decimal _minimum = 0;

        public NumericTextBox()
        {
            this.TextAlignment = System.Windows.TextAlignment.Right;

            this.Draw();
        }

        public decimal Maximum
        {
            get
            {
                return this._maximum;
            }
            set
            {
                this._maximum = value;

                this.Draw();
            }
        }

        public decimal Minimum
        {
            get
            {
                return this._minimum;
            }
            set
            {
                this._minimum = value;

                this.Draw();
            }
        }

        public decimal? Value
        {
            get
            {
                return this.GetValue(this.Text);
            }
            set
            {
                // A null value sets Text to an empty string, which Draw then paints as invalid.
                this.Text = value.ToString();

                this.Draw();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // 数字以外のキーを弾く。
            if (this._minimum >= 0)
            {
                // In WPF's Key enum, 34 to 43 are D0 to D9 and 74 to 83 are NumPad0 to NumPad9;
                // besides digits, only the decimal point and Tab pass here, so a minus sign is
                // blocked.
                if ((!(34 <= (int)e.Key && (int)e.Key <= 43) && !(74 <= (int)e.Key && (int)e.Key <= 83)) &&
                    (!(e.Key == Key.Decimal || e.Key == Key.OemPeriod) && e.Key != Key.Tab))
                {
                    e.Handled = true;
                }
            }
            else
            {
                // With a negative minimum, OemMinus and Subtract are also let through so that a
                // minus sign can be typed.
                if ((!(34 <= (int)e.Key && (int)e.Key <= 43) && !(74 <= (int)e.Key && (int)e.Key <= 83)) &&
                    (!(e.Key == Key.Decimal || e.Key == Key.OemPeriod || e.Key == Key.Tab || e.Key == Key.OemMinus) && e.Key != Key.Subtract))
                {
                    e.Handled = true;
                }
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);

            this.Draw();
        }

        protected override void OnLostFocus(System.Windows.RoutedEventArgs e)
        {
            base.OnLostFocus(e);

            // With Minimum 5, the text "abc" becomes "5"; with Minimum 0 or -3, it becomes "0".
            if (!this.IsNumeric(this.Text))
            {
                if (this._minimum <= 0)
                {
                    this.Text = "0";
                }
                else
                {
                    this.Text = this._minimum.ToString();
                }
            }
        }
        
        protected void Draw()
        {
            if (!this.IsNumeric(this.Text))
            {
                this.Background = Brushes.Red;
                this.Foreground = Brushes.White;
            }
            else
            {
                this.Background = Brushes.White;
                this.Foreground = Brushes.Black;
            }
        }

        private bool IsNumeric(string value)
        {
            decimal num;
            // Empty or non-numeric text fails to parse under the current culture and yields false.
            if (!decimal.TryParse(value, out num))
            {
                return false;
            }

            // Both bounds are inclusive: with the default range, "0" and "10000000000" pass and
            // "-1" fails.
            if (num < this._minimum || num > this._maximum)
            {
                return false;
            }

            return true;
        }

        private decimal? GetValue(string value)
        {
            if (!this.IsNumeric(value))
            {
                return null;
            }

            try
            {
                // IsNumeric has already parsed this text, so this Parse is expected to succeed.
                return decimal.Parse(value);
            }
            catch
            {
                return null;
            }
        }
    }
}
