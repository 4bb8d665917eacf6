/*
 * Holds the visual defaults a SpeedMT4 UI reads when styling its panes, close and order buttons,
 * labels, spread display, and pair and lot buttons, plus two Windows helpers. Theme is a plain
 * container of public, mutable fields. Its ButtonTheme members are built in field initializers,
 * and each ButtonTheme copies the normal-state look of Global.MainWindow.testButton, so a Theme
 * can only be built after that window and button exist. ButtonTheme.SetTheme pushes four
 * normal-state values onto a Control. WindowsThemes maps registry theme settings to a WindowsTheme
 * value, and CustomMessageBox shows a modal MessageBox that a one-shot thread hook recenters over
 * its owner window.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Speech.Synthesis;

using GarroNix.SpeedMT4;


namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// Every value is set by a field initializer, so a new Theme starts from these defaults and
    /// callers overwrite single fields; there are no methods and no validation. Building a Theme
    /// also builds seventeen ButtonTheme objects (six pair, three lot-change and eight lot
    /// buttons), and each of them reads Global.MainWindow.testButton.
    /// </summary>
    public class Theme
    {
        // 全体、ペイン
        public Brush Background = Brushes.White;
        /// <summary>
        /// Brushes.White and the other named Brushes are shared, frozen instances, while each
        /// SolidColorBrush initializer further down creates a new brush for every Theme object.
        /// </summary>
        public Brush PanelBackground = Brushes.White;
        /// <summary>
        /// The odd and even panel brushes and PlusForeground default to null rather than to a
        /// brush, so null is a normal value for these fields, unlike Background and
        /// PanelBackground.
        /// </summary>
        public Brush OddPanelBackground = null;
        public Brush EvenPanelBackground = null;
        public Brush Foreground = Brushes.Black;
        public Brush PanelForeground = Brushes.Black;
        public Brush OddPanelForeground = null;
        public Brush EvenPanelForeground = null;
        public Brush WarningForeground = Brushes.Red;
        public Brush PlusForeground = null;

        public FontWeight PanelFontWeight = FontWeights.Normal;
        public FontWeight TitlePanelFontWeight = FontWeights.Normal;


        // 閉じるボタン
        public Brush CloseButtonBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xdd, 0xdd, 0xdd));
        public Brush CloseButtonForeground = Brushes.Black;
        public Brush CloseButtonBorderBrush = Brushes.Gray;
        public Thickness CloseButtonBorderThickness = new Thickness(1);
        /// <summary>
        /// The Over and Disabled groups are separate state sets next to the normal values above,
        /// and nothing in this file applies them; every custom color here is fully opaque (alpha
        /// 0xff).
        /// </summary>
        public Brush CloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xbe, 0xe6, 0xfd));
        public Brush CloseButtonOverForeground = Brushes.Transparent;
        public Brush CloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0x3c, 0x7f, 0xb1));
        /// <summary>
        /// Thickness(double) sets left, top, right and bottom to the same value, so this Over
        /// border defaults to 100 on every side, while the normal and disabled borders use 1.
        /// </summary>
        public Thickness CloseButtonOverBorderThickness = new Thickness(100);
        public Brush CloseButtonDisabledBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xf4, 0xf4, 0xf4));
        public Brush CloseButtonDisabledForeground = Brushes.Gray;
        public Brush CloseButtonDisabledBorderBrush = Brushes.Gray;
        public Thickness CloseButtonDisabledBorderThickness = new Thickness(1);

        // 閉じるボタン Bid
        public Brush BidCloseButtonBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xdd, 0xdd, 0xdd));
        /// <summary>
        /// The Bid and Ask close-button groups repeat the plain close-button defaults value for
        /// value; each group is its own set of fields, so changing one does not change the others.
        /// </summary>
        public Brush BidCloseButtonForeground = Brushes.Black;
        public Brush BidCloseButtonBorderBrush = Brushes.Gray;
        public Thickness BidCloseButtonBorderThickness = new Thickness(1);
        public Brush BidCloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xbe, 0xe6, 0xfd));
        public Brush BidCloseButtonOverForeground = Brushes.Transparent;
        public Brush BidCloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0x3c, 0x7f, 0xb1));
        public Thickness BidCloseButtonOverBorderThickness = new Thickness(100);
        public Brush BidCloseButtonDisabledBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xf4, 0xf4, 0xf4));
        public Brush BidCloseButtonDisabledForeground = Brushes.Gray;
        public Brush BidCloseButtonDisabledBorderBrush = Brushes.Gray;
        public Thickness BidCloseButtonDisabledBorderThickness = new Thickness(1);


        // 閉じるボタン Ask
        public Brush AskCloseButtonBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xdd, 0xdd, 0xdd));
        public Brush AskCloseButtonForeground = Brushes.Black;
        public Brush AskCloseButtonBorderBrush = Brushes.Gray;
        public Thickness AskCloseButtonBorderThickness = new Thickness(1);
        public Brush AskCloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xbe, 0xe6, 0xfd));
        public Brush AskCloseButtonOverForeground = Brushes.Transparent;
        public Brush AskCloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0x3c, 0x7f, 0xb1));
        public Thickness AskCloseButtonOverBorderThickness = new Thickness(100);
        public Brush AskCloseButtonDisabledBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xf4, 0xf4, 0xf4));
        public Brush AskCloseButtonDisabledForeground = Brushes.Gray;
        public Brush AskCloseButtonDisabledBorderBrush = Brushes.Gray;
        public Thickness AskCloseButtonDisabledBorderThickness = new Thickness(1);



        // IO Label Bid
        public Brush BidLabelBackground = Brushes.Transparent;
        /// <summary>
        /// Foreground, background and border all default to Transparent. Border thickness here is a
        /// single double rather than a Thickness, and the font size of 13 is in WPF
        /// device-independent units.
        /// </summary>
        public Brush BidLabelForeground = Brushes.Transparent;
        public Brush BidLabelBorderBrush = Brushes.Transparent;
        public double BidLabelBorderThickness = 1;
        public FontWeight BidLabelFontWeight = FontWeights.Normal;
        public double BidLabelFontSize = 13;

        // IO Label Ask
        public Brush AskLabelBackground = Brushes.Transparent;
        public Brush AskLabelForeground = Brushes.Transparent;
        public Brush AskLabelBorderBrush = Brushes.Transparent;
        public double AskLabelBorderThickness = 1;
        public FontWeight AskLabelFontWeight = FontWeights.Normal;
        public double AskLabelFontSize = 13;


        // Spread
        public Brush SpreadOutsideBackground = Brushes.Transparent;
        public Brush SpreadOutsideForeground = Brushes.Black;
        public Brush SpreadInsideBackground = Brushes.Transparent;
        public Brush SpreadInsideForeground = Brushes.Black;



        // 発注ボタン Bid
        public Brush BidButtonBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xdd, 0xdd, 0xdd));
        /// <summary>
        /// Each Bid order-button property has a base form plus RateUp and RateDown variants, across
        /// the normal, Over and Disabled states. Only the base values, the red and blue rate
        /// foregrounds and the gray disabled rate foregrounds have visible defaults; the other
        /// variants start Transparent or with a thickness of 100.
        /// </summary>
        public Brush BidButtonRateUpBackground = Brushes.Transparent;
        public Brush BidButtonRateDownBackground = Brushes.Transparent;
        public Brush BidButtonForeground = Brushes.Black;
        public Brush BidButtonRateForeground = Brushes.Transparent;
        public Brush BidButtonRateUpForeground = Brushes.Red;
        public Brush BidButtonRateDownForeground = Brushes.Blue;
        public Brush BidButtonBorderBrush = Brushes.Gray;
        public Brush BidButtonRateUpBorderBrush = Brushes.Transparent;
        public Brush BidButtonRateDownBorderBrush = Brushes.Transparent;
        public Thickness BidButtonBorderThickness = new Thickness(1);
        public Thickness BidButtonRateUpBorderThickness = new Thickness(100);
        public Thickness BidButtonRateDownBorderThickness = new Thickness(100);
        public Brush BidButtonOverBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xbe, 0xe6, 0xfd));
        public Brush BidButtonRateUpOverBackground = Brushes.Transparent;
        public Brush BidButtonRateDownOverBackground = Brushes.Transparent;
        public Brush BidButtonOverForeground = Brushes.Transparent;
        public Brush BidButtonRateOverForeground = Brushes.Transparent;
        public Brush BidButtonRateUpOverForeground = Brushes.Transparent;
        public Brush BidButtonRateDownOverForeground = Brushes.Transparent;
        public Brush BidButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0x3c, 0x7f, 0xb1));
        public Brush BidButtonRateUpOverBorderBrush = Brushes.Transparent;
        public Brush BidButtonRateDownOverBorderBrush = Brushes.Transparent;
        public Thickness BidButtonOverBorderThickness = new Thickness(100);
        public Thickness BidButtonRateUpOverBorderThickness = new Thickness(100);
        public Thickness BidButtonRateDownOverBorderThickness = new Thickness(100);
        public Brush BidButtonDisabledBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xf4, 0xf4, 0xf4));
        public Brush BidButtonRateUpDisabledBackground = Brushes.Transparent;
        public Brush BidButtonRateDownDisabledBackground = Brushes.Transparent;
        public Brush BidButtonDisabledForeground = Brushes.Gray;
        public Brush BidButtonRateDisabledForeground = Brushes.Transparent;
        public Brush BidButtonRateUpDisabledForeground = Brushes.Gray;
        public Brush BidButtonRateDownDisabledForeground = Brushes.Gray;
        public Brush BidButtonDisabledBorderBrush = Brushes.Gray;
        public Brush BidButtonRateUpDisabledBorderBrush = Brushes.Transparent;
        public Brush BidButtonRateDownDisabledBorderBrush = Brushes.Transparent;
        public Thickness BidButtonDisabledBorderThickness = new Thickness(1);
        public Thickness BidButtonRateUpDisabledBorderThickness = new Thickness(100);
        public Thickness BidButtonRateDownDisabledBorderThickness = new Thickness(100);

        /// <summary>
        /// These strings use WPF pack component syntax: the part before ";component" names the
        /// assembly, and the rest is the resource path inside it. The disabled state has its own
        /// gray images.
        /// </summary>
        public string BidButtonRateUpImage = "/SpeedMT4;component/Images/RateUp.png";
        public string BidButtonRateDownImage = "/SpeedMT4;component/Images/RateDown.png";
        public string BidButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray.png";
        public string BidButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray.png";

        // 発注ボタン Ask
        public Brush AskButtonBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xdd, 0xdd, 0xdd));
        /// <summary>
        /// The Ask order-button defaults match the Bid block field for field, including the image
        /// paths below.
        /// </summary>
        public Brush AskButtonRateUpBackground = Brushes.Transparent;
        public Brush AskButtonRateDownBackground = Brushes.Transparent;
        public Brush AskButtonForeground = Brushes.Black;
        public Brush AskButtonRateForeground = Brushes.Transparent;
        public Brush AskButtonRateUpForeground = Brushes.Red;
        public Brush AskButtonRateDownForeground = Brushes.Blue;
        public Brush AskButtonBorderBrush = Brushes.Gray;
        public Brush AskButtonRateUpBorderBrush = Brushes.Transparent;
        public Brush AskButtonRateDownBorderBrush = Brushes.Transparent;
        public Thickness AskButtonBorderThickness = new Thickness(1);
        public Thickness AskButtonRateUpBorderThickness = new Thickness(100);
        public Thickness AskButtonRateDownBorderThickness = new Thickness(100);
        public Brush AskButtonOverBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xbe, 0xe6, 0xfd));
        public Brush AskButtonRateUpOverBackground = Brushes.Transparent;
        public Brush AskButtonRateDownOverBackground = Brushes.Transparent;
        public Brush AskButtonOverForeground = Brushes.Transparent;
        public Brush AskButtonRateOverForeground = Brushes.Transparent;
        public Brush AskButtonRateUpOverForeground = Brushes.Transparent;
        public Brush AskButtonRateDownOverForeground = Brushes.Transparent;
        public Brush AskButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0x3c, 0x7f, 0xb1));
        public Brush AskButtonRateUpOverBorderBrush = Brushes.Transparent;
        public Brush AskButtonRateDownOverBorderBrush = Brushes.Transparent;
        public Thickness AskButtonOverBorderThickness = new Thickness(100);
        public Thickness AskButtonRateUpOverBorderThickness = new Thickness(100);
        public Thickness AskButtonRateDownOverBorderThickness = new Thickness(100);
        public Brush AskButtonDisabledBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xf4, 0xf4, 0xf4));
        public Brush AskButtonRateUpDisabledBackground = Brushes.Transparent;
        public Brush AskButtonRateDownDisabledBackground = Brushes.Transparent;
        public Brush AskButtonDisabledForeground = Brushes.Gray;
        public Brush AskButtonRateDisabledForeground = Brushes.Transparent;
        public Brush AskButtonRateUpDisabledForeground = Brushes.Gray;
        public Brush AskButtonRateDownDisabledForeground = Brushes.Gray;
        public Brush AskButtonDisabledBorderBrush = Brushes.Gray;
        public Brush AskButtonRateUpDisabledBorderBrush = Brushes.Transparent;
        public Brush AskButtonRateDownDisabledBorderBrush = Brushes.Transparent;
        public Thickness AskButtonDisabledBorderThickness = new Thickness(1);
        public Thickness AskButtonRateUpDisabledBorderThickness = new Thickness(100);
        public Thickness AskButtonRateDownDisabledBorderThickness = new Thickness(100);

        public string AskButtonRateUpImage = "/SpeedMT4;component/Images/RateUp.png";
        public string AskButtonRateDownImage = "/SpeedMT4;component/Images/RateDown.png";
        public string AskButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray.png";
        public string AskButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray.png";


        // Connecterアイコン
        public Brush ConnectNotSetBackground = Brushes.Gray;
        public Brush ConnectConnectBackground = Brushes.Blue;
        public Brush ConnectDisconnectBackground = Brushes.Red;

        // ペアボタン
        public ButtonTheme PairButton1 = new ButtonTheme();
        public ButtonTheme PairButton2 = new ButtonTheme();
        public ButtonTheme PairButton3 = new ButtonTheme();
        public ButtonTheme PairButton4 = new ButtonTheme();
        public ButtonTheme PairButton5 = new ButtonTheme();
        public ButtonTheme PairButton6 = new ButtonTheme();

        // ロット変更
        public ButtonTheme LotResetButton = new ButtonTheme();
        public ButtonTheme LotUpButton = new ButtonTheme();
        public ButtonTheme LotDownButton = new ButtonTheme();

        // ロットボタン
        public ButtonTheme LotButton1 = new ButtonTheme();
        public ButtonTheme LotButton2 = new ButtonTheme();
        public ButtonTheme LotButton3 = new ButtonTheme();
        public ButtonTheme LotButton4 = new ButtonTheme();
        public ButtonTheme LotButton5 = new ButtonTheme();
        public ButtonTheme LotButton6 = new ButtonTheme();
        public ButtonTheme LotButton7 = new ButtonTheme();
        public ButtonTheme LotButton8 = new ButtonTheme();



        // 外部注文ボタン


        public Thickness? ExtensionButtonBorderThickness = null;
        public Brush ExtensionButtonBorderBrush = Brushes.Transparent;
        public Brush ExtensionButtonForeground = Brushes.Transparent;




        // レート変動表示   
        public RateChangeMode RateChangeArrowMode = RateChangeMode.Hidden;
        /// <summary>
        /// Both rate-change displays start Hidden. The show durations default to 1000 and the fade
        /// durations to 0, in the milliseconds their names state.
        /// </summary>
        public RateChangeMode RateChangeFlashingMode = RateChangeMode.Hidden;
        public int ShowArrowMilliseconds = 1000;
        public int FadeArrowMilliseconds = 0;
        public int ShowFlashingMilliseconds = 1000;
        public int FadeFlashingMilliseconds = 0;

        // PLUS表示
        public ShowPlusMode ShowPlusMode = ShowPlusMode.Hidden;

        // レート表示方法
        public RateShowType RateShowType = RateShowType.Equality;

        // Signage
        public string BidSignage = "売 (BID)";
        /// <summary>
        /// These display strings label the two sides and the two position lists; BidSignage and
        /// AskSignage each combine a Japanese word with an English tag in parentheses.
        /// </summary>
        public string AskSignage = "買 (ASK)";
        public string BidPositionSignage = "売ポジション";
        public string AskPositionSignage = "買ポジション";


        // ポジション表示スタイル
        public PositionViewStyle PositionViewStyle = PositionViewStyle.White;
    }


    /// <summary>
    /// Groups the normal, Over and Disabled look of one button. Theme holds seventeen of these, one
    /// for each pair, lot-change and lot button.
    /// </summary>
    public class ButtonTheme
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor replaces these
        /// four normal-state defaults with the test button's values at once; only the Over and
        /// Disabled groups keep the values written here.
        /// </summary>
        public Brush Background = new SolidColorBrush(Color.FromArgb(0xff, 0xdd, 0xdd, 0xdd));
        public Brush Foreground = Brushes.Black;
        public Brush BorderBrush = Brushes.Gray;
        public Thickness BorderThickness = new Thickness(1);

        public Brush OverBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xbe, 0xe6, 0xfd));
        public Brush OverForeground = Brushes.Transparent;
        public Brush OverBorderBrush = new SolidColorBrush(Color.FromArgb(0xff, 0x3c, 0x7f, 0xb1));
        public Thickness OverBorderThickness = new Thickness(100);

        public Brush DisabledBackground = new SolidColorBrush(Color.FromArgb(0xff, 0xf4, 0xf4, 0xf4));
        public Brush DisabledForeground = Brushes.Gray;
        public Brush DisabledBorderBrush = Brushes.Gray;
        public Thickness DisabledBorderThickness = new Thickness(1);

        public ButtonTheme()
        {
            // Global.MainWindow and its testButton must already exist, or this line throws
            // NullReferenceException, and so does building a Theme. The fields end up holding the
            // same Brush references the test button returns at that moment.
            Background = Global.MainWindow.testButton.Background;
            Foreground = Global.MainWindow.testButton.Foreground;
            BorderBrush = Global.MainWindow.testButton.BorderBrush;
            BorderThickness = Global.MainWindow.testButton.BorderThickness;
        }

        /// <summary>
        /// Copies only Background, Foreground, BorderBrush and BorderThickness onto the control.
        /// The Over and Disabled fields are not touched, so calling SetTheme alone never gives a
        /// control a state-specific look.
        /// </summary>
        public static void SetTheme(ButtonTheme theme, Control control)
        {
            control.Background = theme.Background;
            control.Foreground = theme.Foreground;
            control.BorderBrush = theme.BorderBrush;
            control.BorderThickness = theme.BorderThickness;
        }

        /// <summary>
        /// Instance shortcut that forwards to the static overload with this ButtonTheme.
        /// </summary>
        public void SetTheme(Control control)
        {
            SetTheme(this, control);
        }
    }


    /// <summary>
    /// This class contains the different windows themes
    /// </summary>
    public static class WindowsThemes
    {
        /// <summary>
        /// Returns the current active windows theme. Default = Classic
        /// </summary>
        public static WindowsTheme GetCurrentTheme()
        {
            // Classic is the fallback, used when the ThemeManager key is missing or ThemeActive is
            // anything other than the string "1".
            WindowsTheme currentWindowsTheme = WindowsTheme.Classic;

            string managerPath = @"Software\Microsoft\Windows\CurrentVersion\ThemeManager";
            // OpenSubKey opens the key read-only and returns null when it does not exist, and the
            // null check below handles that case.
            Microsoft.Win32.RegistryKey managerKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(managerPath);
            if (managerKey != null)
            {
                // GetValue returns null for a missing value, and null fails the == "1" test, so a
                // key without ThemeActive also ends up as Classic.
                string tmpValue = (string)managerKey.GetValue("ThemeActive");
                if (tmpValue == "1")
                {
                    // Themes are enabled
                    string colorName = (string)managerKey.GetValue("ColorName");
                    // Each branch returns at once, so currentWindowsTheme is only returned on the
                    // Classic path. The match is an ordinal, case-sensitive comparison:
                    // "NormalColor" maps to Default, "HomeStead" to XP_Green, "Metallic" to
                    // XP_Silver, and any other name to Unknown.
                    if (colorName.Equals("NormalColor")) return WindowsTheme.Default;
                    else if (colorName.Equals("HomeStead")) return WindowsTheme.XP_Green;
                    else if (colorName.Equals("Metallic")) return WindowsTheme.XP_Silver;
                    else return WindowsTheme.Unknown;
                }
            }
            return currentWindowsTheme;
        }
    }


    /// <summary>
    /// Shows a standard WPF MessageBox but moves it to the center of its owner window instead of
    /// leaving it where the system puts it.
    /// </summary>
    class CustomMessageBox
    {

        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            // When the owner is minimized, no hook is installed and the box appears wherever
            // MessageBox.Show puts it, so the minimized owner's rectangle is never used for
            // positioning.
            if (owner.WindowState == WindowState.Minimized)
            {
                return MessageBox.Show(owner, messageBoxText, caption, button, icon);
            }
            else
            {
                // Each call gets its own instance, so hHook and ownerWindow belong to a single
                // message box display.
                CustomMessageBox win32MessageBox = new CustomMessageBox(owner);
                return win32MessageBox.Show(messageBoxText, caption, button, icon);
            }
        }

        private System.Windows.Window ownerWindow = null;

        /// <summary>
        /// This is zero except between SetWindowsHookEx and the first HCBT_ACTIVATE handled in
        /// HookProc, which unhooks and clears it.
        /// </summary>
        private IntPtr hHook = IntPtr.Zero;

        private CustomMessageBox(Window window)
        {
            this.ownerWindow = window;
        }

        private MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            // Set hook
            System.Windows.Interop.HwndSource source = (System.Windows.Interop.HwndSource)System.Windows.PresentationSource.FromVisual(this.ownerWindow);
            // FromVisual returns null for a window that has no presentation source yet, so the
            // owner must already have a window handle before Show runs.
            IntPtr hWnd = WinAPI.GetWindowLong(source.Handle, WinAPI.GWL_HWNDPARENT);
            // The hook is limited to the current thread, so only windows activated on the thread
            // that calls MessageBox.Show reach HookProc.
            IntPtr hThreadId = WinAPI.GetCurrentThreadId();
            WinAPI.HOOKPROC hookProc = new WinAPI.HOOKPROC(HookProc);
            // The hook is installed right before the modal MessageBox.Show, so the first
            // activation it sees is expected to be the message box.
            hHook = WinAPI.SetWindowsHookEx(5, hookProc, hWnd, hThreadId);

            MessageBoxResult result = MessageBox.Show(this.ownerWindow, messageBoxText, caption, button, icon);
            // Keeps the delegate reachable until MessageBox.Show returns; otherwise the garbage
            // collector could reclaim it during the modal loop while unmanaged code still holds a
            // pointer to it.
            GC.KeepAlive(hookProc);
            return result;
        }

        /// <summary>
        /// Repositions the first window activated after the hook is set, then removes itself; every
        /// other notification passes straight to the next hook.
        /// </summary>
        private IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // wParam carries the handle of the window being activated, which is used below as the
            // message box handle.
            if (nCode == WinAPI.HCBT_ACTIVATE)
            {
                WinAPI.RECT rectOwner = new WinAPI.RECT(0, 0, 0, 0);
                WinAPI.RECT rectMessageBox = new WinAPI.RECT(0, 0, 0, 0);

                System.Windows.Interop.HwndSource source = (System.Windows.Interop.HwndSource)System.Windows.PresentationSource.FromVisual(this.ownerWindow);
                WinAPI.GetWindowRect(source.Handle, out rectOwner);
                WinAPI.GetWindowRect(wParam, out rectMessageBox);

                // Center the message box against onwer window
                int x = rectOwner.Left + (rectOwner.Right - rectOwner.Left) / 2 - (rectMessageBox.Right - rectMessageBox.Left) / 2;
                // Integer division truncates, so odd sizes lose half a pixel. For example, with
                // owner left 100 and right 900 and a 300-wide box, x = 100 + 800/2 - 300/2 = 350.
                // The same formula on top and bottom gives y.
                int y = rectOwner.Top + (rectOwner.Bottom - rectOwner.Top) / 2 - (rectMessageBox.Bottom - rectMessageBox.Top) / 2;
                // SWP_NOSIZE keeps the current size, so the zero width and height are ignored, and
                // SWP_NOZORDER keeps the Z-order, so the zero insert-after handle is ignored too.
                WinAPI.SetWindowPos(wParam, 0, x, y, 0, 0, WinAPI.SWP_NOSIZE | WinAPI.SWP_NOZORDER | 0x0010);

                // Continue
                IntPtr returnValue = WinAPI.CallNextHookEx(hHook, nCode, wParam, lParam);

                // Release hook
                WinAPI.UnhookWindowsHookEx(hHook);
                // The hook is removed after one repositioning, so later activations on this thread
                // are left alone; clearing hHook records that it is gone.
                hHook = IntPtr.Zero;

                return returnValue;
            }
            else
            {
                // Any notification other than activation is passed on unchanged, so other hooks in
                // the chain still receive it.
                return WinAPI.CallNextHookEx(hHook, nCode, wParam, lParam);
            }
        }
    }
}
