/*
 * Shows a price inside a button. The price is split into parts of different sizes, and up and down
 * arrows appear and the colours flash when the price moves. The public SetPrice compares each new
 * price with the last one for the same pair and records when it rose or fell in _upTime or
 * _downTime. It then formats the number by the point size and passes one to three text pieces to
 * the private SetPrice, which shows one of three label grids and sets their margins. A 10 ms
 * dispatcher timer started on Loaded calls ChangeColor, which uses those two times to fade the
 * arrows and to blend the button's background, border and label colours from the common brushes
 * toward the up or down brushes. Draw places the arrows for the short or long side, and
 * CompoundBrush mixes two brushes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// Interaction logic for RatePanel.xaml
    /// </summary>
    public partial class RatePanel : UserControl
    {
        /// <summary>
        /// Created and started in UserControl_Loaded; its Tick runs ChangeColor every 10 ms.
        /// </summary>
        DispatcherTimer _dispatcherTimer;

        /// <summary>
        /// Holds all seven price labels from every layout, so clearing text and recolouring can
        /// loop over them without knowing which grid is visible.
        /// </summary>
        List<Label> _priceLabelList = null;

        /// <summary>
        /// Margins of the price boxes as set in XAML, captured once in the constructor. The private
        /// SetPrice always builds new margins from these baselines, so repeated calls never add
        /// their offsets on top of each other. priceBox3 has no captured margin because it is never
        /// moved.
        /// </summary>
        Thickness _priceBoxMargin1;
        Thickness _priceBoxMargin2;
        Thickness _priceBoxMargin4;
        Thickness _priceBoxMargin5;
        Thickness _priceBoxMargin6;

        public RatePanel()
        {
            InitializeComponent();

            // The list order (priceLabel, then 1 to 6) does not matter to any loop here; every
            // loop treats all seven labels the same way.
            _priceLabelList = new List<Label>();
            _priceLabelList.Add(priceLabel);
            _priceLabelList.Add(priceLabel1);
            _priceLabelList.Add(priceLabel2);
            _priceLabelList.Add(priceLabel3);
            _priceLabelList.Add(priceLabel4);
            _priceLabelList.Add(priceLabel5);
            _priceLabelList.Add(priceLabel6);

            // Read after InitializeComponent, so these are the margins from the markup.
            _priceBoxMargin1 = priceBox1.Margin;
            _priceBoxMargin2 = priceBox2.Margin;
            _priceBoxMargin4 = priceBox4.Margin;
            _priceBoxMargin5 = priceBox5.Margin;
            _priceBoxMargin6 = priceBox6.Margin;

        }

        /// <summary>
        /// Which side the arrows sit on. Setting ShortLong re-runs Draw, which also hides any arrow
        /// that is showing.
        /// </summary>
        ShortLong _shortLong = ShortLong.Short;
        public ShortLong ShortLong
        {
            get
            {
                return _shortLong;
            }
            set
            {
                _shortLong = value;
                Draw();
            }
        }

        /// <summary>
        /// Stored directly in shortLongLabel, so Title and the label text are always the same
        /// value.
        /// </summary>
        public string Title
        {
            get
            {
                return (string)shortLongLabel.Content;
            }
            set
            {
                shortLongLabel.Content = value;
            }
        }

        /// <summary>
        /// Starts the repaint timer before the first Draw. Colours and arrow fades only change on
        /// ticks, so nothing animates until Loaded has run.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            _dispatcherTimer = new DispatcherTimer(DispatcherPriority.Normal);
            _dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 10);
            _dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            _dispatcherTimer.Start(); 

            Draw();
        }

        /// <summary>
        /// Puts both arrows at the left edge for Short or the right edge for Long, with a slightly
        /// larger top margin on the down arrow. It then hides both arrows, so calling Draw drops
        /// any arrow that is currently shown. Any other ShortLong value leaves the placement as it
        /// was but still hides the arrows.
        /// </summary>
        public void Draw()
        {
            if (_shortLong == ShortLong.Short)
            {
                upImage.HorizontalAlignment = HorizontalAlignment.Left;
                downImage.HorizontalAlignment = HorizontalAlignment.Left;

                upImage.Margin = new Thickness(3, 5, 0, 0);
                downImage.Margin = new Thickness(3, 7, 0, 0);
            }
            else if (_shortLong == ShortLong.Long)
            {
                upImage.HorizontalAlignment = HorizontalAlignment.Right;
                downImage.HorizontalAlignment = HorizontalAlignment.Right;

                upImage.Margin = new Thickness(0, 5, 2, 0);
                downImage.Margin = new Thickness(0, 7, 2, 0);
            }

            // The arrows become visible again only through the public SetPrice, on the next price
            // change.
            upImage.Visibility = Visibility.Hidden;
            downImage.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Write-only; the string is used as a relative URI and goes through the image cache in
        /// SetImageSource.
        /// </summary>
        public string RateUpImage
        {
            set
            {
                SetImageSource(upImage, value);
            }
        }

        public string RateDownImage
        {
            set
            {
                SetImageSource(downImage, value);
            }
        }

        /// <summary>
        /// Every brush below defaults to Brushes.Transparent. ChangeColor checks for that exact
        /// instance to mean "no colour for this case" and falls back to the common brush. The
        /// thickness properties default to a uniform 1.
        /// </summary>
        Brush _commonBackground = Brushes.Transparent;
        public Brush CommonBackground { get { return _commonBackground; } set { _commonBackground = value; } }

        Brush _rateUpBackground = Brushes.Transparent;
        public Brush RateUpBackground { get { return _rateUpBackground; } set { _rateUpBackground = value; } }

        Brush _rateDownBackground = Brushes.Transparent;
        public Brush RateDownBackground { get { return _rateDownBackground; } set { _rateDownBackground = value; } }

        Brush _commonBorderBrush = Brushes.Transparent;
        public Brush CommonBorderBrush { get { return _commonBorderBrush; } set { _commonBorderBrush = value; } }

        Brush _rateUpBorderBrush = Brushes.Transparent;
        public Brush RateUpBorderBrush { get { return _rateUpBorderBrush; } set { _rateUpBorderBrush = value; } }

        Brush _rateDownBorderBrush = Brushes.Transparent;
        public Brush RateDownBorderBrush { get { return _rateDownBorderBrush; } set { _rateDownBorderBrush = value; } }

        Thickness _commonBorderThickness = new Thickness(1);
        public Thickness CommonBorderThickness { get { return _commonBorderThickness; } set { _commonBorderThickness = value; } }

        Thickness _rateUpBorderThickness = new Thickness(1);
        public Thickness RateUpBorderThickness { get { return _rateUpBorderThickness; } set { _rateUpBorderThickness = value; } }

        Thickness _rateDownBorderThickness = new Thickness(1);
        public Thickness RateDownBorderThickness { get { return _rateDownBorderThickness; } set { _rateDownBorderThickness = value; } }

        Brush _commonForeground = Brushes.Transparent;
        public Brush CommonForeground { get { return _commonForeground; } set { _commonForeground = value; } }

        Brush _rateForeground = Brushes.Transparent;
        public Brush RateForeground { get { return _rateForeground; } set { _rateForeground = value; } }

        Brush _rateUpForeground = Brushes.Transparent;
        public Brush RateUpForeground { get { return _rateUpForeground; } set { _rateUpForeground = value; } }

        Brush _rateDownForeground = Brushes.Transparent;
        public Brush RateDownForeground { get { return _rateDownForeground; } set { _rateDownForeground = value; } }

        /// <summary>
        /// Cache of loaded bitmaps, keyed by the exact URI string. Two strings that differ only in
        /// letter case or slashes are loaded twice.
        /// </summary>
        Dictionary<string, BitmapImage> _images = new Dictionary<string, BitmapImage>(); 

        /// <summary>
        /// Gives the image the cached bitmap for this URI, or loads it on first use and caches it.
        /// One BitmapImage instance can therefore be shared by the up and down images, or by
        /// several calls.
        /// </summary>
        public void SetImageSource(Image image, string uri)
        {
            if (_images.Keys.Contains(uri))
            {
                image.Source = _images[uri];
                return;
            }

            BitmapImage logo = new BitmapImage();
            logo.BeginInit();
            // UriKind.Relative makes the Uri constructor throw for an absolute URI string. The
            // exception happens before the cache is touched, so nothing is stored for that string.
            logo.UriSource = new Uri(uri, UriKind.Relative);
            logo.EndInit();
            image.Source = logo;
            _images[uri] = logo;
        }

        /// <summary>
        /// State from the last call to the public SetPrice, which the next call compares against.
        /// Clear resets the first three fields but not _currentPair.
        /// </summary>
        double _price = 0;
        double _point = 0;
        string _pair = null;
        string _currentPair = null;

        /// <summary>
        /// Updates the arrows, the change times and the shown text for a new quote. An arrow is
        /// shown only when the pair is non-empty, is not "ALL", is the same pair as in the last
        /// call, and the price is positive. A new pair or a non-positive price hides both arrows
        /// and resets both times, so the first quote after a pair switch never flashes. An
        /// unchanged price leaves the arrows and times as they were.
        /// </summary>
        public void SetPrice(double price, double point, string pair = null, string currentPair = null)
        {
            if( !string.IsNullOrEmpty(pair) && pair != "ALL" && _pair == pair && price > 0)
            {
                // Compares with the price stored by the previous call. For example, 1.2345 after
                // 1.2340 counts as a rise, so _upTime becomes now and _downTime goes back to
                // MinValue.
                if (price > _price)
                {
                    if (ProjectUtility.GetRateChangeArrowMode() != RateChangeMode.Hidden)
                    {
                        upImage.Visibility = Visibility.Visible;
                        downImage.Visibility = Visibility.Hidden;
                    }
                    // The times are recorded even when the arrow mode is Hidden, because
                    // ChangeColor also uses them for the colour flash.
                    _upTime = DateTime.Now;
                    _downTime = DateTime.MinValue;
                }
                else if (price < _price)
                {
                    if (ProjectUtility.GetRateChangeArrowMode() != RateChangeMode.Hidden)
                    {
                        upImage.Visibility = Visibility.Hidden;
                        downImage.Visibility = Visibility.Visible;
                    }
                    _upTime = DateTime.MinValue;
                    _downTime = DateTime.Now;
                }
                else
                {
                    // nothing to do
                }
            }
            else
            {
                // Also hides a non-positive price, a pair of "ALL", an empty pair and a change of
                // pair.
                upImage.Visibility = Visibility.Hidden;
                downImage.Visibility = Visibility.Hidden;
                _upTime = DateTime.MinValue;
                _downTime = DateTime.MinValue;
            }

            // The state is stored before the text checks below, so GetPrice and GetPair return
            // these values even when a placeholder text is shown.
            _price = price;
            _point = point;
            _pair  = pair;
            _currentPair = currentPair;

            // These placeholder texts are passed with no second part, so the private SetPrice
            // shows them in the single Equality label whatever the show type is.
            if (pair == "ALL")
            {
                SetPrice("ALL Pairs");
                return;
            }

            if (currentPair == "MULTIPLE")
            {
                SetPrice("Multiple Pairs");
                return;
            }

            if (currentPair == "NONSELECTED")
            {
                SetPrice("Non-selected");
                return;
            }

            // A zero or negative price blanks every label in all three layouts and leaves the
            // visible grid as it was.
            if (price <= 0)
            {
                foreach (Label label in _priceLabelList)
                {
                    label.Content = string.Empty;
                }
                return;
            }

            // The number of decimals comes from the point size: a point of 1 gives 0 digits, and a
            // point of 10 gives -1, which is raised to 0. The cast cuts off any fraction instead
            // of rounding.
            int digits = (int)(-Math.Log10(point));
            if (digits < 0) digits = 0;

            // Formats the stored price with the current culture. With a decimal separator other
            // than a period, the string has no "." and takes the single-text path below.
            string priceString = _price.ToString("F" + digits.ToString());

            // The Equality show type, or a price with no decimal point, shows the whole string as
            // one piece. Only the emphasis types split it.
            if (ProjectUtility.GetRateShowType() == RateShowType.Equality || !priceString.Contains("."))
            {
                SetPrice(priceString);
            }
            else
            {
                if (digits == 0)
                {
                    SetPrice(priceString);
                }
                else if (digits == 1 || digits == 2)
                {
                    // With 2 digits, "123.45" splits into "123." and "45". The first part keeps
                    // the decimal point.
                    string firstText = priceString.Substring(0, priceString.Length - digits);
                    string secondText = priceString.Substring(priceString.Length - digits, digits);

                    SetPrice(firstText, secondText);
                }
                else if (digits >= 3)
                {
                    // With 3 or more digits, the last three characters are split as two and one.
                    // For example, 5 digits turns "1.23456" into "1.23", "45" and "6", and 3
                    // digits turns "1.234" into "1.", "23" and "4".
                    string firstText = priceString.Substring(0, priceString.Length - 3);
                    string secondText = priceString.Substring(priceString.Length - 3, 2);
                    string thirdText = priceString.Substring(priceString.Length - 1, 1);

                    SetPrice(firstText, secondText, thirdText);
                }
            }

        }

        /// <summary>
        /// Shows one, two or three text pieces. It sets the margins for the current show type,
        /// shows exactly one of the three grids, and writes the pieces into that grid's labels. The
        /// labels in the hidden grids keep their old text. A missing second piece forces Equality.
        /// A show type that is neither Equality nor Emphasis1 to 4 also takes the Equality branch.
        /// </summary>
        private void SetPrice(string text1, string text2 = null, string text3 = null)
        {
            RateShowType rateShowType = ProjectUtility.GetRateShowType();

            bool isThreeText = false;
            // A lone piece cannot be split, so it always uses the single large label.
            if (text2 == null)
            {
                rateShowType = RateShowType.Equality;
            }
            if (text3 != null)
            {
                isThreeText = true;
            }


            // In Emphasis1, two pieces pull box 1's right margin in by 10 and push box 2's left
            // margin out by 20 from the captured margins. Three pieces put both boxes back at
            // their captured margins.
            if (rateShowType == RateShowType.Emphasis1)
            {
                if (isThreeText)
                {
                    priceBox1.Margin = _priceBoxMargin1;
                    priceBox2.Margin = _priceBoxMargin2;
                }
                else
                {
                    priceBox1.Margin = new Thickness(_priceBoxMargin1.Left, _priceBoxMargin1.Top, _priceBoxMargin1.Right - 10, _priceBoxMargin1.Bottom);
                    priceBox2.Margin = new Thickness(_priceBoxMargin2.Left + 20, _priceBoxMargin2.Top, _priceBoxMargin2.Right, _priceBoxMargin2.Bottom);
                }
            }
            else
                if (rateShowType == RateShowType.Emphasis2 || rateShowType == RateShowType.Emphasis3 || rateShowType == RateShowType.Emphasis4)
                {
                    // Three pieces: Emphasis3 lifts box 4 by 20 (top margin minus 20) and
                    // Emphasis4 lifts box 6 by 20, while box 5 always goes back to its captured
                    // margin.
                    if (isThreeText)
                    {
                        if (rateShowType == RateShowType.Emphasis3)
                        {
                            priceBox4.Margin = new Thickness(_priceBoxMargin4.Left, _priceBoxMargin4.Top - 20, _priceBoxMargin4.Right, _priceBoxMargin4.Bottom);
                        }
                        else
                        {
                            priceBox4.Margin = _priceBoxMargin4;
                        }

                        priceBox5.Margin = _priceBoxMargin5;

                        if (rateShowType == RateShowType.Emphasis4)
                        {
                            priceBox6.Margin = new Thickness(_priceBoxMargin6.Left, _priceBoxMargin6.Top - 20, _priceBoxMargin6.Right, _priceBoxMargin6.Bottom);
                        }
                        else
                        {
                            priceBox6.Margin = _priceBoxMargin6;
                        }

                    }
                    else
                    {
                        // Two pieces: box 4's right margin shrinks by 8 (Emphasis3 also lifts it
                        // by 20), and box 5's left margin grows by 20. Box 6 keeps whatever margin
                        // it had.
                        if (rateShowType == RateShowType.Emphasis3)
                        {
                            priceBox4.Margin = new Thickness(_priceBoxMargin4.Left, _priceBoxMargin4.Top - 20, _priceBoxMargin4.Right - 8, _priceBoxMargin4.Bottom);
                        }
                        else
                        {
                            priceBox4.Margin = new Thickness(_priceBoxMargin4.Left, _priceBoxMargin4.Top, _priceBoxMargin4.Right - 8, _priceBoxMargin4.Bottom);
                        }
                        priceBox5.Margin = new Thickness(_priceBoxMargin5.Left + 20, _priceBoxMargin5.Top, _priceBoxMargin5.Right, _priceBoxMargin5.Bottom);
                    }
                }

            // An empty third piece blanks the last label in each emphasis grid, so a shorter price
            // never leaves an old final digit showing.
            if (rateShowType == RateShowType.Emphasis1)
            {
                rateShowTypeEqualityGrid.Visibility = Visibility.Hidden;
                rateShowTypeEmphasis1Grid.Visibility = Visibility.Visible;
                rateShowTypeEmphasis2Grid.Visibility = Visibility.Hidden;

                priceLabel1.Content = text1;
                priceLabel2.Content = text2;
                if (isThreeText)
                {
                    priceLabel3.Content = text3;
                }
                else
                {
                    priceLabel3.Content = string.Empty;
                }
            }
            else
                if (rateShowType == RateShowType.Emphasis2 || rateShowType == RateShowType.Emphasis3 || rateShowType == RateShowType.Emphasis4)
                {
                    rateShowTypeEqualityGrid.Visibility = Visibility.Hidden;
                    rateShowTypeEmphasis1Grid.Visibility = Visibility.Hidden;
                    rateShowTypeEmphasis2Grid.Visibility = Visibility.Visible;

                    priceLabel4.Content = text1;
                    priceLabel5.Content = text2;
                    if (isThreeText)
                    {
                        priceLabel6.Content = text3;
                    }
                    else
                    {
                        priceLabel6.Content = string.Empty;
                    }
                }
                else
                {
                    // Only the Equality label changes font size: 50 when the configuration asks
                    // for a large equality rate, and 12 otherwise.
                    if (!Global.Configuration.IsRateEqualityLarge)
                    {
                        priceLabel.FontSize = 12;
                    }
                    else
                    {
                        priceLabel.FontSize = 50;
                    }

                    rateShowTypeEqualityGrid.Visibility = Visibility.Visible;
                    rateShowTypeEmphasis1Grid.Visibility = Visibility.Hidden;
                    rateShowTypeEmphasis2Grid.Visibility = Visibility.Hidden;
                    priceLabel.Content = text1;
                }
        }

        public double GetPrice()
        {
            return _price;
        }

        public string GetPair()
        {
            return _pair;
        }

        public string GetCurrentPair()
        {
            return _currentPair;
        }


        public double GetPoint()
        {
            return _point;
        }

        /// <summary>
        /// Blanks every label and forgets the price, point and pair. Because _pair becomes null,
        /// the next public SetPrice call sees a pair change and shows no arrow. _currentPair is
        /// left unchanged.
        /// </summary>
        public void Clear()
        {
            foreach (Label label in _priceLabelList)
            {
                label.Content = string.Empty;
            }

            // The recolour is left to the next timer tick. The times set to MinValue below make
            // ChangeColor choose its neutral branch.
            _price = 0;
            _point = 0;
            _pair  = null;

            upImage.Visibility = Visibility.Hidden;
            downImage.Visibility = Visibility.Hidden;
            _upTime = DateTime.MinValue;
            _downTime = DateTime.MinValue;
        }

        /// <summary>
        /// Ends any arrow or flash at once. With both times at MinValue, the ChangeColor call below
        /// matches neither the up nor the down condition, so it paints the neutral colours (when
        /// the parent is a Button).
        /// </summary>
        public void ClearColor()
        {
            upImage.Visibility = Visibility.Hidden;
            downImage.Visibility = Visibility.Hidden;
            _upTime = DateTime.MinValue;
            _downTime = DateTime.MinValue;

            ChangeColor();
        }

        /// <summary>
        /// When arrows are enabled, the title is aligned to the side opposite the arrows: right for
        /// Short and left for Long. When they are disabled, it stretches across the panel. The
        /// setter does not move the arrows, but it hides both of them.
        /// </summary>
        bool _visibleRateUpDown = true;
        public bool VisibleRateUpDown
        {
            get
            {
                return _visibleRateUpDown;
            }
            set
            {
                _visibleRateUpDown = value;

                if (_visibleRateUpDown)
                {
                    if (_shortLong == ShortLong.Short)
                    {
                        shortLongLabel.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    }
                    else
                    {
                        shortLongLabel.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    }
                }
                else
                {
                    shortLongLabel.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                }

                upImage.Visibility = Visibility.Hidden;
                downImage.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Skips the repaint in the designer so that design mode does not look for a parent button
        /// or read the project settings.
        /// </summary>
        private void dispatcherTimer_Tick(object sender, System.EventArgs e)
        {
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            ChangeColor();
        }


        /// <summary>
        /// The brushes are compared by reference. The common brushes are stored instances and are
        /// only assigned when they change. CompoundBrush returns a new brush on every call, so
        /// blended colours are assigned on every tick.
        /// </summary>
        private void SetForeground(Control control, Brush brush)
        {
            if (control.Foreground != brush)
            {
                control.Foreground = brush;
            }
        }

        private void SetBackground(Control control, Brush brush)
        {
            if (control.Background != brush)
            {
                control.Background = brush;
            }
        }

        private void SetBorderBrush(Control control, Brush brush)
        {
            if (control.BorderBrush != brush)
            {
                control.BorderBrush = brush;
            }
        }

        /// <summary>
        /// When the price last rose or fell. MinValue means no change is pending. The public
        /// SetPrice sets one to now and the other to MinValue, so at most one of them is recent.
        /// </summary>
        DateTime _upTime = DateTime.MinValue;
        DateTime _downTime = DateTime.MinValue;

        /// <summary>
        /// Runs on every timer tick. It sets the arrow opacity and then the flash colours of the
        /// parent button and the price labels, using the time elapsed since _upTime or _downTime.
        /// It does nothing unless the control sits directly inside a Button. It never makes an
        /// arrow visible; it only hides arrows or fades the ones the public SetPrice has shown.
        /// </summary>
        public void ChangeColor()
        {
            Button button = this.Parent as Button;
            if (button == null)
                return;

            RateChangeMode rateChangeArrowMode = ProjectUtility.GetRateChangeArrowMode();
            int showArrowMilliseconds = ProjectUtility.GetShowArrowMilliseconds();
            // The arrows are hidden when the arrow mode is Hidden, or when the mode is
            // VisibleConstantTime and both change times are older than the display window. An
            // arrow from a rise 1500 ms ago with a 1000 ms window is therefore hidden here.
            if (rateChangeArrowMode == RateChangeMode.Hidden ||
                (rateChangeArrowMode == RateChangeMode.VisibleConstantTime &&
                 _upTime + TimeSpan.FromMilliseconds(showArrowMilliseconds) < DateTime.Now &&
                 _downTime +TimeSpan.FromMilliseconds(showArrowMilliseconds) < DateTime.Now))
            {
                upImage.Visibility = Visibility.Hidden;
                downImage.Visibility = Visibility.Hidden;
            }
            else
            {
                // VisibleConstantTime fades the arrow in after the change and out at the end of
                // the window. Every other visible mode keeps it fully opaque.
                if (rateChangeArrowMode == RateChangeMode.VisibleConstantTime)
                {
                    double opacityValue;
                    if (Global.Theme.FadeArrowMilliseconds == 0)
                    {
                        opacityValue = 1.0;
                    }
                    else
                    {
                        // Only one of the two times is recent, so the later of the two is the
                        // change that started the current arrow.
                        DateTime changeTime = _upTime > _downTime ? _upTime : _downTime;
                        int fadeMilliseconds = Global.Theme.FadeArrowMilliseconds;

                        // Limits the fade to half the window so the fade-in and fade-out never
                        // overlap. For example, a 600 ms fade in a 1000 ms window becomes 500 ms.
                        if (rateChangeArrowMode == RateChangeMode.VisibleConstantTime && (fadeMilliseconds * 2) > showArrowMilliseconds)
                        {
                            fadeMilliseconds = showArrowMilliseconds / 2;
                        }
                        // Fade-in: with a 1000 ms window and a 300 ms fade, 150 ms after the
                        // change gives 0.5, and anything from 300 ms on is clamped to 1.
                        opacityValue = (DateTime.Now - changeTime).TotalMilliseconds / fadeMilliseconds;

                        if (opacityValue < 0)
                        {
                            opacityValue = 0;
                        }
                        else
                            if (opacityValue > 1)
                            {
                                opacityValue = 1;
                            }

                        if (rateChangeArrowMode == RateChangeMode.VisibleConstantTime)
                        {
                            // Fade-out starts 300 ms before the end of the window in that example,
                            // at 700 ms. At 850 ms the ratio is 0.5 and the opacity becomes 1 -
                            // 0.5 = 0.5, reaching 0 at 1000 ms.
                            DateTime currentTime = changeTime + TimeSpan.FromMilliseconds(showArrowMilliseconds - fadeMilliseconds);
                            if (DateTime.Now > currentTime)
                            {
                                opacityValue = (DateTime.Now - currentTime).TotalMilliseconds / fadeMilliseconds;

                                if (opacityValue < 0)
                                {
                                    opacityValue = 0;
                                }
                                else
                                    if (opacityValue > 1)
                                    {
                                        opacityValue = 1;
                                    }
                                opacityValue = 1 - opacityValue;
                            }
                        }
                    }

                    upImage.Opacity = opacityValue;
                    downImage.Opacity = opacityValue;
                }
                else
                {
                    upImage.Opacity = 1.0;
                    downImage.Opacity = 1.0;
                }
            }

            // The title label is reset to the common foreground on every tick and is never
            // flashed.
            shortLongLabel.Foreground = _commonForeground;

            // && binds tighter than ||, so each condition below reads (VisibleConstantTime and
            // within the window) or (Visible and this direction is the more recent one). In
            // Visible mode the flash colour stays until the other direction happens or the times
            // are reset.
            RateChangeMode rateChangeFlashingMode = ProjectUtility.GetRateChangeFlashingMode();
            int showFlashingMilliseconds = ProjectUtility.GetShowFlashingMilliseconds();
            // The rise branch is tested first. Because the public SetPrice resets the opposite
            // time, at most one branch matches through the time checks.
            if ( rateChangeFlashingMode == RateChangeMode.VisibleConstantTime && _upTime + TimeSpan.FromMilliseconds(showFlashingMilliseconds) > DateTime.Now ||
                rateChangeFlashingMode == RateChangeMode.Visible && _upTime > _downTime)
            {
                double opacityValue;
                if (Global.Theme.FadeFlashingMilliseconds == 0)
                {
                    opacityValue = 1.0;
                }
                else
                {
                    // The same fade shape as the arrows, but for the flash window and the theme's
                    // flash fade. In Visible mode there is no fade-out, so the colour stays at
                    // full strength once it has faded in.
                    int fadeMilliseconds = Global.Theme.FadeFlashingMilliseconds;
                    if (rateChangeFlashingMode == RateChangeMode.VisibleConstantTime && (fadeMilliseconds * 2) > showFlashingMilliseconds)
                    {
                        fadeMilliseconds = showFlashingMilliseconds / 2;
                    }
                    opacityValue = ( DateTime.Now - _upTime ).TotalMilliseconds / fadeMilliseconds;
                    if (opacityValue < 0)
                    {
                        opacityValue = 0;
                    }
                    else
                        if (opacityValue > 1)
                        {
                            opacityValue = 1;
                        }

                    if (rateChangeFlashingMode == RateChangeMode.VisibleConstantTime)
                    {
                        DateTime currentTime = _upTime + TimeSpan.FromMilliseconds(showFlashingMilliseconds - fadeMilliseconds);
                        if (DateTime.Now > currentTime)
                        {
                            opacityValue = (DateTime.Now - currentTime).TotalMilliseconds / fadeMilliseconds;

                            if (opacityValue < 0)
                            {
                                opacityValue = 0;
                            }
                            else
                                if (opacityValue > 1)
                                {
                                    opacityValue = 1;
                                }
                            opacityValue = 1 - opacityValue;
                        }
                    }
                }

                // The opacity is used as the blend level from the common colour (0) to the rise
                // colour (1). A transparent rise brush turns the blend off, and the common brush
                // is used instead.
                if (_rateUpForeground != Brushes.Transparent)
                {
                    foreach (Label label in _priceLabelList)
                    {
                        SetForeground(label, CompoundBrush(_commonForeground, _rateUpForeground, opacityValue));
                    }
                }
                else
                {
                    foreach (Label label in _priceLabelList)
                    {
                        SetForeground(label, _commonForeground);
                    }
                }

                if (_rateUpBackground != Brushes.Transparent)
                {
                    SetBackground(button, CompoundBrush(_commonBackground, _rateUpBackground, opacityValue));
                }
                else
                {
                    SetBackground(button, _commonBackground);
                }

                if (_rateUpBorderBrush != Brushes.Transparent)
                {
                    SetBorderBrush(button, CompoundBrush(_commonBorderBrush, _rateUpBorderBrush, opacityValue));
                }
                else
                {
                    SetBorderBrush(button, _commonBorderBrush);
                }

                // The rise thickness is used unless it equals a uniform 100, in which case the
                // common thickness is applied. Thickness is a value type, so this compares all
                // four sides.
                if (_rateUpBorderThickness != new Thickness(100))
                {
                    button.BorderThickness = _rateUpBorderThickness;
                }
                else
                {
                    button.BorderThickness = _commonBorderThickness;
                }
            }
            else if (rateChangeFlashingMode == RateChangeMode.VisibleConstantTime && _downTime + TimeSpan.FromMilliseconds(showFlashingMilliseconds) > DateTime.Now ||
                     rateChangeFlashingMode == RateChangeMode.Visible && _upTime < _downTime)
            {
                // Mirror of the rise branch, using _downTime and the fall brushes and thickness.
                double opacityValue;
                if (Global.Theme.FadeFlashingMilliseconds == 0)
                {
                    opacityValue = 1.0;
                }
                else
                {
                    int fadeMilliseconds = Global.Theme.FadeFlashingMilliseconds;
                    if (rateChangeFlashingMode == RateChangeMode.VisibleConstantTime && (fadeMilliseconds * 2) > showFlashingMilliseconds)
                    {
                        fadeMilliseconds = showFlashingMilliseconds / 2;
                    }
                    opacityValue = ( DateTime.Now - _downTime ).TotalMilliseconds / fadeMilliseconds;
                    if (opacityValue < 0)
                    {
                        opacityValue = 0;
                    }
                    else
                        if (opacityValue > 1)
                        {
                            opacityValue = 1;
                        }

                    if (rateChangeFlashingMode == RateChangeMode.VisibleConstantTime)
                    {
                        DateTime currentTime = _downTime + TimeSpan.FromMilliseconds(showFlashingMilliseconds - fadeMilliseconds);
                        if (DateTime.Now > currentTime)
                        {
                            opacityValue = (DateTime.Now - currentTime).TotalMilliseconds / fadeMilliseconds;

                            if (opacityValue < 0)
                            {
                                opacityValue = 0;
                            }
                            else
                                if (opacityValue > 1)
                                {
                                    opacityValue = 1;
                                }
                            opacityValue = 1 - opacityValue;
                        }
                    }
                }

                if (_rateDownForeground != Brushes.Transparent)
                {
                    foreach (Label label in _priceLabelList)
                    {
                        SetForeground(label, CompoundBrush(_commonForeground, _rateDownForeground, opacityValue));
                    }
                }
                else
                {
                    foreach (Label label in _priceLabelList)
                    {
                        SetForeground(label, _commonForeground);
                    }
                }

                if (_rateDownBackground != Brushes.Transparent)
                {
                    SetBackground(button, CompoundBrush(_commonBackground, _rateDownBackground, opacityValue));
                }
                else
                {
                    SetBackground(button, _commonBackground);
                }

                if (_rateDownBorderBrush != Brushes.Transparent)
                {
                    SetBorderBrush(button, CompoundBrush(_commonBorderBrush, _rateDownBorderBrush, opacityValue));
                }
                else
                {
                    SetBorderBrush(button, _commonBorderBrush);
                }

                if (_rateDownBorderThickness != new Thickness(100))
                {
                    button.BorderThickness = _rateDownBorderThickness;
                }
                else
                {
                    button.BorderThickness = _commonBorderThickness;
                }
            }
            else
            {
                // Neutral state: the labels use the rate foreground if one is set, otherwise the
                // common foreground. The button goes back to its common background, border brush
                // and thickness.
                if (_rateForeground != Brushes.Transparent)
                {
                    foreach (Label label in _priceLabelList)
                    {
                        SetForeground(label, _rateForeground);
                    }
                }
                else
                {
                    foreach (Label label in _priceLabelList)
                    {
                        SetForeground(label, _commonForeground);
                    }
                }

                SetBackground(button, _commonBackground);
                SetBorderBrush(button, _commonBorderBrush);
                button.BorderThickness = _commonBorderThickness;
            }

        }


        /// <summary>
        /// Blends two brushes channel by channel at level 0 (all brush1) to 1 (all brush2), and
        /// always returns an opaque colour. Two solid brushes give a solid brush. Two linear
        /// gradients give a top-to-bottom gradient built from their first two stops. Any other pair
        /// of types returns brush2 whatever the level is.
        /// </summary>
        Brush CompoundBrush(Brush brush1, Brush brush2, double level)
        {
            if (brush1 is SolidColorBrush && brush2 is SolidColorBrush)
            {
                SolidColorBrush solidBrush1 = brush1 as SolidColorBrush;
                SolidColorBrush solidBrush2 = brush2 as SolidColorBrush;
                // Each channel moves from brush1 toward brush2 by the level. For example, red 0 to
                // 200 at level 0.5 gives 0 + 100 = 100. The alpha of the inputs is ignored.
                byte r = (byte)(solidBrush1.Color.R + (byte)((solidBrush2.Color.R - solidBrush1.Color.R) * level));
                byte g = (byte)(solidBrush1.Color.G + (byte)((solidBrush2.Color.G - solidBrush1.Color.G) * level));
                byte b = (byte)(solidBrush1.Color.B + (byte)((solidBrush2.Color.B - solidBrush1.Color.B) * level));
                return new SolidColorBrush(Color.FromArgb(255, r, g, b));
            }
            else if (brush1 is LinearGradientBrush && brush2 is LinearGradientBrush)
            {
                // A gradient with fewer than two stops leaves its channels at 0, so it blends as
                // black.
                byte topR1 = 0, topR2 = 0, topG1 = 0, topG2 = 0, topB1 = 0, topB2 = 0;
                byte bottomR1 = 0, bottomR2 = 0, bottomG1 = 0, bottomG2 = 0, bottomB1 = 0, bottomB2 = 0;

                if (brush1 is LinearGradientBrush)
                {
                    LinearGradientBrush grad = brush1 as LinearGradientBrush;
                    // Only the first two stops are read, and their offsets are ignored. The result
                    // always puts them at 0 and 1.
                    if (grad.GradientStops.Count >= 2)
                    {
                        topR1 = grad.GradientStops[0].Color.R;
                        topG1 = grad.GradientStops[0].Color.G;
                        topB1 = grad.GradientStops[0].Color.B;

                        bottomR1 = grad.GradientStops[1].Color.R;
                        bottomG1 = grad.GradientStops[1].Color.G;
                        bottomB1 = grad.GradientStops[1].Color.B;
                    }
                }
                else
                    if (brush1 is SolidColorBrush)
                    {
                        SolidColorBrush solidBrush = brush1 as SolidColorBrush;
                        topR1 = solidBrush.Color.R;
                        topG1 = solidBrush.Color.G;
                        topB1 = solidBrush.Color.B;

                        bottomR1 = solidBrush.Color.R;
                        bottomG1 = solidBrush.Color.G;
                        bottomB1 = solidBrush.Color.B;
                    }

                if (brush2 is LinearGradientBrush)
                {
                    LinearGradientBrush grad = brush2 as LinearGradientBrush;
                    if (grad.GradientStops.Count >= 2)
                    {
                        topR2 = grad.GradientStops[0].Color.R;
                        topG2 = grad.GradientStops[0].Color.G;
                        topB2 = grad.GradientStops[0].Color.B;

                        bottomR2 = grad.GradientStops[1].Color.R;
                        bottomG2 = grad.GradientStops[1].Color.G;
                        bottomB2 = grad.GradientStops[1].Color.B;
                    }
                }
                else
                    if (brush2 is SolidColorBrush)
                    {
                        SolidColorBrush solidBrush = brush2 as SolidColorBrush;
                        topR2 = solidBrush.Color.R;
                        topG2 = solidBrush.Color.G;
                        topB2 = solidBrush.Color.B;

                        bottomR2 = solidBrush.Color.R;
                        bottomG2 = solidBrush.Color.G;
                        bottomB2 = solidBrush.Color.B;
                    }

                // Top and bottom colours are blended separately, with the same arithmetic as the
                // solid case.
                byte r1 = (byte)(topR1 + (byte)((topR2 - topR1) * level));
                byte g1 = (byte)(topG1 + (byte)((topG2 - topG1) * level));
                byte b1 = (byte)(topB1 + (byte)((topB2 - topB1) * level));

                byte r2 = (byte)(bottomR1 + (byte)((bottomR2 - bottomR1) * level));
                byte g2 = (byte)(bottomG1 + (byte)((bottomG2 - bottomG1) * level));
                byte b2 = (byte)(bottomB1 + (byte)((bottomB2 - bottomB1) * level));

                // The points (0.5, 0) and (0.5, 1) run the new gradient straight down the control,
                // whatever direction the input gradients had.
                return new LinearGradientBrush(
                    new GradientStopCollection() {
                new GradientStop(Color.FromArgb(255,r1,g1,b1),0),
                new GradientStop(Color.FromArgb(255,r2,g2,b2),1)
            },
                    new Point(0.5, 0),
                    new Point(0.5, 1)
                    );

            }
            else
            {
                // For mixed brush types no blend is done, so the target brush appears at once,
                // with no fade.
                return brush2;
            }
        }

    }
}
