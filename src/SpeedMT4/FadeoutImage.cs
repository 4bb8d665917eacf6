using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// An image that can fade out: once StartFadeout is called, every tick lowers Opacity by
    /// FadeoutSpeed, and at 0 the image hides itself (Visibility.Hidden) and the fade ends.
    /// Showing it again is the caller's: stop the fade, set Opacity, then Visibility.
    /// </summary>
    public class FadeoutImage : Image
    {
        private const int TickMilliseconds = 50;

        private readonly DispatcherTimer _timer;
        private bool _isFadeout;
        private double _fadeoutSpeed = 0.02;

        public FadeoutImage()
        {
            _timer = new DispatcherTimer();
            _timer.Interval = TimeSpan.FromMilliseconds(TickMilliseconds);
            _timer.Tick += Timer_Tick;
        }

        /// <summary>
        /// True from StartFadeout until the fade ends or StopFadeout is called.
        /// </summary>
        public bool IsFadeout
        {
            get { return _isFadeout; }
        }

        /// <summary>
        /// Opacity lost per tick (one tick every 50 ms); 0.02 fades a fully opaque image out in
        /// 2.5 seconds.
        /// </summary>
        public double FadeoutSpeed
        {
            get { return _fadeoutSpeed; }
            set { _fadeoutSpeed = value; }
        }

        public void StartFadeout()
        {
            _isFadeout = true;
            _timer.Start();
        }

        /// <summary>
        /// Ends a running fade and leaves Opacity where it is.
        /// </summary>
        public void StopFadeout()
        {
            _timer.Stop();
            _isFadeout = false;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            double opacity = this.Opacity - _fadeoutSpeed;
            if (opacity > 0.0)
            {
                this.Opacity = opacity;
                return;
            }

            this.Opacity = 0.0;
            StopFadeout();
            this.Visibility = Visibility.Hidden;
        }
    }
}
