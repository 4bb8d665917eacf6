/*
 * Builds the app's eleven display presets and stores each one in its own named slot on
 * Global.Themes. InitializeTheme runs top to bottom through one block per preset. Each block
 * creates a Theme, assigns brushes, thicknesses, font weights and sizes, rate-change modes with
 * millisecond timings, side labels, image paths and a position view style, and only then stores
 * the finished object in its slot. No block reads another block's object. Any property a block
 * leaves unassigned keeps the value a new Theme starts with, so the presets differ partly in which
 * properties they set at all.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Media;
using System.Windows.Media.Animation;
using System.Collections.Concurrent;
using System.Management;
using System.Speech.Synthesis;
using System.Windows.Media.Effects;
using System.Windows.Interop;
using System.Xml.Serialization;
using System.Windows.Threading;

namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Works only by side effect: it takes no input and returns nothing, and its whole result
        /// is the eleven assignments to Global.Themes. Each call builds every brush afresh. Calling
        /// it a second time therefore replaces every slot with new objects rather than altering the
        /// ones already stored.
        /// </summary>
        private void InitializeTheme()
        {
            // 標準テーマ

            Theme standardTheme = new Theme();

            // Plain colours in this preset come from the predefined Brushes. WPF freezes those
            // shared instances, so they can be given to any number of controls, but any attempt to
            // change a property on one of them throws. Colours that need a custom value are built
            // with new SolidColorBrush and are not frozen.
            standardTheme.Background = Brushes.White;
            // Color.FromArgb takes alpha first, then red, green and blue. This preset sets the odd
            // and even panel backgrounds but not PanelBackground. The two pale blues,
            // (219,237,245) and (232,237,245), differ only by 13 in the red channel, so
            // neighbouring panels contrast only slightly.
            standardTheme.OddPanelBackground = new SolidColorBrush(Color.FromArgb(255, 219, 237, 245));
            // The same colour is used again for both side labels further down. Each use creates
            // its own SolidColorBrush, so changing the Color of one of them at runtime would leave
            // the others unchanged.
            standardTheme.EvenPanelBackground = new SolidColorBrush(Color.FromArgb(255, 232, 237, 245));
            // Foreground and PanelForeground are both black here. In ModernGray they differ, so a
            // maintainer cannot assume the two always match.
            standardTheme.Foreground = Brushes.Black;
            standardTheme.PanelForeground = Brushes.Black;
            // Red marks warnings in this preset. PlusForeground on the next line is assigned in
            // only two blocks, this one and QuickBoardWhite; every other preset keeps the starting
            // value for it.
            standardTheme.WarningForeground = Brushes.Red;
            standardTheme.PlusForeground = Brushes.DarkGreen;

            // FontWeight is a struct, so FontWeights.Bold is copied into the property. No later
            // change elsewhere can affect the value stored here.
            standardTheme.TitlePanelFontWeight = FontWeights.Bold;

            // The shared close button gets a base background and foreground plus a set of
            // Over-suffixed properties. In this preset the Over background is the same Khaki as
            // the base, so by the assigned values the Over state differs only in its orange
            // border.
            standardTheme.CloseButtonBackground = Brushes.Khaki;
            standardTheme.CloseButtonForeground = Brushes.Black;
            standardTheme.CloseButtonOverBorderBrush = Brushes.Orange;
            // Thickness(2) sets Left, Top, Right and Bottom all to 2 device-independent units,
            // where one unit is 1/96 inch. For example, on a 144 DPI display this is 2 × 144 / 96
            // = 3 physical pixels on each side.
            standardTheme.CloseButtonOverBorderThickness = new Thickness(2);
            standardTheme.CloseButtonOverBackground = Brushes.Khaki;
            // The sell-side and buy-side close buttons each get their own group, set apart from
            // the shared close button. They follow the same pattern with light blue and pink in
            // place of Khaki.
            standardTheme.BidCloseButtonBackground = Brushes.LightBlue;
            // Alpha 224 out of 255 is about 0.878, so this text is black at roughly 88% opacity
            // and a little of the light blue beneath shows through. The same alpha is used for the
            // ask close button and both order buttons.
            standardTheme.BidCloseButtonForeground = new SolidColorBrush(Color.FromArgb(224, 0, 0, 0));
            // With a Transparent Over background, whatever lies behind the element shows in that
            // state instead of the LightBlue base. The orange 2-unit border is then the only
            // colour this block adds for the state.
            standardTheme.BidCloseButtonOverBackground = Brushes.Transparent;
            standardTheme.BidCloseButtonOverBorderBrush = Brushes.Orange;
            standardTheme.BidCloseButtonOverBorderThickness = new Thickness(2);

            // The ask close group mirrors the bid close group value for value, except that Pink
            // replaces LightBlue as the base background.
            standardTheme.AskCloseButtonBackground = Brushes.Pink;
            standardTheme.AskCloseButtonForeground = new SolidColorBrush(Color.FromArgb(224, 0, 0, 0));
            standardTheme.AskCloseButtonOverBackground = Brushes.Transparent;
            standardTheme.AskCloseButtonOverBorderBrush = Brushes.Orange;
            standardTheme.AskCloseButtonOverBorderThickness = new Thickness(2);

            // Both side labels use the same pale blue as EvenPanelBackground, with bold 13-unit
            // text. The label foregrounds and borders are not set in this preset.
            standardTheme.BidLabelBackground = new SolidColorBrush(Color.FromArgb(255, 232, 237, 245));
            standardTheme.BidLabelFontWeight = FontWeights.Bold;
            // WPF FontSize is measured in 1/96-inch units, not points. For example, 13 × 72 / 96 =
            // 9.75 points. The 14 used in several dark presets works out to 10.5 points.
            standardTheme.BidLabelFontSize = 13;
            standardTheme.AskLabelBackground = new SolidColorBrush(Color.FromArgb(255, 232, 237, 245));
            standardTheme.AskLabelFontWeight = FontWeights.Bold;
            standardTheme.AskLabelFontSize = 13;


            // All four spread brushes are assigned, but the inside and outside values are
            // identical here: a transparent background with black text.
            standardTheme.SpreadOutsideBackground = Brushes.Transparent;
            standardTheme.SpreadOutsideForeground = Brushes.Black;
            standardTheme.SpreadInsideBackground = Brushes.Transparent;
            standardTheme.SpreadInsideForeground = Brushes.Black;

            // Bid order button: LightBlue fill with a 2-unit LightGray border. Its Over state has
            // a Transparent fill and a 2-unit Orange border, which matches the close buttons
            // above.
            standardTheme.BidButtonBackground = Brushes.LightBlue;
            standardTheme.BidButtonForeground = new SolidColorBrush(Color.FromArgb(224, 0, 0, 0));
            standardTheme.BidButtonBorderThickness = new Thickness(2);
            standardTheme.BidButtonBorderBrush  = Brushes.LightGray;
            standardTheme.BidButtonOverBackground = Brushes.Transparent;
            standardTheme.BidButtonOverBorderBrush = Brushes.Orange;
            standardTheme.BidButtonOverBorderThickness = new Thickness(2);
            // In this preset the price direction is shown only through the text colour: red for up
            // and blue for down. No RateUp or RateDown background is assigned here, unlike the
            // Classic and NightBlue blocks.
            standardTheme.BidButtonRateUpForeground = Brushes.Red;
            standardTheme.BidButtonRateDownForeground = Brushes.Blue;

            // The ask order button repeats the bid values, with Pink instead of LightBlue and the
            // same red and blue direction colours.
            standardTheme.AskButtonBackground = Brushes.Pink;
            standardTheme.AskButtonForeground = new SolidColorBrush(Color.FromArgb(224, 0, 0, 0));
            standardTheme.AskButtonBorderThickness = new Thickness(2);
            standardTheme.AskButtonBorderBrush = Brushes.LightGray;
            standardTheme.AskButtonOverBackground = Brushes.Transparent;
            standardTheme.AskButtonOverBorderBrush = Brushes.Orange;
            standardTheme.AskButtonOverBorderThickness = new Thickness(2);
            standardTheme.AskButtonRateUpForeground = Brushes.Red;
            standardTheme.AskButtonRateDownForeground = Brushes.Blue;

            // There are three connection-state backgrounds: NotSet, Connect and Disconnect. Every
            // block except Simple assigns all three. Here they are solid Gray, SteelBlue and
            // LightCoral.
            standardTheme.ConnectNotSetBackground = Brushes.Gray;
            standardTheme.ConnectConnectBackground = Brushes.SteelBlue;
            standardTheme.ConnectDisconnectBackground = Brushes.LightCoral;

            // This is the only block that sets ExtensionButtonBorderThickness. QuickBoardWhite
            // sets the extension button's border brush and foreground but leaves this thickness at
            // its starting value.
            standardTheme.ExtensionButtonBorderThickness = new Thickness(1);

            // Arrows are Visible and flashing is Hidden. ShowArrowMilliseconds and
            // ShowFlashingMilliseconds are 1000, which is one second. FadeFlashingMilliseconds is
            // not set here; only the Classic and NightBlue blocks assign it.
            standardTheme.RateChangeArrowMode = RateChangeMode.Visible;
            standardTheme.RateChangeFlashingMode = RateChangeMode.Hidden;
            standardTheme.ShowArrowMilliseconds = 1000;
            standardTheme.ShowFlashingMilliseconds = 1000;
            // ShowPlusMode is set to Visible in only three blocks: this one, QuickBoardWhite and
            // QuickBoardBlack. The others keep the starting value.
            standardTheme.ShowPlusMode = ShowPlusMode.Visible;
            // Across all blocks, RateShowType is given only Emphasis1, Emphasis2 or Emphasis4.
            // Emphasis2 appears only in the two QuickBoard presets, and Emphasis4 only in
            // NightBlue and Broadcast.
            standardTheme.RateShowType = RateShowType.Emphasis1;

            // The side captions pair the kanji 売 (sell) and 買 (buy) with the BID and ASK words.
            // Four caption styles are used across the presets: this one, 売注文, 売 Bid, and BID (売)
            // with the English first.
            standardTheme.BidSignage = "売 (BID)";
            standardTheme.AskSignage = "買 (ASK)";
            // Position captions come in two forms across the presets: the longer ポジション form used
            // here, and the shorter 建 form used by both QuickBoard presets and ModernGray.
            standardTheme.BidPositionSignage = "売ポジション";
            standardTheme.AskPositionSignage = "買ポジション";

            // In every block that sets PositionViewStyle, White goes with light panel backgrounds
            // and Black with dark ones. ModernGray has a dark window but a white panel, and it too
            // is White.
            standardTheme.PositionViewStyle = PositionViewStyle.White;

            // The slot is assigned only after every property above has been set, so readers of
            // Global.Themes.Standard get the finished object.
            Global.Themes.Standard = standardTheme;

            // クラシックテーマ

            Theme classicTheme = new Theme();

            // Classic uses a dark grey window (84,84,84) and a darker panel (64,64,64). It sets
            // PanelBackground and leaves the odd and even panel backgrounds at their starting
            // values, the reverse of Standard.
            classicTheme.Background = new SolidColorBrush(Color.FromArgb(255, 84, 84, 84));
            classicTheme.PanelBackground = new SolidColorBrush(Color.FromArgb(255, 64, 64, 64));
            classicTheme.Foreground = Brushes.White;
            classicTheme.PanelForeground = Brushes.White;
            // An orange (254,154,46) replaces plain red for warnings, against the dark grey
            // background.
            classicTheme.WarningForeground = new SolidColorBrush(Color.FromArgb(255, 254, 154, 46));

            // The close button is light grey (221). Its Over state changes to a pale blue fill
            // (190,230,253) with a darker blue border (60,127,177). No Over border thickness is
            // assigned, so it keeps the starting value.
            classicTheme.CloseButtonBackground = new SolidColorBrush(Color.FromArgb(255, 221, 221, 221));
            classicTheme.CloseButtonForeground = Brushes.Black;
            classicTheme.CloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 60, 127, 177));
            classicTheme.CloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 190, 230, 253));

            // Label text is Normal weight at 14 units. No label backgrounds are assigned in
            // Classic, so the labels keep their starting brushes.
            classicTheme.BidLabelFontWeight = FontWeights.Normal;
            classicTheme.BidLabelFontSize = 14;
            classicTheme.AskLabelFontWeight = FontWeights.Normal;
            classicTheme.AskLabelFontSize = 14;

            // The spread area is transparent with white text so that it reads against the dark
            // window.
            classicTheme.SpreadOutsideBackground = Brushes.Transparent;
            classicTheme.SpreadOutsideForeground = Brushes.White;
            classicTheme.SpreadInsideBackground = Brushes.Transparent;
            classicTheme.SpreadInsideForeground = Brushes.White;

            // The buttons are near-black (34,34,34) with white text. Both rate foregrounds are
            // also white, so in this preset the direction is carried by the red and blue RateUp
            // and RateDown backgrounds rather than by the text colour.
            classicTheme.BidButtonBackground = new SolidColorBrush(Color.FromArgb(255, 34, 34, 34));
            classicTheme.BidButtonForeground = Brushes.White;
            classicTheme.BidButtonOverBackground = Brushes.Transparent;
            classicTheme.BidButtonOverBorderBrush = Brushes.White;
            classicTheme.BidButtonRateUpForeground = Brushes.White;
            classicTheme.BidButtonRateDownForeground = Brushes.White;
            classicTheme.BidButtonRateUpBackground = Brushes.Red;
            classicTheme.BidButtonRateDownBackground = Brushes.Blue;
            // The disabled rate backgrounds for up and down are the same near-white (244,244,244).
            // Once disabled, the two directions are not told apart by colour.
            classicTheme.BidButtonRateUpDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));
            classicTheme.BidButtonRateDownDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));

            // The ask button takes exactly the bid button's values, including the red and blue
            // rate backgrounds and the near-white disabled ones.
            classicTheme.AskButtonBackground = new SolidColorBrush(Color.FromArgb(255, 34, 34, 34));
            classicTheme.AskButtonForeground = Brushes.White;
            classicTheme.AskButtonOverBackground = Brushes.Transparent;
            classicTheme.AskButtonOverBorderBrush = Brushes.White;
            classicTheme.AskButtonRateUpForeground = Brushes.White;
            classicTheme.AskButtonRateDownForeground = Brushes.White;
            classicTheme.AskButtonRateUpBackground = Brushes.Red;
            classicTheme.AskButtonRateDownBackground = Brushes.Blue;
            classicTheme.AskButtonRateUpDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));
            classicTheme.AskButtonRateDownDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));

            // Connection states are plain Gray, Blue and Red.
            classicTheme.ConnectNotSetBackground = Brushes.Gray;
            classicTheme.ConnectConnectBackground = Brushes.Blue;
            classicTheme.ConnectDisconnectBackground = Brushes.Red;

            // Arrows are Hidden and flashing is VisibleConstantTime: flashing for 1000 ms with
            // FadeFlashingMilliseconds of 500, half the show time. This pairs with the red and
            // blue rate backgrounds above, which are the only direction cue set.
            classicTheme.RateChangeArrowMode = RateChangeMode.Hidden;
            classicTheme.RateChangeFlashingMode = RateChangeMode.VisibleConstantTime;
            classicTheme.ShowArrowMilliseconds = 1000;
            classicTheme.ShowFlashingMilliseconds = 1000;
            classicTheme.FadeFlashingMilliseconds = 500;
            classicTheme.RateShowType = RateShowType.Emphasis1;

            // The captions repeat Standard's exactly.
            classicTheme.BidSignage = "売 (BID)";
            classicTheme.AskSignage = "買 (ASK)";
            classicTheme.BidPositionSignage = "売ポジション";
            classicTheme.AskPositionSignage = "買ポジション";

            // Black position view, matching the dark panel.
            classicTheme.PositionViewStyle = PositionViewStyle.Black;

            Global.Themes.Classic = classicTheme;

            // シンプルテーマ

            Theme simpleTheme = new Theme();
            // Simple gets no assignments at all. Every value it shows is whatever a freshly
            // constructed Theme holds, so changing Theme's starting values changes this preset
            // directly.
            Global.Themes.Simple = simpleTheme;

            // NightBlueテーマ

            Theme nightBlueTheme = new Theme();

            // NightBlue is the only block that sets PanelBackground together with the odd and even
            // panel backgrounds: navy (24,52,104) for the panel, and greys 38 and 25 for the odd
            // and even panels, on a blue window (52,95,130).
            nightBlueTheme.Background = new SolidColorBrush(Color.FromArgb(255, 52, 95, 130));
            nightBlueTheme.PanelBackground = new SolidColorBrush(Color.FromArgb(255, 24, 52, 104));
            nightBlueTheme.OddPanelBackground = new SolidColorBrush(Color.FromArgb(255, 38, 38, 38));
            nightBlueTheme.EvenPanelBackground = new SolidColorBrush(Color.FromArgb(255, 25, 25, 25));
            nightBlueTheme.Foreground = Brushes.White;
            nightBlueTheme.PanelForeground = Brushes.White;
            // SandyBrown is used for warnings.
            nightBlueTheme.WarningForeground = Brushes.SandyBrown;

            nightBlueTheme.CloseButtonBackground = new SolidColorBrush(Color.FromArgb(255, 221, 221, 221));
            nightBlueTheme.CloseButtonForeground = Brushes.Black;
            // The close button's Over fill is the same 221 grey as its base, so only the 1-unit
            // dark blue border (37,36,103) changes in that state.
            nightBlueTheme.CloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 37, 36, 103));
            nightBlueTheme.CloseButtonOverBorderThickness = new Thickness(1);
            nightBlueTheme.CloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 221, 221, 221));
            // Each gradient runs from StartPoint (0.5,0) to EndPoint (0.5,1). Under the default
            // relative-to-bounding-box mapping, that is top centre to bottom centre, giving a
            // vertical fade over the element's height. For example, halfway down, this blue lies
            // about midway between (2,42,224) and (4,34,177), near (3,38,200).
            nightBlueTheme.BidCloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 2, 42, 224), 0),
                                                                new GradientStop(Color.FromArgb(255, 4, 34, 177), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                          );
            // White text sits on the blue gradient. The Over state switches to a Transparent fill
            // with a 1-unit white border.
            nightBlueTheme.BidCloseButtonForeground = Brushes.White;
            nightBlueTheme.BidCloseButtonOverBackground = Brushes.Transparent;
            nightBlueTheme.BidCloseButtonOverBorderBrush = Brushes.White;
            nightBlueTheme.BidCloseButtonOverBorderThickness = new Thickness(1);

            // The ask close button uses a red gradient from (234,11,63) at the top to (183,16,32)
            // at the bottom. Its text and Over values match the bid close button.
            nightBlueTheme.AskCloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 234, 11, 63), 0),
                                                                new GradientStop(Color.FromArgb(255, 183, 16, 32), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                          );
            nightBlueTheme.AskCloseButtonForeground = Brushes.White;
            nightBlueTheme.AskCloseButtonOverBackground = Brushes.Transparent;
            nightBlueTheme.AskCloseButtonOverBorderBrush = Brushes.White;
            nightBlueTheme.AskCloseButtonOverBorderThickness = new Thickness(1);

            // Label text is Normal weight at 14 units, the same as Classic, and no label brushes
            // are assigned.
            nightBlueTheme.BidLabelFontWeight = FontWeights.Normal;
            nightBlueTheme.BidLabelFontSize = 14;
            nightBlueTheme.AskLabelFontWeight = FontWeights.Normal;
            nightBlueTheme.AskLabelFontSize = 14;

            nightBlueTheme.SpreadOutsideBackground = Brushes.Transparent;
            nightBlueTheme.SpreadOutsideForeground = Brushes.White;
            nightBlueTheme.SpreadInsideBackground = Brushes.Transparent;
            nightBlueTheme.SpreadInsideForeground = Brushes.White;

            // The buttons are near-black (32,32,32) with a 2-unit MidnightBlue border. The Over
            // state uses a transparent fill with a white 2-unit border.
            nightBlueTheme.BidButtonBackground = new SolidColorBrush(Color.FromArgb(255, 32, 32, 32));
            nightBlueTheme.BidButtonForeground = Brushes.White;
            nightBlueTheme.BidButtonBorderBrush = Brushes.MidnightBlue;
            nightBlueTheme.BidButtonBorderThickness = new Thickness(2);
            nightBlueTheme.BidButtonOverBackground = Brushes.Transparent;
            nightBlueTheme.BidButtonOverBorderBrush = Brushes.White;
            nightBlueTheme.BidButtonOverBorderThickness = new Thickness(2);
            // Both rate foregrounds are Transparent, so anything painted with them draws nothing
            // visible. The direction is carried instead by the backgrounds, (255,0,72) for up and
            // (0,72,255) for down, with DarkRed and DarkBlue borders.
            nightBlueTheme.BidButtonRateUpForeground = Brushes.Transparent;
            nightBlueTheme.BidButtonRateDownForeground = Brushes.Transparent;
            nightBlueTheme.BidButtonRateUpBackground = new SolidColorBrush(Color.FromArgb(255, 255, 0, 72));
            nightBlueTheme.BidButtonRateDownBackground = new SolidColorBrush(Color.FromArgb(255, 0, 72, 255));
            // This block is the only one that sets the RateUp and RateDown border brushes, their
            // Disabled border brushes and their Over border brushes. Every other preset keeps the
            // starting values for all of these.
            nightBlueTheme.BidButtonRateUpBorderBrush = Brushes.DarkRed;
            nightBlueTheme.BidButtonRateDownBorderBrush = Brushes.DarkBlue;
            // Disabled rate backgrounds are near-white 244 for both directions, each with a Gray
            // border.
            nightBlueTheme.BidButtonRateUpDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));
            nightBlueTheme.BidButtonRateDownDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));
            nightBlueTheme.BidButtonRateUpDisabledBorderBrush = Brushes.Gray;
            nightBlueTheme.BidButtonRateDownDisabledBorderBrush = Brushes.Gray;
            nightBlueTheme.BidButtonRateUpOverBorderBrush = Brushes.White;
            nightBlueTheme.BidButtonRateDownOverBorderBrush = Brushes.White;

            // The ask button group is identical to the bid group in every value. In NightBlue,
            // only the close buttons tell the two sides apart by colour.
            nightBlueTheme.AskButtonBackground = new SolidColorBrush(Color.FromArgb(255, 32, 32, 32));
            nightBlueTheme.AskButtonForeground = Brushes.White;
            nightBlueTheme.AskButtonBorderBrush = Brushes.MidnightBlue;
            nightBlueTheme.AskButtonBorderThickness = new Thickness(2);
            nightBlueTheme.AskButtonOverBackground = Brushes.Transparent;
            nightBlueTheme.AskButtonOverBorderBrush = Brushes.White;
            nightBlueTheme.AskButtonOverBorderThickness = new Thickness(2);
            nightBlueTheme.AskButtonRateUpForeground = Brushes.Transparent;
            nightBlueTheme.AskButtonRateDownForeground = Brushes.Transparent;
            nightBlueTheme.AskButtonRateUpBackground = new SolidColorBrush(Color.FromArgb(255, 255, 0, 72));
            nightBlueTheme.AskButtonRateDownBackground = new SolidColorBrush(Color.FromArgb(255, 0, 72, 255));
            nightBlueTheme.AskButtonRateUpBorderBrush = Brushes.DarkRed;
            nightBlueTheme.AskButtonRateDownBorderBrush = Brushes.DarkBlue;
            nightBlueTheme.AskButtonRateUpDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));
            nightBlueTheme.AskButtonRateDownDisabledBackground = new SolidColorBrush(Color.FromArgb(255, 244, 244, 244));
            nightBlueTheme.AskButtonRateUpDisabledBorderBrush = Brushes.Gray;
            nightBlueTheme.AskButtonRateDownDisabledBorderBrush = Brushes.Gray;
            nightBlueTheme.AskButtonRateUpOverBorderBrush = Brushes.White;
            nightBlueTheme.AskButtonRateDownOverBorderBrush = Brushes.White;

            // Connection states are Gray, MidnightBlue and DarkRed.
            nightBlueTheme.ConnectNotSetBackground = Brushes.Gray;
            nightBlueTheme.ConnectConnectBackground = Brushes.MidnightBlue;
            nightBlueTheme.ConnectDisconnectBackground = Brushes.DarkRed;

            // The timing setup matches Classic: arrows Hidden, flashing for 1000 ms with a 500 ms
            // fade. The difference is Emphasis4 instead of Emphasis1.
            nightBlueTheme.RateChangeArrowMode = RateChangeMode.Hidden;
            nightBlueTheme.RateChangeFlashingMode = RateChangeMode.VisibleConstantTime;
            nightBlueTheme.ShowArrowMilliseconds = 1000;
            nightBlueTheme.ShowFlashingMilliseconds = 1000;
            nightBlueTheme.FadeFlashingMilliseconds = 500;
            nightBlueTheme.RateShowType = RateShowType.Emphasis4;

            // Order captions use the 注文 (order) form, which is shared only with Broadcast.
            nightBlueTheme.BidSignage = "売注文";
            nightBlueTheme.AskSignage = "買注文";
            nightBlueTheme.BidPositionSignage = "売ポジション";
            nightBlueTheme.AskPositionSignage = "買ポジション";

            // Black position view for the dark panels.
            nightBlueTheme.PositionViewStyle = PositionViewStyle.Black;

            Global.Themes.NightBlue = nightBlueTheme;

            // BROADCASTテーマ

            Theme broadcastTheme = new Theme();

            // Broadcast uses a (38,38,38) window, a near-black panel (16,16,16) and LightCoral
            // warnings.
            broadcastTheme.Background = new SolidColorBrush(Color.FromArgb(255, 38, 38, 38));
            broadcastTheme.PanelBackground = new SolidColorBrush(Color.FromArgb(255, 16, 16, 16));
            broadcastTheme.Foreground = Brushes.White;
            broadcastTheme.PanelForeground = Brushes.White;
            broadcastTheme.WarningForeground = Brushes.LightCoral;

            // Like Classic, this block sets only the shared close button brushes. Every
            // BidCloseButton and AskCloseButton property keeps its starting value.
            broadcastTheme.CloseButtonBackground = new SolidColorBrush(Color.FromArgb(255, 221, 221, 221));
            broadcastTheme.CloseButtonForeground = Brushes.Black;
            broadcastTheme.CloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 60, 127, 177));

            // Label text is Normal weight at 14 units. The close button's Over background follows
            // these label lines, apart from the other close button settings.
            broadcastTheme.BidLabelFontWeight = FontWeights.Normal;
            broadcastTheme.BidLabelFontSize = 14;
            broadcastTheme.AskLabelFontWeight = FontWeights.Normal;
            broadcastTheme.AskLabelFontSize = 14;

            broadcastTheme.CloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 190, 230, 253));

            // Transparent spread brushes with white text, the same as Classic.
            broadcastTheme.SpreadOutsideBackground = Brushes.Transparent;
            broadcastTheme.SpreadOutsideForeground = Brushes.White;
            broadcastTheme.SpreadInsideBackground = Brushes.Transparent;
            broadcastTheme.SpreadInsideForeground = Brushes.White;
            
            // The bid side is green here: a near-opaque (alpha 254) (39,173,24) at the top fading
            // to almost black (5,24,2). For example, halfway down is about (22,98,13).
            broadcastTheme.BidButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(254, 39, 173, 24), 0),
                                                                new GradientStop(Color.FromArgb(255, 5, 24, 2), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                                        );
            broadcastTheme.BidButtonForeground = Brushes.White;
            // The Over gradient keeps the same top stop but lightens the bottom to (20,91,12). The
            // midpoint rises to about (29,132,18), so the lower half brightens most in that state.
            broadcastTheme.BidButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(254, 39, 173, 24), 0),
                                                                new GradientStop(Color.FromArgb(255, 20, 91, 12), 1)
                                                            },
                                                            new Point(0.5, 0),new Point(0.5, 1)
                                                                            );
            // A Transparent Over border shows no border colour in that state, whatever thickness
            // applies.
            broadcastTheme.BidButtonOverBorderBrush = Brushes.Transparent;
            // Both rate foregrounds are Yellow, so the text colour does not show direction. With
            // arrows set to VisibleConstantTime further down, the arrows are the direction cue in
            // this preset.
            broadcastTheme.BidButtonRateUpForeground = Brushes.Yellow;
            broadcastTheme.BidButtonRateDownForeground = Brushes.Yellow;

            // The ask side is a red gradient from (214,28,29) to (37,7,5). Its Over bottom stop
            // (208,27,28) is almost the top colour, so the Over state is nearly flat red.
            broadcastTheme.AskButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(254, 214, 28, 29), 0),
                                                                new GradientStop(Color.FromArgb(255, 37, 7, 5), 1)
                                                            },
                                                            new Point(0.5, 0),new Point(0.5, 1)
                                                                            );
            broadcastTheme.AskButtonForeground = Brushes.White;
            broadcastTheme.AskButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(254, 214, 28, 29), 0),
                                                                new GradientStop(Color.FromArgb(255, 208, 27, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                                            );
            // The ask Over border and rate foregrounds mirror the bid side: transparent and
            // Yellow.
            broadcastTheme.AskButtonOverBorderBrush = Brushes.Transparent;
            broadcastTheme.AskButtonRateUpForeground = Brushes.Yellow;
            broadcastTheme.AskButtonRateDownForeground = Brushes.Yellow;

            // Every connection-state gradient starts at (51,51,51) at the top and ends at the
            // state colour at the bottom: grey 111, blue (0,111,255) or Colors.Red. The same three
            // gradients recur in QuickBoardWhite, QuickBoardBlack, Prism, Professional and
            // ModernGray, each block building its own brush objects.
            broadcastTheme.ConnectNotSetBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 111, 111, 111), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                     );
            broadcastTheme.ConnectConnectBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 0, 111, 255), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            broadcastTheme.ConnectDisconnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Colors.Red, 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );

            // Arrows are VisibleConstantTime and flashing is Hidden, which is the reverse of
            // NightBlue. No fade time is set.
            broadcastTheme.RateChangeArrowMode = RateChangeMode.VisibleConstantTime;
            broadcastTheme.RateChangeFlashingMode = RateChangeMode.Hidden;
            broadcastTheme.ShowArrowMilliseconds = 1000;
            broadcastTheme.ShowFlashingMilliseconds = 1000;
            broadcastTheme.RateShowType = RateShowType.Emphasis4;

            // Order captions match NightBlue's.
            broadcastTheme.BidSignage = "売注文";
            broadcastTheme.AskSignage = "買注文";
            broadcastTheme.BidPositionSignage = "売ポジション";
            broadcastTheme.AskPositionSignage = "買ポジション";

            // Black position view.
            broadcastTheme.PositionViewStyle = PositionViewStyle.Black;

            Global.Themes.Broadcast = broadcastTheme;

            // QuickBoardテーマ

            Theme quickBoardWhite = new Theme();
            // QuickBoardWhite uses a light grey window (224) with white panels. It is the only
            // block that sets PanelFontWeight, making panel text bold while title panels are
            // Normal.
            quickBoardWhite.Background = new SolidColorBrush(Color.FromArgb(255, 224, 224, 224));
            quickBoardWhite.PanelBackground = Brushes.White;
            quickBoardWhite.Foreground = Brushes.Black;
            quickBoardWhite.PanelForeground = Brushes.Black;
            // FromArgb(255,255,0,0) gives the same colour as the predefined red, but as a
            // separate, unfrozen brush. PlusForeground uses a green (16,144,16).
            quickBoardWhite.WarningForeground = new SolidColorBrush(Color.FromArgb(255, 255, 0, 0));
            quickBoardWhite.PlusForeground = new SolidColorBrush(Color.FromArgb(255, 16, 144, 16));

            quickBoardWhite.PanelFontWeight = FontWeights.Bold;
            quickBoardWhite.TitlePanelFontWeight = FontWeights.Normal;

            // The close button fades from yellow (254,231,115) to orange (242,138,2). Its Over
            // state moves to (255,210,1) over (255,134,28). QuickBoardBlack and Prism reuse these
            // stops.
            quickBoardWhite.CloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            quickBoardWhite.CloseButtonForeground = Brushes.White;
            quickBoardWhite.CloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            // White text in both states. The border is white at rest and Transparent in the Over
            // state. Only the two QuickBoard blocks set CloseButtonBorderBrush.
            quickBoardWhite.CloseButtonOverForeground = Brushes.White;
            quickBoardWhite.CloseButtonOverBorderBrush = Brushes.Transparent;
            quickBoardWhite.CloseButtonBorderBrush = Brushes.White;
            // The disabled close button uses a paler, less saturated gradient, (227,196,168) to
            // (231,213,168), with white text and a (239,239,239) border. Disabled close properties
            // are set only by the QuickBoard and Prism blocks.
            quickBoardWhite.CloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 227, 196, 168), 0),
                                                                    new GradientStop(Color.FromArgb(255, 231, 213, 168), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            quickBoardWhite.CloseButtonDisabledForeground = Brushes.White;
            quickBoardWhite.CloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));
            // The bid close button repeats the shared close button value for value, each brush
            // built anew. The ask close group below does the same, so all three close variants
            // look alike in this preset.
            quickBoardWhite.BidCloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            quickBoardWhite.BidCloseButtonForeground = Brushes.White;
            quickBoardWhite.BidCloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            quickBoardWhite.BidCloseButtonOverForeground = Brushes.White;
            quickBoardWhite.BidCloseButtonOverBorderBrush = Brushes.Transparent;
            quickBoardWhite.BidCloseButtonBorderBrush = Brushes.White;
            quickBoardWhite.BidCloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 227, 196, 168), 0),
                                                                    new GradientStop(Color.FromArgb(255, 231, 213, 168), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            quickBoardWhite.BidCloseButtonDisabledForeground = Brushes.White;
            quickBoardWhite.BidCloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));
            // The ask close group again copies the yellow-to-orange set, including the Over and
            // disabled states.
            quickBoardWhite.AskCloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            quickBoardWhite.AskCloseButtonForeground = Brushes.White;
            quickBoardWhite.AskCloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            quickBoardWhite.AskCloseButtonOverForeground = Brushes.White;
            quickBoardWhite.AskCloseButtonOverBorderBrush = Brushes.Transparent;
            quickBoardWhite.AskCloseButtonBorderBrush = Brushes.White;
            quickBoardWhite.AskCloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 227, 196, 168), 0),
                                                                    new GradientStop(Color.FromArgb(255, 231, 213, 168), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            quickBoardWhite.AskCloseButtonDisabledForeground = Brushes.White;
            quickBoardWhite.AskCloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));

            // The labels are solid blue (0,151,232) and red (217,0,0) with white 13-unit text and
            // Transparent borders.
            quickBoardWhite.BidLabelBackground = new SolidColorBrush(Color.FromArgb(255, 0, 151, 232));
            quickBoardWhite.BidLabelForeground = Brushes.White;
            quickBoardWhite.BidLabelBorderBrush = Brushes.Transparent;
            quickBoardWhite.BidLabelFontWeight = FontWeights.Normal;
            quickBoardWhite.BidLabelFontSize = 13;

            quickBoardWhite.AskLabelBackground = new SolidColorBrush(Color.FromArgb(255, 217, 0, 0));
            quickBoardWhite.AskLabelForeground = Brushes.White;
            quickBoardWhite.AskLabelBorderBrush = Brushes.Transparent;
            quickBoardWhite.AskLabelFontWeight = FontWeights.Normal;
            quickBoardWhite.AskLabelFontSize = 13;

            // Transparent spread brushes with black text, for the light panels.
            quickBoardWhite.SpreadOutsideBackground = Brushes.Transparent;
            quickBoardWhite.SpreadOutsideForeground = Brushes.Black;
            quickBoardWhite.SpreadInsideBackground = Brushes.Transparent;
            quickBoardWhite.SpreadInsideForeground = Brushes.Black;

            // The bid button is a blue gradient from (0,152,234) down to (0,45,72) at alpha 254.
            // The trailing comma after the last stop is allowed in a C# collection initializer.
            // For example, halfway down is about (0,98,153).
            quickBoardWhite.BidButtonBackground = new LinearGradientBrush(
                                                    new GradientStopCollection
                                                    {
                                                        new GradientStop(Color.FromArgb(255, 0, 152, 234), 0),
                                                        new GradientStop(Color.FromArgb(254, 0, 45, 72), 1),
                                                    },
                                                    new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            quickBoardWhite.BidButtonForeground = Brushes.White;
            // The Over gradient is lighter throughout: (51,211,249) down to (51,82,105).
            quickBoardWhite.BidButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 51, 211, 249), 0),
                                                            new GradientStop(Color.FromArgb(255, 51, 82, 105), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            // FromArgb(255,255,255,255) is white. Built this way it is a separate, unfrozen brush
            // rather than the shared predefined White.
            quickBoardWhite.BidButtonBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            quickBoardWhite.BidButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            // Up and down both use the yellow (252,255,0) for text. The direction comes from the
            // RateUp2 and RateDown2 image paths set further down.
            quickBoardWhite.BidButtonRateUpForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));
            quickBoardWhite.BidButtonRateDownForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));
            // The disabled fill is a greyed blue from (112,192,234) to (112,129,140).
            quickBoardWhite.BidButtonDisabledBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 112, 192, 234), 0),
                                                                new GradientStop(Color.FromArgb(255, 112, 129, 140), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                         );
            // One SolidColorBrush object is created here and then assigned to three more rate
            // foreground properties. Changing its Color at runtime through any one of the four
            // changes all four. Prism builds four separate brushes of one colour, so its four stay
            // independent.
            quickBoardWhite.BidButtonDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 143, 165, 178));
            quickBoardWhite.BidButtonRateDisabledForeground = quickBoardWhite.BidButtonDisabledForeground;
            quickBoardWhite.BidButtonRateUpDisabledForeground = quickBoardWhite.BidButtonDisabledForeground;
            quickBoardWhite.BidButtonRateDownDisabledForeground = quickBoardWhite.BidButtonDisabledForeground;
            // The disabled border is near-white (239).
            quickBoardWhite.BidButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));
            // Normal, Over and Disabled border thicknesses are all 2. Only QuickBoardWhite sets a
            // disabled border thickness, for both sides.
            quickBoardWhite.BidButtonBorderThickness = new Thickness(2);
            quickBoardWhite.BidButtonOverBorderThickness = new Thickness(2);
            quickBoardWhite.BidButtonDisabledBorderThickness = new Thickness(2);

            // The ask button is a red gradient from (200,0,0) at alpha 254 down to (68,0,0). Its
            // Over state lightens this to (240,51,51) over (106,51,51).
            quickBoardWhite.AskButtonBackground = new LinearGradientBrush(
                                                    new GradientStopCollection
                                                    {
                                                        new GradientStop(Color.FromArgb(254, 200, 0, 0), 0),
                                                        new GradientStop(Color.FromArgb(255, 68, 0, 0), 1),
                                                    },
                                                    new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            quickBoardWhite.AskButtonForeground = Brushes.White;
            quickBoardWhite.AskButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 240, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 106, 51, 51), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            quickBoardWhite.AskButtonBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            quickBoardWhite.AskButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            quickBoardWhite.AskButtonRateUpForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));
            quickBoardWhite.AskButtonRateDownForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));
            // The disabled ask fill is a dusty red, (217,150,150) to (139,112,112). Its foreground
            // (169,135,135) is again one object shared by four properties, as on the bid side.
            quickBoardWhite.AskButtonDisabledBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 217, 150, 150), 0),
                                                                new GradientStop(Color.FromArgb(255, 139, 112, 112), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                         );
            quickBoardWhite.AskButtonDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 169, 135, 135));
            quickBoardWhite.AskButtonRateDisabledForeground = quickBoardWhite.AskButtonDisabledForeground;
            quickBoardWhite.AskButtonRateUpDisabledForeground = quickBoardWhite.AskButtonDisabledForeground;
            quickBoardWhite.AskButtonRateDownDisabledForeground = quickBoardWhite.AskButtonDisabledForeground;
            quickBoardWhite.AskButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));
            quickBoardWhite.AskButtonBorderThickness = new Thickness(2);
            quickBoardWhite.AskButtonOverBorderThickness = new Thickness(2);
            quickBoardWhite.AskButtonDisabledBorderThickness = new Thickness(2);

            // The connection gradients repeat Broadcast's three, built as new objects.
            quickBoardWhite.ConnectNotSetBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 111, 111, 111), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                     );
            quickBoardWhite.ConnectConnectBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 0, 111, 255), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            quickBoardWhite.ConnectDisconnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Colors.Red, 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );

            // Only this block sets the extension button's border brush and foreground.
            quickBoardWhite.ExtensionButtonBorderBrush = Brushes.Gray;
            quickBoardWhite.ExtensionButtonForeground = Brushes.Black;

            // The images are stored as component paths into the SpeedMT4 assembly's Images folder:
            // the 2 images for normal state and the Gray2 images for disabled. Only strings are
            // stored, so this method never checks that the files exist. Bid and ask use identical
            // paths.
            quickBoardWhite.BidButtonRateUpImage = "/SpeedMT4;component/Images/RateUp2.png";
            quickBoardWhite.BidButtonRateDownImage = "/SpeedMT4;component/Images/RateDown2.png";
            quickBoardWhite.BidButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray2.png";
            quickBoardWhite.BidButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray2.png";
            quickBoardWhite.AskButtonRateUpImage = "/SpeedMT4;component/Images/RateUp2.png";
            quickBoardWhite.AskButtonRateDownImage = "/SpeedMT4;component/Images/RateDown2.png";
            quickBoardWhite.AskButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray2.png";
            quickBoardWhite.AskButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray2.png";

            // Arrows and flashing are both VisibleConstantTime for 1000 ms, with no fade time.
            // ShowPlusMode is Visible, and Emphasis2 appears only in the QuickBoard pair.
            quickBoardWhite.RateChangeArrowMode = RateChangeMode.VisibleConstantTime;
            quickBoardWhite.RateChangeFlashingMode = RateChangeMode.VisibleConstantTime;
            quickBoardWhite.ShowArrowMilliseconds = 1000;
            quickBoardWhite.ShowFlashingMilliseconds = 1000;
            quickBoardWhite.ShowPlusMode = ShowPlusMode.Visible;
            quickBoardWhite.RateShowType = RateShowType.Emphasis2;

            // The captions use 売 Bid and 買 Ask, with the short 建 position captions.
            quickBoardWhite.BidSignage = "売 Bid";
            quickBoardWhite.AskSignage = "買 Ask";
            quickBoardWhite.BidPositionSignage = "売建";
            quickBoardWhite.AskPositionSignage = "買建";

            // White position view for the white panels.
            quickBoardWhite.PositionViewStyle = PositionViewStyle.White;

            Global.Themes.QuickBoardWhite = quickBoardWhite;


            // QuickBoardBlack is the dark counterpart: a (34,34,34) window, black panels, and a
            // lighter red (255,50,50) for warnings. It sets ShowPlusMode Visible but not
            // PlusForeground.
            Theme quickBoardBlack = new Theme();
            quickBoardBlack.Background = new SolidColorBrush(Color.FromArgb(255, 34, 34, 34));
            quickBoardBlack.PanelBackground = Brushes.Black;
            quickBoardBlack.Foreground = Brushes.White;
            quickBoardBlack.PanelForeground = Brushes.White;
            quickBoardBlack.WarningForeground = new SolidColorBrush(Color.FromArgb(255, 255, 50, 50));

            // Title panels are Normal weight. PanelFontWeight is not set, unlike the white
            // variant.
            quickBoardBlack.TitlePanelFontWeight = FontWeights.Normal;

            // The same yellow-to-orange close gradient as the white variant, but with black text,
            // which stays legible on the light fill.
            quickBoardBlack.CloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            quickBoardBlack.CloseButtonForeground = Brushes.Black;
            quickBoardBlack.CloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            // Alpha 238 out of 255 is about 0.933, so the Over text is black at roughly 93%
            // opacity.
            quickBoardBlack.CloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            quickBoardBlack.CloseButtonOverBorderBrush = Brushes.Transparent;
            quickBoardBlack.CloseButtonBorderBrush = Brushes.White;
            // The disabled close fill is darker and browner here, (144,122,31) to (138,87,39),
            // with a (144,144,144) border, to suit the dark window.
            quickBoardBlack.CloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 144, 122, 31), 0),
                                                                    new GradientStop(Color.FromArgb(255, 138, 87, 39), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            quickBoardBlack.CloseButtonDisabledForeground = Brushes.Black;
            quickBoardBlack.CloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 144, 144, 144));
            // The bid close button copies the shared close values, each brush built anew.
            quickBoardBlack.BidCloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            quickBoardBlack.BidCloseButtonForeground = Brushes.Black;
            quickBoardBlack.BidCloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            quickBoardBlack.BidCloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            quickBoardBlack.BidCloseButtonOverBorderBrush = Brushes.Transparent;
            quickBoardBlack.BidCloseButtonBorderBrush = Brushes.White;
            quickBoardBlack.BidCloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 144, 122, 31), 0),
                                                                    new GradientStop(Color.FromArgb(255, 138, 87, 39), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            quickBoardBlack.BidCloseButtonDisabledForeground = Brushes.Black;
            quickBoardBlack.BidCloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 144, 144, 144));
            // The ask close button also copies them, so all three close variants match.
            quickBoardBlack.AskCloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            quickBoardBlack.AskCloseButtonForeground = Brushes.Black;
            quickBoardBlack.AskCloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            quickBoardBlack.AskCloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            quickBoardBlack.AskCloseButtonOverBorderBrush = Brushes.Transparent;
            quickBoardBlack.AskCloseButtonBorderBrush = Brushes.White;
            quickBoardBlack.AskCloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 144, 122, 31), 0),
                                                                    new GradientStop(Color.FromArgb(255, 138, 87, 39), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            quickBoardBlack.AskCloseButtonDisabledForeground = Brushes.Black;
            quickBoardBlack.AskCloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 144, 144, 144));

            // The labels are darker than in the white variant: (0,102,191) and (190,0,16), with
            // white text.
            quickBoardBlack.BidLabelBackground = new SolidColorBrush(Color.FromArgb(255, 0, 102, 191));
            quickBoardBlack.BidLabelForeground = Brushes.White;
            quickBoardBlack.BidLabelBorderBrush = Brushes.Transparent;
            quickBoardBlack.BidLabelFontWeight = FontWeights.Normal;
            quickBoardBlack.BidLabelFontSize = 13;

            quickBoardBlack.AskLabelBackground = new SolidColorBrush(Color.FromArgb(255, 190, 0, 16));
            quickBoardBlack.AskLabelForeground = Brushes.White;
            quickBoardBlack.AskLabelBorderBrush = Brushes.Transparent;
            quickBoardBlack.AskLabelFontWeight = FontWeights.Normal;
            quickBoardBlack.AskLabelFontSize = 13;

            // This block gives the spread an explicit Black background rather than Transparent.
            quickBoardBlack.SpreadOutsideBackground = Brushes.Black;
            quickBoardBlack.SpreadOutsideForeground = Brushes.White;
            quickBoardBlack.SpreadInsideBackground = Brushes.Black;
            quickBoardBlack.SpreadInsideForeground = Brushes.White;

            // The bid button runs from (18,130,248) down to (0,45,124), with alpha 254 on the
            // bottom stop rather than the top.
            quickBoardBlack.BidButtonBackground = new LinearGradientBrush(
                                                    new GradientStopCollection
                                                    {
                                                        new GradientStop(Color.FromArgb(255, 18, 130, 248), 0),
                                                        new GradientStop(Color.FromArgb(254, 0, 45, 124), 1),
                                                    },
                                                    new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            quickBoardBlack.BidButtonForeground = Brushes.White;
            quickBoardBlack.BidButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 73, 154, 239), 0),
                                                            new GradientStop(Color.FromArgb(255, 3, 57, 136), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            // The borders are blue tones, (49,94,174) at rest and (0,56,184) in the Over state,
            // rather than white. No button border thicknesses are set in this block.
            quickBoardBlack.BidButtonBorderBrush = new SolidColorBrush(Color.FromArgb(255, 49, 94, 174));
            quickBoardBlack.BidButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 0, 56, 184));
            quickBoardBlack.BidButtonRateUpForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));
            quickBoardBlack.BidButtonRateDownForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));

            // The disabled fill is a very dark blue, (0,77,119) to (0,17,29). Its foreground
            // (31,55,68) is one object shared by four properties.
            quickBoardBlack.BidButtonDisabledBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 0, 77, 119), 0),
                                                                new GradientStop(Color.FromArgb(255, 0, 17, 29), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                         );
            quickBoardBlack.BidButtonDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 31, 55, 68));
            quickBoardBlack.BidButtonRateDisabledForeground = quickBoardBlack.BidButtonDisabledForeground;
            quickBoardBlack.BidButtonRateUpDisabledForeground = quickBoardBlack.BidButtonDisabledForeground;
            quickBoardBlack.BidButtonRateDownDisabledForeground = quickBoardBlack.BidButtonDisabledForeground;
            quickBoardBlack.BidButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 0, 78, 120));

            // The ask button runs from (220,30,42) to (110,0,10). Its Over state uses (235,51,51)
            // over (109,51,51).
            quickBoardBlack.AskButtonBackground = new LinearGradientBrush(
                                                    new GradientStopCollection
                                                    {
                                                        new GradientStop(Color.FromArgb(254, 220, 30, 42), 0),
                                                        new GradientStop(Color.FromArgb(255, 110, 0, 10), 1),
                                                    },
                                                    new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            quickBoardBlack.AskButtonForeground = Brushes.White;
            quickBoardBlack.AskButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 235, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 109, 51, 51), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            // Ask borders are reds: (245,5,25) at rest and (186,0,0) in the Over state.
            quickBoardBlack.AskButtonBorderBrush = new SolidColorBrush(Color.FromArgb(255, 245, 5, 25));
            quickBoardBlack.AskButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 186, 0, 0));
            quickBoardBlack.AskButtonRateUpForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));
            quickBoardBlack.AskButtonRateDownForeground = new SolidColorBrush(Color.FromArgb(255, 252, 255, 0));

            // The disabled ask fill is a very dark red, (94,0,0) to (29,0,0), with a shared
            // (74,31,31) foreground.
            quickBoardBlack.AskButtonDisabledBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 94, 0, 0), 0),
                                                                new GradientStop(Color.FromArgb(255, 29, 0, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                         );
            quickBoardBlack.AskButtonDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 74, 31, 31));
            quickBoardBlack.AskButtonRateDisabledForeground = quickBoardBlack.AskButtonDisabledForeground;
            quickBoardBlack.AskButtonRateUpDisabledForeground = quickBoardBlack.AskButtonDisabledForeground;
            quickBoardBlack.AskButtonRateDownDisabledForeground = quickBoardBlack.AskButtonDisabledForeground;
            quickBoardBlack.AskButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 93, 0, 0));
            
            // The same three connection gradients, built anew.
            quickBoardBlack.ConnectNotSetBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 111, 111, 111), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                     );
            quickBoardBlack.ConnectConnectBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 0, 111, 255), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            quickBoardBlack.ConnectDisconnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Colors.Red, 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );

            // The image paths are identical to the white variant's.
            quickBoardBlack.BidButtonRateUpImage = "/SpeedMT4;component/Images/RateUp2.png";
            quickBoardBlack.BidButtonRateDownImage = "/SpeedMT4;component/Images/RateDown2.png";
            quickBoardBlack.BidButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray2.png";
            quickBoardBlack.BidButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray2.png";
            quickBoardBlack.AskButtonRateUpImage = "/SpeedMT4;component/Images/RateUp2.png";
            quickBoardBlack.AskButtonRateDownImage = "/SpeedMT4;component/Images/RateDown2.png";
            quickBoardBlack.AskButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray2.png";
            quickBoardBlack.AskButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray2.png";

            // Timing and emphasis settings match the white variant.
            quickBoardBlack.RateChangeArrowMode = RateChangeMode.VisibleConstantTime;
            quickBoardBlack.RateChangeFlashingMode = RateChangeMode.VisibleConstantTime;
            quickBoardBlack.ShowArrowMilliseconds = 1000;
            quickBoardBlack.ShowFlashingMilliseconds = 1000;
            quickBoardBlack.ShowPlusMode = ShowPlusMode.Visible;
            quickBoardBlack.RateShowType = RateShowType.Emphasis2;

            // Captions match the white variant.
            quickBoardBlack.BidSignage = "売 Bid";
            quickBoardBlack.AskSignage = "買 Ask";
            quickBoardBlack.BidPositionSignage = "売建";
            quickBoardBlack.AskPositionSignage = "買建";

            // Black position view for the black panels.
            quickBoardBlack.PositionViewStyle = PositionViewStyle.Black;

            Global.Themes.QuickBoardBlack = quickBoardBlack;

            // Prismテーマ

            Theme prismTheme = new Theme();
            
            // Prism uses a white window, via an explicit opaque FromArgb, with yellowish odd
            // (237,242,173) and even (254,254,177) panel backgrounds. PanelBackground is not set.
            prismTheme.Background = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            prismTheme.OddPanelBackground = new SolidColorBrush(Color.FromArgb(255, 237, 242, 173));
            prismTheme.EvenPanelBackground = new SolidColorBrush(Color.FromArgb(255, 254, 254, 177));
            prismTheme.Foreground = Brushes.Black;
            prismTheme.PanelForeground = Brushes.Black;
            prismTheme.WarningForeground = Brushes.Red;

            prismTheme.TitlePanelFontWeight = FontWeights.Normal;

            // Prism's close buttons use QuickBoard's yellow-to-orange gradients with black text.
            // No close border brush is assigned.
            prismTheme.CloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                   );
            prismTheme.CloseButtonForeground = Brushes.Black;
            prismTheme.CloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            prismTheme.CloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            prismTheme.CloseButtonOverBorderBrush = Brushes.Transparent;
            // The disabled close fill matches QuickBoardWhite's pale gradient, but the text is
            // Gray instead of white.
            prismTheme.CloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 227, 196, 168), 0),
                                                                    new GradientStop(Color.FromArgb(255, 231, 213, 168), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            prismTheme.CloseButtonDisabledForeground = Brushes.Gray;
            prismTheme.CloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));
            // The bid close button copies the shared close values, each brush built anew.
            prismTheme.BidCloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            prismTheme.BidCloseButtonForeground = Brushes.Black;
            prismTheme.BidCloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            prismTheme.BidCloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            prismTheme.BidCloseButtonOverBorderBrush = Brushes.Transparent;
            prismTheme.BidCloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 227, 196, 168), 0),
                                                                    new GradientStop(Color.FromArgb(255, 231, 213, 168), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            prismTheme.BidCloseButtonDisabledForeground = Brushes.Gray;
            prismTheme.BidCloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));

            // Yellow rate text for the bid side is set here, between the close groups. The ask
            // side's yellow follows the ask close group.
            prismTheme.BidButtonRateUpForeground = Brushes.Yellow;
            prismTheme.BidButtonRateDownForeground = Brushes.Yellow;

            // The ask close button again copies the shared close values.
            prismTheme.AskCloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 254, 231, 115), 0),
                                                            new GradientStop(Color.FromArgb(255, 242, 138, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            prismTheme.AskCloseButtonForeground = Brushes.Black;
            prismTheme.AskCloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 255, 210, 1), 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 134, 28), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            prismTheme.AskCloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            prismTheme.AskCloseButtonOverBorderBrush = Brushes.Transparent;
            prismTheme.AskCloseButtonDisabledBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Color.FromArgb(255, 227, 196, 168), 0),
                                                                    new GradientStop(Color.FromArgb(255, 231, 213, 168), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            prismTheme.AskCloseButtonDisabledForeground = Brushes.Gray;
            prismTheme.AskCloseButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));

            prismTheme.AskButtonRateUpForeground = Brushes.Yellow;
            prismTheme.AskButtonRateDownForeground = Brushes.Yellow;

            // The labels are pastel, (194,227,226) and (252,202,198), with black 13-unit text and
            // Transparent borders.
            prismTheme.BidLabelBackground = new SolidColorBrush(Color.FromArgb(255, 194, 227, 226));
            prismTheme.BidLabelForeground = Brushes.Black;
            prismTheme.BidLabelBorderBrush = Brushes.Transparent;
            prismTheme.BidLabelFontWeight = FontWeights.Normal;
            prismTheme.BidLabelFontSize = 13;

            prismTheme.AskLabelBackground = new SolidColorBrush(Color.FromArgb(255, 252, 202, 198));
            prismTheme.AskLabelForeground = Brushes.Black;
            prismTheme.AskLabelBorderBrush = Brushes.Transparent;
            prismTheme.AskLabelFontWeight = FontWeights.Normal;
            prismTheme.AskLabelFontSize = 13;

            // Both spread backgrounds use the odd-panel yellow (237,242,173), each as its own
            // brush.
            prismTheme.SpreadOutsideBackground = new SolidColorBrush(Color.FromArgb(255, 237, 242, 173));
            prismTheme.SpreadOutsideForeground = Brushes.Black;
            prismTheme.SpreadInsideBackground = new SolidColorBrush(Color.FromArgb(255, 237, 242, 173));
            prismTheme.SpreadInsideForeground = Brushes.Black;

            // The bid gradient runs from (101,168,255) at alpha 254 to (5,60,133). Its Over state
            // ends at (11,114,228). Professional and ModernGray reuse these exact stops.
            prismTheme.BidButtonBackground = new LinearGradientBrush(
                                                new GradientStopCollection
                                                {
                                                    new GradientStop(Color.FromArgb(254, 101, 168, 255), 0),
                                                    new GradientStop(Color.FromArgb(255, 5, 60, 133), 1)
                                                },
                                                new Point(0.5, 0), new Point(0.5, 1)
                                              );
            prismTheme.BidButtonForeground = Brushes.White;
            prismTheme.BidButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 101, 168, 255), 0),
                                                            new GradientStop(Color.FromArgb(255, 11, 114, 228), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            // The Over border is Transparent and the resting border is DarkBlue. The ask side uses
            // Red at rest.
            prismTheme.BidButtonOverBorderBrush = Brushes.Transparent;
            prismTheme.BidButtonBorderBrush = Brushes.DarkBlue;

            // The disabled fill is close to QuickBoardWhite's, differing only in the green
            // channel: 182 and 119 instead of 192 and 129.
            prismTheme.BidButtonDisabledBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 112, 182, 234), 0),
                                                            new GradientStop(Color.FromArgb(255, 112, 119, 140), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                     );
            // Four separate brushes of the same colour, so each of these properties can be changed
            // without affecting the others.
            prismTheme.BidButtonDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 143, 165, 178));
            prismTheme.BidButtonRateDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 143, 165, 178));
            prismTheme.BidButtonRateUpDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 143, 165, 178));
            prismTheme.BidButtonRateDownDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 143, 165, 178));
            prismTheme.BidButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));
            
            // The ask button runs from (245,101,101) to (166,0,0). Its Over state ends at a
            // brighter (248,2,2).
            prismTheme.AskButtonBackground = new LinearGradientBrush(
                                                new GradientStopCollection
                                                {
                                                    new GradientStop(Color.FromArgb(254, 245, 101, 101), 0),
                                                    new GradientStop(Color.FromArgb(255, 166, 0, 0), 1)
                                                },
                                                new Point(0.5, 0), new Point(0.5, 1)
                                              );
            prismTheme.AskButtonForeground = Brushes.White;
            prismTheme.AskButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 245, 101, 101), 0),
                                                            new GradientStop(Color.FromArgb(255, 248, 2, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            prismTheme.AskButtonOverBorderBrush = Brushes.Transparent;
            prismTheme.AskButtonBorderBrush = Brushes.Red;

            // The disabled ask fill and foreground repeat QuickBoardWhite's colours, again as four
            // separate foreground brushes.
            prismTheme.AskButtonDisabledBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 217, 150, 150), 0),
                                                            new GradientStop(Color.FromArgb(255, 139, 112, 112), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                     );
            prismTheme.AskButtonDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 169, 135, 135));
            prismTheme.AskButtonRateDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 169, 135, 135));
            prismTheme.AskButtonRateUpDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 169, 135, 135));
            prismTheme.AskButtonRateDownDisabledForeground = new SolidColorBrush(Color.FromArgb(255, 169, 135, 135));
            prismTheme.AskButtonDisabledBorderBrush = new SolidColorBrush(Color.FromArgb(255, 239, 239, 239));

            // The same three connection gradients, built anew.
            prismTheme.ConnectNotSetBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 111, 111, 111), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                     );
            prismTheme.ConnectConnectBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 0, 111, 255), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            prismTheme.ConnectDisconnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Colors.Red, 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );

            // 追加スタイル
            prismTheme.PairButton1.Background = new SolidColorBrush(Color.FromArgb(255, 254, 184, 184));
            // Only Prism touches these nested PairButton and LotButton objects. Each assignment
            // goes through a property of a property, so on a new Theme the object must already be
            // non-null, or that line throws NullReferenceException. PairButton1, just above, is
            // pink (254,184,184); the others follow as cyan, lavender, green, yellow and peach.
            prismTheme.PairButton2.Background = new SolidColorBrush(Color.FromArgb(255, 195, 240, 249));
            prismTheme.PairButton3.Background = new SolidColorBrush(Color.FromArgb(255, 237, 204, 247));
            prismTheme.PairButton4.Background = new SolidColorBrush(Color.FromArgb(255, 198, 246, 197));
            prismTheme.PairButton5.Background = new SolidColorBrush(Color.FromArgb(255, 254, 254, 177));
            prismTheme.PairButton6.Background = new SolidColorBrush(Color.FromArgb(255, 254, 216, 178));

            // LotButton1–4 repeat the PairButton1–4 colours. LotButton6 and 7 match PairButton5
            // and 6. LotButton8's pink (254,197,223) appears on no pair button.
            prismTheme.LotButton1.Background = new SolidColorBrush(Color.FromArgb(255, 254, 184, 184));
            prismTheme.LotButton2.Background = new SolidColorBrush(Color.FromArgb(255, 195, 240, 249));
            prismTheme.LotButton3.Background = new SolidColorBrush(Color.FromArgb(255, 237, 204, 247));
            prismTheme.LotButton4.Background = new SolidColorBrush(Color.FromArgb(255, 198, 246, 197));
            prismTheme.LotButton5.Background = new SolidColorBrush(Color.FromArgb(255, 198, 246, 197));
            prismTheme.LotButton6.Background = new SolidColorBrush(Color.FromArgb(255, 254, 254, 177));
            prismTheme.LotButton7.Background = new SolidColorBrush(Color.FromArgb(255, 254, 216, 178));
            prismTheme.LotButton8.Background = new SolidColorBrush(Color.FromArgb(255, 254, 197, 223));
            // The reset button uses the same peach (254,216,178) as LotButton7 and PairButton6.
            prismTheme.LotResetButton.Background = new SolidColorBrush(Color.FromArgb(255, 254, 216, 178));

            // The image paths are identical to both QuickBoard presets'.
            prismTheme.BidButtonRateUpImage = "/SpeedMT4;component/Images/RateUp2.png";
            prismTheme.BidButtonRateDownImage = "/SpeedMT4;component/Images/RateDown2.png";
            prismTheme.BidButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray2.png";
            prismTheme.BidButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray2.png";
            prismTheme.AskButtonRateUpImage = "/SpeedMT4;component/Images/RateUp2.png";
            prismTheme.AskButtonRateDownImage = "/SpeedMT4;component/Images/RateDown2.png";
            prismTheme.AskButtonDisabledRateUpImage = "/SpeedMT4;component/Images/RateUpGray2.png";
            prismTheme.AskButtonDisabledRateDownImage = "/SpeedMT4;component/Images/RateDownGray2.png";

            // Arrows and flashing are both VisibleConstantTime for 1000 ms, but with Emphasis1
            // instead of QuickBoard's Emphasis2.
            prismTheme.RateChangeArrowMode = RateChangeMode.VisibleConstantTime;
            prismTheme.RateChangeFlashingMode = RateChangeMode.VisibleConstantTime;
            prismTheme.ShowArrowMilliseconds = 1000;
            prismTheme.ShowFlashingMilliseconds = 1000;
            prismTheme.RateShowType = RateShowType.Emphasis1;

            // Captions use the Standard form.
            prismTheme.BidSignage = "売 (BID)";
            prismTheme.AskSignage = "買 (ASK)";
            prismTheme.BidPositionSignage = "売ポジション";
            prismTheme.AskPositionSignage = "買ポジション";

            // White position view for the light panels.
            prismTheme.PositionViewStyle = PositionViewStyle.White;

            Global.Themes.Prism = prismTheme;

            // RosePinkテーマ

            Theme rosePinkTheme = new Theme();

            // RosePink uses a pink window (247,193,203) with cream panels (255,245,225). Every
            // brush in this block is solid; it builds no gradients.
            rosePinkTheme.Background = new SolidColorBrush(Color.FromArgb(255, 247, 193, 203));
            rosePinkTheme.PanelBackground = new SolidColorBrush(Color.FromArgb(255, 255, 245, 225));
            rosePinkTheme.Foreground = Brushes.Black;
            rosePinkTheme.PanelForeground = Brushes.Black;
            rosePinkTheme.WarningForeground = Brushes.Red;

            // The close button is tan (244,211,166). Its Over state uses a magenta fill
            // (234,90,154), white text and a 1-unit white border. That Over look is repeated on
            // both close variants and both order buttons.
            rosePinkTheme.CloseButtonBackground = new SolidColorBrush(Color.FromArgb(255, 244, 211, 166));
            rosePinkTheme.CloseButtonForeground = Brushes.Black;
            rosePinkTheme.CloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 234, 90, 154));
            rosePinkTheme.CloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            rosePinkTheme.CloseButtonOverBorderThickness = new Thickness(1);
            rosePinkTheme.CloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

            // The bid close button is a grey-blue (166,182,209) with near-black text (10,17,30).
            // The ask close button is sage (147,182,133) with dark green text (30,53,43). The
            // order buttons below reuse these pairs.
            rosePinkTheme.BidCloseButtonBackground = new SolidColorBrush(Color.FromArgb(255, 166, 182, 209));
            rosePinkTheme.BidCloseButtonForeground = new SolidColorBrush(Color.FromArgb(255, 10, 17, 30));
            rosePinkTheme.BidCloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 234, 90, 154));
            rosePinkTheme.BidCloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            rosePinkTheme.BidCloseButtonOverBorderThickness = new Thickness(1);
            rosePinkTheme.BidCloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

            rosePinkTheme.AskCloseButtonBackground = new SolidColorBrush(Color.FromArgb(255, 147, 182, 133));
            rosePinkTheme.AskCloseButtonForeground = new SolidColorBrush(Color.FromArgb(255, 30, 53, 43));
            rosePinkTheme.AskCloseButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 234, 90, 154));
            rosePinkTheme.AskCloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            rosePinkTheme.AskCloseButtonOverBorderThickness = new Thickness(1);
            rosePinkTheme.AskCloseButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));


            // Label text is Normal weight at 14 units, and no label brushes are assigned.
            rosePinkTheme.BidLabelFontWeight = FontWeights.Normal;
            rosePinkTheme.BidLabelFontSize = 14;
            rosePinkTheme.AskLabelFontWeight = FontWeights.Normal;
            rosePinkTheme.AskLabelFontSize = 14;

            // This is the only block where the inside and outside spread foregrounds differ: black
            // outside, red inside.
            rosePinkTheme.SpreadOutsideBackground = Brushes.Transparent;
            rosePinkTheme.SpreadOutsideForeground = Brushes.Black;
            rosePinkTheme.SpreadInsideBackground = Brushes.Transparent;
            rosePinkTheme.SpreadInsideForeground = Brushes.Red;

            // This is the only block that sets BidButtonOverForeground and
            // AskButtonOverForeground. No rate-direction colours or images are set, so those keep
            // their starting values.
            rosePinkTheme.BidButtonBackground = new SolidColorBrush(Color.FromArgb(255, 166, 182, 209));
            rosePinkTheme.BidButtonForeground = new SolidColorBrush(Color.FromArgb(255, 10, 17, 30));
            rosePinkTheme.BidButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 234, 90, 154));
            rosePinkTheme.BidButtonOverForeground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            rosePinkTheme.BidButtonOverBorderThickness = new Thickness(1);
            rosePinkTheme.BidButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

            rosePinkTheme.AskButtonBackground = new SolidColorBrush(Color.FromArgb(255, 147, 182, 133));
            rosePinkTheme.AskButtonForeground = new SolidColorBrush(Color.FromArgb(255, 30, 53, 43));
            rosePinkTheme.AskButtonOverBackground = new SolidColorBrush(Color.FromArgb(255, 234, 90, 154));
            rosePinkTheme.AskButtonOverForeground = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
            rosePinkTheme.AskButtonOverBorderThickness = new Thickness(1);
            rosePinkTheme.AskButtonOverBorderBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

            // Connection states are Gray, RoyalBlue and Red.
            rosePinkTheme.ConnectNotSetBackground = Brushes.Gray;
            rosePinkTheme.ConnectConnectBackground = Brushes.RoyalBlue;
            rosePinkTheme.ConnectDisconnectBackground = Brushes.Red;

            // Arrows are Visible and flashing is Hidden, the same pattern as Standard,
            // Professional and ModernGray.
            rosePinkTheme.RateChangeArrowMode = RateChangeMode.Visible;
            rosePinkTheme.RateChangeFlashingMode = RateChangeMode.Hidden;
            rosePinkTheme.ShowArrowMilliseconds = 1000;
            rosePinkTheme.ShowFlashingMilliseconds = 1000;
            rosePinkTheme.RateShowType = RateShowType.Emphasis1;

            // Captions use the Standard form.
            rosePinkTheme.BidSignage = "売 (BID)";
            rosePinkTheme.AskSignage = "買 (ASK)";
            rosePinkTheme.BidPositionSignage = "売ポジション";
            rosePinkTheme.AskPositionSignage = "買ポジション";

            // White position view for the cream panels.
            rosePinkTheme.PositionViewStyle = PositionViewStyle.White;

            Global.Themes.RosePink = rosePinkTheme;

            // Professionalテーマ

            Theme professionalTheme = new Theme();

            // The window and panel backgrounds are the same (51,51,51) but are separate brush
            // objects. Coral is used for warnings.
            professionalTheme.Background = new SolidColorBrush(Color.FromArgb(255, 51, 51, 51));
            professionalTheme.PanelBackground = new SolidColorBrush(Color.FromArgb(255, 51, 51, 51));
            professionalTheme.Foreground = Brushes.White;
            professionalTheme.PanelForeground = Brushes.White;
            professionalTheme.WarningForeground = Brushes.Coral;

            // The close button runs from white at the top to amber (255,182,0). Its Over state
            // ends at a lighter (255,200,62). For example, the base is about (255,218,127) halfway
            // down. ModernGray reuses these stops.
            professionalTheme.CloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Colors.White, 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 182, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            professionalTheme.CloseButtonForeground = Brushes.Black;
            professionalTheme.CloseButtonOverBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Colors.White, 0),
                                                                    new GradientStop(Color.FromArgb(255, 255, 200, 62), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                          );
            // The shared close button gets an Over foreground, but the bid and ask close groups in
            // this block do not, so theirs keep the starting value.
            professionalTheme.CloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            professionalTheme.CloseButtonOverBorderBrush = Brushes.Transparent;
            // The bid close button repeats the white-to-amber fill, black text and Transparent
            // Over border.
            professionalTheme.BidCloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Colors.White, 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 182, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            professionalTheme.BidCloseButtonForeground = Brushes.Black;
            professionalTheme.BidCloseButtonOverBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Colors.White, 0),
                                                                    new GradientStop(Color.FromArgb(255, 255, 200, 62), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            professionalTheme.BidCloseButtonOverBorderBrush = Brushes.Transparent;

            // The ask close button repeats the same values again.
            professionalTheme.AskCloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Colors.White, 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 182, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            professionalTheme.AskCloseButtonForeground = Brushes.Black;
            professionalTheme.AskCloseButtonOverBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Colors.White, 0),
                                                                    new GradientStop(Color.FromArgb(255, 255, 200, 62), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                            );
            professionalTheme.AskCloseButtonOverBorderBrush = Brushes.Transparent;

            // Label text is Normal weight at 14 units, with no label brushes assigned.
            professionalTheme.BidLabelFontWeight = FontWeights.Normal;
            professionalTheme.BidLabelFontSize = 14;
            professionalTheme.AskLabelFontWeight = FontWeights.Normal;
            professionalTheme.AskLabelFontSize = 14;

            // Professional is the only block with gradient spread brushes. The outside one fades
            // from opaque olive (122,160,31) to green at alpha 14, about 5.5% opacity, so the dark
            // background shows through near the bottom.
            professionalTheme.SpreadOutsideBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 122, 160, 31), 0),
                                                                new GradientStop(Color.FromArgb(14, 43, 182, 2), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            professionalTheme.SpreadOutsideForeground = Brushes.White;
            // The inside spread is fully opaque, running from green (0,124,0) to nearly black
            // (0,13,0).
            professionalTheme.SpreadInsideBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 0, 124, 0), 0),
                                                                new GradientStop(Color.FromArgb(255, 0, 13, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                        );
            professionalTheme.SpreadInsideForeground = Brushes.White;

            // The bid and ask gradients use Prism's exact stops.
            professionalTheme.BidButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 101, 168, 255), 0),
                                                            new GradientStop(Color.FromArgb(255, 5, 60, 133), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            professionalTheme.BidButtonForeground = Brushes.White;
            professionalTheme.BidButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(254, 101, 168, 255), 0),
                                                                new GradientStop(Color.FromArgb(255, 11, 114, 228), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            // The Over border is Transparent, and both rate directions use Yellow text.
            professionalTheme.BidButtonOverBorderBrush = Brushes.Transparent;
            professionalTheme.BidButtonRateUpForeground = Brushes.Yellow;
            professionalTheme.BidButtonRateDownForeground = Brushes.Yellow;

            // The ask gradient and its Over state repeat Prism's red stops.
            professionalTheme.AskButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 245, 101, 101), 0),
                                                            new GradientStop(Color.FromArgb(255, 166, 0, 0), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            professionalTheme.AskButtonForeground = Brushes.White;
            professionalTheme.AskButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(254, 245, 101, 101), 0),
                                                                new GradientStop(Color.FromArgb(255, 248, 2, 2), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                      );
            professionalTheme.AskButtonOverBorderBrush = Brushes.Transparent;
            professionalTheme.AskButtonRateUpForeground = Brushes.Yellow;
            professionalTheme.AskButtonRateDownForeground = Brushes.Yellow;

            // The same three connection gradients, built anew.
            professionalTheme.ConnectNotSetBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Color.FromArgb(255, 111, 111, 111), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            professionalTheme.ConnectConnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Color.FromArgb(255, 0, 111, 255), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                    );
            professionalTheme.ConnectDisconnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Colors.Red, 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                       );

            // Arrows are Visible and flashing is Hidden, with Emphasis1.
            professionalTheme.RateChangeArrowMode = RateChangeMode.Visible;
            professionalTheme.RateChangeFlashingMode = RateChangeMode.Hidden;
            professionalTheme.ShowArrowMilliseconds = 1000;
            professionalTheme.ShowFlashingMilliseconds = 1000;
            professionalTheme.RateShowType = RateShowType.Emphasis1;

            // Captions use the Standard form.
            professionalTheme.BidSignage = "売 (BID)";
            professionalTheme.AskSignage = "買 (ASK)";
            professionalTheme.BidPositionSignage = "売ポジション";
            professionalTheme.AskPositionSignage = "買ポジション";

            // Black position view for the dark panels.
            professionalTheme.PositionViewStyle = PositionViewStyle.Black;

            Global.Themes.Professional = professionalTheme;

            // ModernGrayテーマ

            Theme modernGrayTheme = new Theme();

            // This is the only block whose Foreground and PanelForeground differ: white text on
            // the dark (51) window, and black text on the white panels.
            modernGrayTheme.Background = new SolidColorBrush(Color.FromArgb(255, 51, 51, 51));
            modernGrayTheme.PanelBackground = Brushes.White;
            modernGrayTheme.Foreground = Brushes.White;
            modernGrayTheme.PanelForeground = Brushes.Black;
            modernGrayTheme.WarningForeground = Brushes.Red;

            // Title panels are bold.
            modernGrayTheme.TitlePanelFontWeight = FontWeights.Bold;

            // The close gradients reuse Professional's white-to-amber stops.
            modernGrayTheme.CloseButtonBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Colors.White, 0),
                                                            new GradientStop(Color.FromArgb(255, 255, 182, 0), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                   );
            modernGrayTheme.CloseButtonForeground = Brushes.Black;
            modernGrayTheme.CloseButtonOverBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Colors.White, 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 200, 62), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                       );
            // The Over text is black at alpha 238, about 93% opacity, with a Transparent Over
            // border.
            modernGrayTheme.CloseButtonOverForeground = new SolidColorBrush(Color.FromArgb(238, 0, 0, 0));
            modernGrayTheme.CloseButtonOverBorderBrush = Brushes.Transparent;

            // The bid close button copies the shared close values.
            modernGrayTheme.BidCloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Colors.White, 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 182, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                       );
            modernGrayTheme.BidCloseButtonForeground = Brushes.Black;
            modernGrayTheme.BidCloseButtonOverBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Colors.White, 0),
                                                                    new GradientStop(Color.FromArgb(255, 255, 200, 62), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                           );
            modernGrayTheme.BidCloseButtonOverBorderBrush = Brushes.Transparent;

            // The ask close button copies them as well.
            modernGrayTheme.AskCloseButtonBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Colors.White, 0),
                                                                new GradientStop(Color.FromArgb(255, 255, 182, 0), 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                       );
            modernGrayTheme.AskCloseButtonForeground = Brushes.Black;
            modernGrayTheme.AskCloseButtonOverBackground = new LinearGradientBrush(
                                                                new GradientStopCollection
                                                                {
                                                                    new GradientStop(Colors.White, 0),
                                                                    new GradientStop(Color.FromArgb(255, 255, 200, 62), 1)
                                                                },
                                                                new Point(0.5, 0), new Point(0.5, 1)
                                                           );
            modernGrayTheme.AskCloseButtonOverBorderBrush = Brushes.Transparent;

            // The labels are dark blue (13,69,143) and dark red (173,9,9) with white text. This is
            // the only block that gives the labels a visible border colour, Gray.
            modernGrayTheme.BidLabelBackground = new SolidColorBrush(Color.FromArgb(255, 13, 69, 143));
            modernGrayTheme.BidLabelForeground = Brushes.White;
            modernGrayTheme.BidLabelBorderBrush = Brushes.Gray;
            modernGrayTheme.BidLabelFontWeight = FontWeights.Normal;
            modernGrayTheme.BidLabelFontSize = 13;

            modernGrayTheme.AskLabelBackground = new SolidColorBrush(Color.FromArgb(255, 173, 9, 9));
            modernGrayTheme.AskLabelForeground = Brushes.White;
            modernGrayTheme.AskLabelBorderBrush = Brushes.Gray;
            modernGrayTheme.AskLabelFontWeight = FontWeights.Normal;
            modernGrayTheme.AskLabelFontSize = 13;

            // The outside spread is a lighter grey (85). The inside spread reuses the window's
            // (51,51,51), as a separate brush.
            modernGrayTheme.SpreadOutsideBackground = new SolidColorBrush(Color.FromArgb(255, 85, 85, 85));
            modernGrayTheme.SpreadOutsideForeground = Brushes.White;
            modernGrayTheme.SpreadInsideBackground = new SolidColorBrush(Color.FromArgb(255, 51, 51, 51));
            modernGrayTheme.SpreadInsideForeground = Brushes.White;

            // The button gradients, Over gradients and yellow rate text match Professional's.
            modernGrayTheme.BidButtonBackground = new LinearGradientBrush(
                                                    new GradientStopCollection
                                                    {
                                                        new GradientStop(Color.FromArgb(254, 101, 168, 255), 0),
                                                        new GradientStop(Color.FromArgb(255, 5, 60, 133), 1)
                                                    },
                                                    new Point(0.5, 0), new Point(0.5, 1)
                                                );
            modernGrayTheme.BidButtonForeground = Brushes.White;
            modernGrayTheme.BidButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 101, 168, 255), 0),
                                                            new GradientStop(Color.FromArgb(255, 11, 114, 228), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                 );
            modernGrayTheme.BidButtonOverBorderBrush = Brushes.Transparent;
            modernGrayTheme.BidButtonRateUpForeground = Brushes.Yellow;
            modernGrayTheme.BidButtonRateDownForeground = Brushes.Yellow;

            // The ask button repeats the shared red gradient stops.
            modernGrayTheme.AskButtonBackground = new LinearGradientBrush(
                                                    new GradientStopCollection
                                                    {
                                                        new GradientStop(Color.FromArgb(254, 245, 101, 101), 0),
                                                        new GradientStop(Color.FromArgb(255, 166, 0, 0), 1)
                                                    },
                                                    new Point(0.5, 0), new Point(0.5, 1)
                                              );
            modernGrayTheme.AskButtonForeground = Brushes.White;
            modernGrayTheme.AskButtonOverBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(254, 245, 101, 101), 0),
                                                            new GradientStop(Color.FromArgb(255, 248, 2, 2), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            modernGrayTheme.AskButtonOverBorderBrush = Brushes.Transparent;
            modernGrayTheme.AskButtonRateUpForeground = Brushes.Yellow;
            modernGrayTheme.AskButtonRateDownForeground = Brushes.Yellow;

            // The same three connection gradients, built anew.
            modernGrayTheme.ConnectNotSetBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 111, 111, 111), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                 );
            modernGrayTheme.ConnectConnectBackground = new LinearGradientBrush(
                                                        new GradientStopCollection
                                                        {
                                                            new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                            new GradientStop(Color.FromArgb(255, 0, 111, 255), 1)
                                                        },
                                                        new Point(0.5, 0), new Point(0.5, 1)
                                                  );
            modernGrayTheme.ConnectDisconnectBackground = new LinearGradientBrush(
                                                            new GradientStopCollection
                                                            {
                                                                new GradientStop(Color.FromArgb(255, 51, 51, 51), 0),
                                                                new GradientStop(Colors.Red, 1)
                                                            },
                                                            new Point(0.5, 0), new Point(0.5, 1)
                                                      );

            // Arrows are Visible and flashing is Hidden, with Emphasis1.
            modernGrayTheme.RateChangeArrowMode = RateChangeMode.Visible;
            modernGrayTheme.RateChangeFlashingMode = RateChangeMode.Hidden;
            modernGrayTheme.ShowArrowMilliseconds = 1000;
            modernGrayTheme.ShowFlashingMilliseconds = 1000;
            modernGrayTheme.RateShowType = RateShowType.Emphasis1;

            // This is the only block that puts the English word before the kanji in the side
            // captions. Position captions use the short 建 form.
            modernGrayTheme.BidSignage = "BID (売)";
            modernGrayTheme.AskSignage = "ASK (買)";
            modernGrayTheme.BidPositionSignage = "売建";
            modernGrayTheme.AskPositionSignage = "買建";

            // White position view, following the white panel background rather than the dark
            // window.
            modernGrayTheme.PositionViewStyle = PositionViewStyle.White;

            // This is the last assignment, and ModernGray's slot is filled here.
            Global.Themes.ModernGray = modernGrayTheme;
        }
    }
}
