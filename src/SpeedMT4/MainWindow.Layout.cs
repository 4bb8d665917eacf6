/*
 * Lays out and paints the main window's controls in code. InitializeControls sets texts,
 * alignments and one flat button template once, and filling _buttonThemes there marks the window
 * as ready: ExtensionWindowResize, StretchPanels, Window_SizeChanged and SetTheme return early
 * while that dictionary is null. ExtensionWindowResize stacks the left panel's rows from the
 * configuration, with LayoutLeftPanel working out _contentHeight, and sets up the right panel. It
 * then either fits the window to that content or stretches the panels into the current size;
 * StretchPanels also runs whenever the canvas changes size. ChangeEnabled decides which order and
 * close buttons can be pressed, while SetTheme and the hover handlers paint buttons from
 * Global.Theme by their current enabled state, many colours being read from Theme fields by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using GarroNix.Commons;

namespace GarroNix.SpeedMT4
{
    public partial class MainWindow : Window
    {
        //*****************************************************************
        //  [画面の配置]
        //*****************************************************************

        //  左パネル（注文部分）の幅と、1行の高さ
        private const double LeftPanelWidth = 280;
        /// <summary>
        /// Step for one 26-pixel row: the top row of the pair and lot panels, and each extension
        /// panel row in StackExtension.
        /// </summary>
        private const double RowHeight = 26;

        //  ポジション一覧（右パネル）の基本の幅（PositionViewAddingWidth を足す）
        private const double RightPanelWidth = 340;

        //  左パネルの中身の高さ（ExtensionWindowResize が求める）
        private double _contentHeight;

        //  テーマの色で描くボタン（テンプレートを差し替える）とそのボタンテーマ
        private Dictionary<Button, Func<ButtonTheme>> _buttonThemes;

        /// <summary>
        /// Everything MainWindow.cs leaves unset: texts, fixed sizes and alignments, the flat button
        /// template the theme colours need, and the handlers it does not wire.
        /// </summary>
        private void InitializeControls()
        {
            Title = ApplicationUtility.GetAssemblyTitle();
            // Sizing to content is the starting mode; FitWindow sets it again, and
            // Window_SizeChanged treats Manual as a size the user chose.
            SizeToContent = SizeToContent.WidthAndHeight;
            // Any change of the canvas's size, whether from fitting, maximizing or the user
            // dragging, re-stretches the two panels into the new size.
            mainCanvas.SizeChanged += (sender, e) => StretchPanels(e.NewSize.Width, e.NewSize.Height);
            PreviewKeyDown += Window_PreviewKeyDown;

            // Every left-panel child is top-aligned so that the top Margin written by Stack works
            // as its vertical offset, and stretched so each row spans the panel's width;
            // non-FrameworkElement children are left alone.
            foreach (UIElement child in leftPanel.Children)
            {
                FrameworkElement element = child as FrameworkElement;
                if (element == null) continue;
                element.VerticalAlignment = VerticalAlignment.Top;
                element.HorizontalAlignment = HorizontalAlignment.Stretch;
            }

            //  ターミナル・メニュー
            foreach (Label label in new[] { mt4Label, pairLabel, spreadOutsideLabel, spreadLabel })
            {
                label.Padding = new Thickness(2, 0, 2, 0);
                label.VerticalContentAlignment = VerticalAlignment.Center;
            }
            // mt4Label sits at 2,0 with a 40 x 24 size and connectLabel follows at 42; the
            // terminal combo box has both a left (60) and a right (2) offset, so it stretches
            // across what remains.
            Place(mt4Label, 2, 0, 40, 24);
            mt4Label.Content = "MT4";
            Place(connectLabel, 42, 5, 14, 14);
            Place(terminalComboBox, 60, 2, double.NaN, 22, 2);
            // With no width and no right offset the menu starts at 0 and stretches, because Place
            // treats a NaN width as Stretch.
            Place(menu1, 0, 26, double.NaN, 22);
            topmostMenuItem.Header = "最前面";
            historyMenuItem.Header = "取引履歴";
            optionMenuItem.Header = "オプション";
            windowResizeMenuItem.Header = "サイズ調整";
            versionMenuItem.Header = "バージョン";

            //  通貨ペア
            Place(pairLabel, 2, 0, 62, 24);
            pairLabel.Content = "通貨ペア";
            // Right-anchored 2 from the edge and 44 wide; InitializeShortcuts shows it only in
            // developer mode and narrows the pair combo box to make room for it.
            Place(testButton, double.NaN, 2, 44, 22, 2);
            testButton.Content = "テスト";

            //  レート・注文ボタン
            Place(bidButton, 2, 2, 104, double.NaN);
            // Margin has to be set after Place, which writes its own Margin; this one adds a
            // bottom gap of 2, so the vertically stretched button stops 2 pixels above the row's
            // bottom.
            bidButton.Margin = new Thickness(2, 2, 0, 2);
            // The ask button mirrors the bid button from the right edge; both are 104 wide,
            // leaving the centre panel the gap between them.
            Place(askButton, double.NaN, 2, 104, double.NaN, 2);
            askButton.Margin = new Thickness(0, 2, 2, 2);
            foreach (Button button in new[] { bidButton, askButton })
            {
                // Stretching the content lets the RatePanel inside fill the whole button face.
                button.VerticalAlignment = VerticalAlignment.Stretch;
                button.HorizontalContentAlignment = HorizontalAlignment.Stretch;
                button.VerticalContentAlignment = VerticalAlignment.Stretch;
            }
            bidRatePanel.ShortLong = ShortLong.Short;
            askRatePanel.ShortLong = ShortLong.Long;
            // 108 on both sides clears the two 104-wide rate buttons plus their 2-pixel outer
            // margins (2 + 104 = 106) with 2 pixels to spare; LayoutCenterPanel stacks its items
            // inside this gap.
            centerPanel.Margin = new Thickness(108, 2, 108, 2);
            // The spread caption is a 28-wide strip on the left of spreadGrid, and the inner grid
            // starts 28 in so the two do not overlap.
            Place(spreadOutsideLabel, 0, 0, 28, double.NaN);
            spreadOutsideLabel.VerticalAlignment = VerticalAlignment.Stretch;
            spreadInnerGrid.Margin = new Thickness(28, 0, 0, 0);
            spreadLabel.HorizontalAlignment = HorizontalAlignment.Center;
            spreadLabel.VerticalAlignment = VerticalAlignment.Center;
            spreadLabel.Content = "--";

            //  決済
            foreach (FrameworkElement element in new FrameworkElement[] { shortRect, shortLabel })
            {
                // Each half is 280 / 2 - 3 = 137 wide: the short side spans 2 to 139, and the long
                // side, anchored 2 from the right, spans 141 to 278, leaving a 2-pixel gap in the
                // middle.
                Place(element, 2, 0, LeftPanelWidth / 2 - 3, 18);
            }
            foreach (FrameworkElement element in new FrameworkElement[] { longRect, longLabel })
            {
                Place(element, double.NaN, 0, LeftPanelWidth / 2 - 3, 18, 2);
            }
            shortLabel.Padding = new Thickness(0);
            longLabel.Padding = new Thickness(0);
            shortLabel.HorizontalContentAlignment = HorizontalAlignment.Center;
            longLabel.HorizontalContentAlignment = HorizontalAlignment.Center;
            shortLabel.VerticalContentAlignment = VerticalAlignment.Center;
            longLabel.VerticalContentAlignment = VerticalAlignment.Center;

            //  ポジション情報
            lotLabel2.Content = "Lot";
            rateLabel.Content = "平均レート";
            pipsLabel.Content = "pips";
            profitLabel.Content = "損益";
            foreach (Grid row in new[] { lotPanel, ratePanel, pipsPanel, profitPanel })
            {
                // Each row Grid must hold three Labels in this order (short value, caption, long
                // value); any other child type at these positions makes the cast throw.
                Label shortValue = (Label)row.Children[0];
                Label caption = (Label)row.Children[1];
                Label longValue = (Label)row.Children[2];
                Place(shortValue, 2, 0, 100, 20);
                // (280 - 72) / 2 = 104 centres the 72-wide caption between the two 100-wide
                // values.
                Place(caption, (LeftPanelWidth - 72) / 2, 0, 72, 20);
                Place(longValue, double.NaN, 0, 100, 20, 2);
                foreach (Label label in new[] { shortValue, caption, longValue })
                {
                    label.Padding = new Thickness(2, 0, 2, 0);
                    label.VerticalContentAlignment = VerticalAlignment.Center;
                }
                shortValue.HorizontalContentAlignment = HorizontalAlignment.Right;
                caption.HorizontalContentAlignment = HorizontalAlignment.Center;
                longValue.HorizontalContentAlignment = HorizontalAlignment.Right;
                row.VerticalAlignment = VerticalAlignment.Top;
                // Rows are 20 high, matching the 20 pixels that LayoutPositionInfoPanel gives each
                // shown row.
                row.Height = 20;
            }

            //  ロット
            Place(lotInputSubPanel, 2, 2, 110, 22);
            // Inside the 110-wide sub-panel, the 50-wide caption at 0 and the 56-wide reset button
            // at 52 fill it up to 108.
            Place(lotLabel, 0, 0, 50, 22);
            lotLabel.Content = "数量";
            lotLabel.Padding = new Thickness(2, 0, 2, 0);
            lotLabel.VerticalContentAlignment = VerticalAlignment.Center;
            Place(lotResetButton, 52, 0, 56, 22);
            // The box stretches from 116 to 50 short of the right edge, leaving room for the up
            // button (right offset 26, 22 wide, so 26 to 48 from the right) and the down button at
            // the edge.
            Place(lotNumericTextBox, 116, 2, double.NaN, 22, 50);
            lotNumericTextBox.VerticalContentAlignment = VerticalAlignment.Center;
            lotNumericTextBox.PreviewMouseWheel += lotNumericTextBox_PreviewMouseWheel;
            Place(lotUpButton, double.NaN, 2, 22, 22, 26);
            lotUpButton.Content = "▲";
            Place(lotDownButton, double.NaN, 2, 22, 22, 2);
            lotDownButton.Content = "▼";

            //  拡張パネルの開閉
            Place(downExpander, 2, 0, 120, 24);
            downExpander.Header = "拡張パネル";
            Place(rightExpander, double.NaN, 0, 120, 24, 2);
            rightExpander.Header = "ポジション";
            // The position expander opens to the right, matching the side panel it controls
            // through IsRightPanelShown.
            rightExpander.ExpandDirection = ExpandDirection.Right;

            //  メッセージと画像（画像は左パネル全体に重ねる）
            messageTextBox.IsReadOnly = true;
            messageTextBox.TextWrapping = TextWrapping.Wrap;
            messageTextBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            ((MenuItem)messageTextBoxContextMenu.Items[0]).Header = "クリア";
            messageLink.Inlines.Add("詳細");
            messageLabel.HorizontalAlignment = HorizontalAlignment.Right;
            // Starts hidden; LayoutLeftPanel only positions it beside the message box and never
            // changes its visibility.
            messageLabel.Visibility = Visibility.Hidden;
            // All three images fill the left panel with Uniform scaling; the cast to Image holds
            // for these three, and any non-Image element added to this array would throw.
            foreach (FrameworkElement element in new FrameworkElement[] { backgroundImage, voiceImage, orderImage })
            {
                element.VerticalAlignment = VerticalAlignment.Stretch;
                element.HorizontalAlignment = HorizontalAlignment.Stretch;
                ((Image)element).Stretch = Stretch.Uniform;
            }
            // The background image ignores hit testing so clicks reach the controls it lies over,
            // and UniformToFill covers the whole panel, cropping instead of leaving empty bands.
            backgroundImage.IsHitTestVisible = false;
            backgroundImage.Stretch = Stretch.UniformToFill;
            voiceLabel.VerticalAlignment = VerticalAlignment.Bottom;
            voiceLabel.HorizontalAlignment = HorizontalAlignment.Center;
            voiceLabel.Visibility = Visibility.Hidden;

            //  右パネル（指値・逆指値・トレーリングの変更、ポジション一覧）
            InitializeChangeGroup(limitGroupBox, limitChangeButton, limitCancelButton, limitNumericPanel, limitLabel);
            InitializeChangeGroup(stopGroupBox, stopChangeButton, stopCancelButton, stopNumericPanel, stopLabel);
            InitializeChangeGroup(trailingLimitGroupBox, trailingLimitChangeButton, trailingLimitCancelButton, trailingLimitNumericPanel, trailingLimitLabel);
            InitializeChangeGroup(trailingStopGroupBox, trailingStopChangeButton, trailingStopCancelButton, trailingStopNumericPanel, trailingStopLabel);
            // The limit and stop text boxes take the same 2,2,100,22 slot as their numeric panels
            // and start hidden (below).
            Place(limitNumericTextBox, 2, 2, 100, 22);
            Place(stopNumericTextBox, 2, 2, 100, 22);
            foreach (Canvas canvas in new[] { limitCanvas, stopCanvas })
            {
                // Inside each 120 x 20 canvas the two radio buttons are placed with
                // Canvas.SetLeft: the first at the default 0, the second at 56.
                Place(canvas, 2, 28, 120, 20);
            }
            limitRadioButton1.Content = "pips";
            stopRadioButton1.Content = "pips";
            limitRadioButton2.Content = "価格";
            stopRadioButton2.Content = "価格";
            Canvas.SetLeft(limitRadioButton2, 56);
            Canvas.SetLeft(stopRadioButton2, 56);
            foreach (NumericTextBox box in new[] { limitNumericTextBox, stopNumericTextBox })
            {
                box.Visibility = Visibility.Hidden;
                box.VerticalContentAlignment = VerticalAlignment.Center;
            }
            selectCloseButton.Content = "選択決済";
            isRateReaderCheckBox.Content = "読み上げ";
            isRateReaderToolTip.Text = "レートを読み上げます。";

            //  テーマの色で描くボタン
            _buttonThemes = new Dictionary<Button, Func<ButtonTheme>>
            {
                { pairButton1, () => Global.Theme.PairButton1 },
                { pairButton2, () => Global.Theme.PairButton2 },
                { pairButton3, () => Global.Theme.PairButton3 },
                { pairButton4, () => Global.Theme.PairButton4 },
                { pairButton5, () => Global.Theme.PairButton5 },
                { pairButton6, () => Global.Theme.PairButton6 },
                { lotResetButton, () => Global.Theme.LotResetButton },
                { lotUpButton, () => Global.Theme.LotUpButton },
                { lotDownButton, () => Global.Theme.LotDownButton },
                { lotButton1, () => Global.Theme.LotButton1 },
                { lotButton2, () => Global.Theme.LotButton2 },
                { lotButton3, () => Global.Theme.LotButton3 },
                { lotButton4, () => Global.Theme.LotButton4 },
                { lotButton5, () => Global.Theme.LotButton5 },
                { lotButton6, () => Global.Theme.LotButton6 },
                { lotButton7, () => Global.Theme.LotButton7 },
                { lotButton8, () => Global.Theme.LotButton8 },
            };
            // One template instance is shared by every button below; it has no triggers, so hover
            // and disabled looks come only from SetColors and SetRateButtonTheme.
            ControlTemplate template = CreateFlatButtonTemplate();
            // The rate and close buttons get the flat template too but have no _buttonThemes
            // entry; their colours come from SetRateButtonTheme and SetCloseButtonTheme instead.
            foreach (Button button in _buttonThemes.Keys.Concat(new[] { bidButton, askButton, bidCloseButton, dotenButton, closeButton, askCloseButton }))
            {
                button.Template = template;
                // Zero padding, because the template turns Padding into the content's margin and
                // any padding would shrink the content area.
                button.Padding = new Thickness(0);
            }
        }

        /// <summary>
        /// A margin placement in a Grid cell: left / top offsets, a size (NaN stretches), and with a
        /// right offset the element is anchored right instead of left.
        /// </summary>
        private static void Place(FrameworkElement element, double left, double top, double width, double height, double right = double.NaN)
        {
            // Example: Place(terminalComboBox, 60, 2, NaN, 22, 2) gives Top, Stretch, margin
            // 60,2,2,0 and an auto width, so it fills from 60 to 2 pixels short of the right edge.
            element.VerticalAlignment = double.IsNaN(height) ? VerticalAlignment.Stretch : VerticalAlignment.Top;
            // Both offsets given means stretching between them, whatever the width; a right offset
            // alone anchors right; otherwise a NaN width stretches from the left margin and a
            // number anchors left.
            if (!double.IsNaN(right) && !double.IsNaN(left))
                element.HorizontalAlignment = HorizontalAlignment.Stretch;
            else if (!double.IsNaN(right))
                element.HorizontalAlignment = HorizontalAlignment.Right;
            else
                element.HorizontalAlignment = double.IsNaN(width) ? HorizontalAlignment.Stretch : HorizontalAlignment.Left;
            // NaN offsets become 0 in the margin, the bottom margin is always 0, and top is used
            // exactly as given.
            element.Margin = new Thickness(double.IsNaN(left) ? 0 : left, top, double.IsNaN(right) ? 0 : right, 0);
            // Width and Height are written even when NaN; NaN means Auto in WPF, which clears a
            // fixed size left by an earlier Place and lets the alignment size the element.
            element.Width = width;
            element.Height = height;
        }

        /// <summary>
        /// Gives each of the four change groups the same layout: a 76-high left-aligned box, the
        /// numeric panel at 2,2 (100 x 22), a 'pips' label at 104, and the change and cancel
        /// buttons stacked at the right edge at tops 2 and 28; LayoutRightPanel sets each box's
        /// width and margin.
        /// </summary>
        private void InitializeChangeGroup(GroupBox groupBox, Button changeButton, Button cancelButton, NumericPanel numericPanel, Label label)
        {
            groupBox.VerticalAlignment = VerticalAlignment.Top;
            groupBox.HorizontalAlignment = HorizontalAlignment.Left;
            groupBox.Height = 76;
            Place(numericPanel, 2, 2, 100, 22);
            Place(label, 104, 0, 40, 24);
            label.Content = "pips";
            Place(changeButton, double.NaN, 2, 50, 22, 2);
            changeButton.Content = "変更";
            Place(cancelButton, double.NaN, 28, 50, 22, 2);
            cancelButton.Content = "取消";
        }

        /// <summary>
        /// A border in the button's Background / BorderBrush / BorderThickness around its content,
        /// so the theme's colours show in every state (the system template paints its own hover and
        /// disabled looks over them).
        /// </summary>
        private static ControlTemplate CreateFlatButtonTemplate()
        {
            // The template is built in code with FrameworkElementFactory: a Border template-bound
            // to the button's own Background, BorderBrush and BorderThickness, so setting those on
            // the button repaints it directly.
            FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(Control.BackgroundProperty));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(Control.BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(Control.BorderThicknessProperty));
            FrameworkElementFactory presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            // The presenter takes the button's content alignments and uses Padding as its margin,
            // which is why InitializeControls sets Padding to 0.
            presenter.SetValue(FrameworkElement.HorizontalAlignmentProperty, new TemplateBindingExtension(Control.HorizontalContentAlignmentProperty));
            presenter.SetValue(FrameworkElement.VerticalAlignmentProperty, new TemplateBindingExtension(Control.VerticalContentAlignmentProperty));
            presenter.SetValue(FrameworkElement.MarginProperty, new TemplateBindingExtension(Control.PaddingProperty));
            border.AppendChild(presenter);
            ControlTemplate template = new ControlTemplate(typeof(Button));
            template.VisualTree = border;
            return template;
        }

        /// <summary>
        /// The shortcut pair and lot buttons, the close panel's buttons and the signage texts from
        /// the configuration; at load and after the options.
        /// </summary>
        private void InitializeShortcuts()
        {
            Configuration config = Global.Configuration;
            Theme theme = Global.Theme;

            // Six pair buttons map to ShortcutPairList[0-5]; a missing or null entry becomes an
            // empty string, and entries past six are ignored.
            Button[] pairButtons = { pairButton1, pairButton2, pairButton3, pairButton4, pairButton5, pairButton6 };
            for (int i = 0; i < pairButtons.Length; i++)
            {
                string pair = i < config.ShortcutPairList.Count ? (config.ShortcutPairList[i] ?? "").Trim() : "";
                // Tag holds the trimmed pair; LayoutPairPanel treats an empty Tag as an empty slot
                // and hides that button while keeping its place.
                pairButtons[i].Tag = pair;
                pairButtons[i].Content = pair;
                pairButtons[i].IsEnabled = IsPairAllowed(pair);
            }
            SetPairComboBox();

            //  lotButton1-8 がリストの0-7、リセットボタンが8
            Button[] lotButtons = { lotButton1, lotButton2, lotButton3, lotButton4, lotButton5, lotButton6, lotButton7, lotButton8, lotResetButton };
            for (int i = 0; i < lotButtons.Length; i++)
            {
                // The same rule applies to lots, with ShortcutLotList[8] feeding the reset button;
                // with a list of five entries, lot buttons 6 to 8 and the reset button get empty
                // Tags and LayoutLotPanel hides them.
                string lot = i < config.ShortcutLotList.Count ? (config.ShortcutLotList[i] ?? "").Trim() : "";
                lotButtons[i].Tag = lot;
                lotButtons[i].Content = lot;
            }

            //  決済パネルのボタン（非表示の種類は隠す）
            bidCloseButton.Content = EnumHelper.GetText(config.LeftButton);
            // Each close-panel button's caption is the display text of its configured type;
            // LayoutClosePanel hides any button whose type is Nothing.
            dotenButton.Content = EnumHelper.GetText(config.SecondButton);
            closeButton.Content = EnumHelper.GetText(config.FirstButton);
            askCloseButton.Content = EnumHelper.GetText(config.RightButton);

            //  用語表記
            bidRatePanel.Title = GetSignage(config.BidSignage, theme.BidSignage);
            // GetSignage lets each caption come from the theme when the setting asks for that.
            askRatePanel.Title = GetSignage(config.AskSignage, theme.AskSignage);
            shortLabel.Content = GetSignage(config.BidPositionSignage, theme.BidPositionSignage);
            longLabel.Content = GetSignage(config.AskPositionSignage, theme.AskPositionSignage);
            straddlingCheckBox.Content = config.StraddlingSignage;
            isLimitCheckBox.Content = config.LimitSignage;
            isStopCheckBox.Content = config.StopSignage;
            isLimitToolTip.Text = "新規注文に" + config.LimitSignage + "を付けます。";
            isStopToolTip.Text = "新規注文に" + config.StopSignage + "を付けます。";
            spreadOutsideLabel.Content = config.SpreadSignage;
            limitGroupBox.Header = config.LimitSignage;
            stopGroupBox.Header = config.StopSignage;
            trailingLimitGroupBox.Header = config.TrailingLimitSignage;
            trailingStopGroupBox.Header = config.TrailingStopSignage;
            isTrailingStopCheckBox.Content = config.TrailingStopSignage;
            isTrailingLimitCheckBox.Content = config.TrailingLimitSignage;
            isTrailingStopToolTip.Text = "新規注文に" + config.TrailingStopSignage + "を付けます。";
            isTrailingLimitToolTip.Text = "新規注文に" + config.TrailingLimitSignage + "を付けます。";

            testButton.Visibility = config.DevMode ? Visibility.Visible : Visibility.Collapsed;
            // In developer mode the pair combo box's right offset is 48: the 44-wide test button
            // sits 2 from the right, spanning 2 to 46, which leaves a 2-pixel gap; otherwise the
            // box runs to 2 from the edge.
            Place(pairComboBox, 66, 2, double.NaN, 22, config.DevMode ? 48 : 2);

            // Resizing stays allowed when the maximize button is enabled or the window does not
            // fit itself; for example, with IsWindowResize on and the maximize button off, only
            // minimizing is offered.
            ResizeMode = (config.EnabledMaximizeButton || !config.IsWindowResize) ? ResizeMode.CanResize : ResizeMode.CanMinimize;
        }

        /// <summary>
        /// A signage setting of "[テーマ使用]" (developer mode) takes the theme's text.
        /// </summary>
        public static string GetSignage(string configText, string themeText)
        {
            // Only the exact marker text matches; any other text is used as given.
            return configText == "[テーマ使用]" ? themeText : configText;
        }

        /// <summary>
        /// Rebuilds the title from the assembly title each time, so the prefix can never be added
        /// twice.
        /// </summary>
        private void UpdateTitle()
        {
            Configuration config = Global.Configuration;
            string title = ApplicationUtility.GetAssemblyTitle();
            //  リバースモードは [リバースモード] が表示されていればそのチェック（注文と同じ）
            if (IsReverseMode() && config.ShowTitleReverseMode && !config.IsHiddenReverseMode)
            {
                title = "[反] " + title;
            }
            Title = title;
        }

        /// <summary>
        /// Lays out the left panel for the settings and the expanders: the main panels in
        /// MainPanelOrderList (S1-S3 follow the pair panel, S4-S5 the lot panel), the centre panel
        /// in CenterPanelOrderList, extension panels 1-8 while the lower expander is open, the
        /// position view while the right one is. With IsWindowResize the window then fits them.
        /// </summary>
        public void ExtensionWindowResize()
        {
            // Nothing is laid out before InitializeControls has run; the null dictionary marks
            // that state.
            if (_buttonThemes == null) return;

            // The left panel goes first because it computes _contentHeight, and the right panel
            // sets positionPanel's top margin; FitWindow and StretchPanels read both values.
            LayoutLeftPanel();
            LayoutRightPanel();

            //  保存した大きさで開いた後（SizeToContent が Manual）は、IsWindowResize のときだけ合わせる
            if (Global.Configuration.IsWindowResize || SizeToContent != SizeToContent.Manual)
            {
                // When the window is still sized to its content, or the setting asks for it, the
                // window snaps to the new content size; for example, opening the lower expander
                // adds rows and the window grows by their height.
                FitWindow();
            }
            else
            {
                // A window whose size the user fixed keeps that size; only the panels are refitted
                // into the canvas's current size.
                StretchPanels(mainCanvas.ActualWidth, mainCanvas.ActualHeight);
            }
        }

        /// <summary>
        /// The right panel shows only when its expander is open and the position view is enabled;
        /// the width, height and fitting computations all depend on this.
        /// </summary>
        private bool IsRightPanelShown
        {
            get { return rightExpander.IsExpanded && Global.Configuration.EnabledPositionView; }
        }

        /// <summary>
        /// Never less than half the base width: an added width of -200 gives 340 - 200 = 140, which
        /// is raised to 170; an added 100 gives 440.
        /// </summary>
        private double RightWidth
        {
            //  オプションでは -100 から +500 ピクセル（狭めるのも設定のうち）
            get { return Math.Max(RightPanelWidth / 2, RightPanelWidth + Global.Configuration.PositionViewAddingWidth); }
        }

        /// <summary>
        /// The window takes the size of its content (SizeToContent), while not maximized.
        /// </summary>
        private void FitWindow()
        {
            // Content width is 280 alone, or 280 plus RightWidth, for example 620 with the
            // position view open at its base width.
            double width = LeftPanelWidth + (IsRightPanelShown ? RightWidth : 0);
            // Only a normal window gets a fixed canvas size and SizeToContent; a maximized or
            // minimized one keeps its size, and the panels just fill the canvas.
            if (WindowState == WindowState.Normal)
            {
                mainCanvas.Width = width;
                mainCanvas.Height = _contentHeight;
                SizeToContent = SizeToContent.WidthAndHeight;
            }
            // A normal window stretches to the size just set rather than to ActualWidth, because
            // ActualWidth only changes after the next layout pass.
            StretchPanels(WindowState == WindowState.Normal ? width : mainCanvas.ActualWidth, WindowState == WindowState.Normal ? _contentHeight : mainCanvas.ActualHeight);
        }

        /// <summary>
        /// A size the user gives the window (or maximizing, with IsWindowMaximumFit) lets the
        /// panels fill it; otherwise the content keeps its fitted size.
        /// </summary>
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (_buttonThemes == null) return;

            // A local Width on the canvas means the content size was fixed, either by FitWindow or
            // by the maximized branch below; ReadLocalValue tells that apart from a cleared or
            // never-set value.
            bool isFitted = mainCanvas.ReadLocalValue(WidthProperty) != DependencyProperty.UnsetValue;
            if (WindowState == WindowState.Maximized)
            {
                // Maximized with IsWindowMaximumFit: clearing the fixed size lets the canvas fill
                // the window, and the canvas's SizeChanged then stretches the panels into it.
                if (Global.Configuration.IsWindowMaximumFit)
                {
                    mainCanvas.ClearValue(WidthProperty);
                    mainCanvas.ClearValue(HeightProperty);
                }
                else
                {
                    // Without IsWindowMaximumFit, the canvas keeps the content size inside the
                    // maximized window.
                    mainCanvas.Width = LeftPanelWidth + (IsRightPanelShown ? RightWidth : 0);
                    mainCanvas.Height = _contentHeight;
                }
            }
            else if (SizeToContent == SizeToContent.Manual)
            {
                //  利用者が大きさを変えた
                mainCanvas.ClearValue(WidthProperty);
                // WPF switches SizeToContent to Manual when the user resizes the window; with the
                // fixed size cleared, the panels follow the window from then on.
                mainCanvas.ClearValue(HeightProperty);
            }
            else if (!isFitted)
            {
                //  最大化から戻った
                FitWindow();
            }
        }

        /// <summary>
        /// Places the two panels side by side (the position view on the left with
        /// IsPositionViewLeft) in the given client size: the position view takes the spare width,
        /// the message box the spare height.
        /// </summary>
        private void StretchPanels(double width, double height)
        {
            // Ignored before InitializeControls has run, and for a NaN size.
            if (_buttonThemes == null || double.IsNaN(width) || double.IsNaN(height)) return;

            bool showRight = IsRightPanelShown;
            // The position view takes all the width past the 280-pixel left panel, but never less
            // than RightWidth: a 900-wide canvas with RightWidth 340 gives 620, while a 500-wide
            // one still gives 340.
            double rightWidth = showRight ? Math.Max(RightWidth, width - LeftPanelWidth) : 0;
            // Height never drops below the content height, so a short window clips the panels
            // instead of squeezing the rows.
            double panelHeight = Math.Max(_contentHeight, height);

            leftPanel.Width = LeftPanelWidth;
            leftPanel.Height = panelHeight;
            rightPanel.Width = rightWidth;
            rightPanel.Height = panelHeight;
            rightPanel.Visibility = showRight ? Visibility.Visible : Visibility.Collapsed;

            // With IsPositionViewLeft, the right panel moves to x 0 and the left panel to x =
            // rightWidth; otherwise the left panel is at 0 and the right one at 280.
            bool rightFirst = Global.Configuration.IsPositionViewLeft;
            Canvas.SetTop(leftPanel, 0);
            Canvas.SetTop(rightPanel, 0);
            Canvas.SetLeft(leftPanel, rightFirst ? rightWidth : 0);
            Canvas.SetLeft(rightPanel, rightFirst ? 0 : LeftPanelWidth);

            // The message box's top margin comes from LayoutLeftPanel, so the box takes all the
            // spare height down to 2 above the bottom, never less than 44; for example,
            // panelHeight 500 with the box at top 400 gives 98.
            messageTextBox.Height = Math.Max(44, panelHeight - messageTextBox.Margin.Top - 2);
            // positionPanel's top margin comes from LayoutRightPanel; the list fills the rest of
            // the height and the panel width less 4, each at least 60.
            positionPanel.Height = Math.Max(60, panelHeight - positionPanel.Margin.Top - 2);
            positionPanel.Width = Math.Max(60, rightWidth - 4);
        }

        /// <summary>
        /// Stacks the left panel's rows top to bottom with Stack, each row starting where the last
        /// one ended, and stores the final height in _contentHeight.
        /// </summary>
        private void LayoutLeftPanel()
        {
            Configuration config = Global.Configuration;
            double top = 0;

            // The terminal row always comes first, at a fixed 50 pixels.
            top = Stack(terminalPanel, top, 50);

            // Panels follow the configured order; the pair and lot panels bring their own
            // extension rows directly below them, so reordering moves those rows too.
            foreach (MainPanelOrder order in config.MainPanelOrderList)
            {
                switch (order)
                {
                    case MainPanelOrder.Pair:
                        top = Stack(pairPanel, top, LayoutPairPanel());
                        top = StackExtension(extensionPanelS1, top);
                        top = StackExtension(extensionPanelS2, top);
                        top = StackExtension(extensionPanelS3, top);
                        break;
                    case MainPanelOrder.RateInfo:
                        // The centre items are placed before the 84-high rate row is stacked; the
                        // row's height does not depend on them.
                        LayoutCenterPanel();
                        top = Stack(rateInfoPanel, top, 84);
                        break;
                    case MainPanelOrder.Close:
                        // With VisibleCloseButton off, the close panel collapses to 0 height.
                        top = Stack(closePanel, top, config.VisibleCloseButton ? LayoutClosePanel() : 0);
                        break;
                    case MainPanelOrder.PositionInfo:
                        top = Stack(positionInfoPanel, top, LayoutPositionInfoPanel());
                        break;
                    case MainPanelOrder.Lot:
                        top = Stack(lotInputPanel, top, LayoutLotPanel());
                        top = StackExtension(extensionPanelS4, top);
                        top = StackExtension(extensionPanelS5, top);
                        break;
                }
            }

            // The expander row comes after all main panels; the right expander is collapsed when
            // the position view is disabled.
            top = Stack(expanderPanel, top, 26);
            rightExpander.Visibility = config.EnabledPositionView ? Visibility.Visible : Visibility.Collapsed;

            // With the lower expander closed, extension panels 1 to 8 are collapsed at height 0
            // rather than skipped, so a panel shown earlier does not stay on screen.
            bool isDown = downExpander.IsExpanded;
            foreach (Grid panel in new[] { extensionPanel1, extensionPanel2, extensionPanel3, extensionPanel4, extensionPanel5, extensionPanel6, extensionPanel7, extensionPanel8 })
            {
                top = isDown ? StackExtension(panel, top) : Stack(panel, top, 0);
            }
            // A 2-pixel separator follows the open extension rows, and none follows when they are
            // closed.
            top = Stack(extensionSeparatorPanel, top, isDown ? 2 : 0);

            // The message box starts 2 below the last row at a default height of 44; StretchPanels
            // later grows it into any spare height.
            messageTextBox.Margin = new Thickness(2, top + 2, 2, 0);
            messageTextBox.Height = 44;
            // The label's top is top + 2 + 44 - 26 = top + 20, which is 26 above the box's default
            // bottom edge, and it sits 20 in from the right.
            messageLabel.Margin = new Thickness(0, top + 2 + 44 - 26, 20, 0);
            // 48 = 2 above the box, 44 for the box and 2 below it.
            top += 48;

            // With the position view open, the content is at least 300 high so the list keeps
            // room; for example, a left panel ending at 260 gives 300, and one ending at 410 gives
            // 410.
            _contentHeight = Math.Max(top, IsRightPanelShown ? 300 : 0);
        }

        /// <summary>
        /// Shows the panel at the given height (0 collapses it) and returns the top of the next.
        /// </summary>
        private static double Stack(FrameworkElement panel, double top, double height)
        {
            // A zero or negative height collapses the panel and adds nothing to the running top;
            // the margin is still written.
            panel.Visibility = height > 0 ? Visibility.Visible : Visibility.Collapsed;
            panel.Margin = new Thickness(0, top, 0, 0);
            panel.Height = Math.Max(0, height);
            // Example: Stack(terminalPanel, 0, 50) returns 50, and a following Stack(panel, 50, 0)
            // collapses that panel and returns 50 again.
            return top + Math.Max(0, height);
        }

        /// <summary>
        /// An extension panel takes a row when one of its slots shows an item; a single shown slot
        /// takes the whole width, two share it.
        /// </summary>
        private double StackExtension(Grid panel, double top)
        {
            // Only direct ExtensionGrid children count as slots, and their current Visibility
            // decides which of them are shown.
            List<ExtensionGrid> grids = panel.Children.OfType<ExtensionGrid>().ToList();
            // With extensions disabled no slot counts, so the row collapses even when its slots
            // are visible.
            List<ExtensionGrid> shown = Global.Configuration.EnabledExtension ? grids.Where(g => g.Visibility == Visibility.Visible).ToList() : new List<ExtensionGrid>();
            for (int i = 0; i < shown.Count; i++)
            {
                // Shown slots split the 276 pixels between the 2-pixel edges: one slot takes 276,
                // and two take 138 each at lefts 2 and 140; hidden slots are not moved.
                double width = (LeftPanelWidth - 4) / shown.Count;
                Place(shown[i], 2 + i * width, 0, width, double.NaN);
            }
            return Stack(panel, top, shown.Count > 0 ? RowHeight : 0);
        }

        /// <summary>
        /// Places the six pair buttons in a 3 x 2 grid below the 26-pixel label row and returns the
        /// panel's height.
        /// </summary>
        private double LayoutPairPanel()
        {
            Configuration config = Global.Configuration;
            Button[] buttons = { pairButton1, pairButton2, pairButton3, pairButton4, pairButton5, pairButton6 };
            double top = RowHeight;
            // (280 - 8) / 3 is about 90.67 per button with 2-pixel gaps, giving lefts 2, 94.67 and
            // 187.33, the last button ending at 278.
            double width = (LeftPanelWidth - 8) / 3;
            for (int row = 0; row < 2; row++)
            {
                bool visible = row == 0 ? config.VisiblePairPanel1 : config.VisiblePairPanel2;
                for (int i = 0; i < 3; i++)
                {
                    Button button = buttons[row * 3 + i];
                    Place(button, 2 + i * (width + 2), top, width, 22);
                    // In a shown row an empty slot is Hidden, keeping its place in the grid; a row
                    // switched off is Collapsed and takes no height.
                    button.Visibility = (visible && !string.IsNullOrEmpty(button.Tag as string)) ? Visibility.Visible : (visible ? Visibility.Hidden : Visibility.Collapsed);
                }
                // If the first row is off, the second row moves up into its place at 26.
                if (visible) top += 24;
            }
            // Both rows give 26 + 48 + 2 = 76, one row gives 52, and none gives 28.
            return top + 2;
        }

        /// <summary>
        /// Stacks the visible centre items (straddle, limit, stop, spread) in the configured order
        /// inside the gap between the rate buttons.
        /// </summary>
        private void LayoutCenterPanel()
        {
            Configuration config = Global.Configuration;
            List<FrameworkElement> items = new List<FrameworkElement>();
            foreach (CenterPanelOrder order in config.CenterPanelOrderList)
            {
                FrameworkElement element = null;
                bool visible = false;
                switch (order)
                {
                    case CenterPanelOrder.Straddling: element = straddlingCheckBox; visible = config.VisibleStraddling; break;
                    case CenterPanelOrder.Limit: element = isLimitCheckBox; visible = config.VisibleLimit; break;
                    case CenterPanelOrder.Stop: element = isStopCheckBox; visible = config.VisibleStop; break;
                    case CenterPanelOrder.Spread: element = spreadGrid; visible = config.VisibleSpread; break;
                }
                // An order value outside the four cases is skipped.
                if (element == null) continue;
                element.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                if (visible) items.Add(element);
            }
            // Up to three items get 24 pixels each, since 80 / 3 exceeds 24; four items share 80
            // at 20 each; with no items nothing is placed.
            double height = items.Count > 0 ? Math.Min(24, 80.0 / items.Count) : 0;
            for (int i = 0; i < items.Count; i++)
            {
                // Each item stretches across the centre panel from 2 to its right edge.
                Place(items[i], 2, i * height, double.NaN, height, 0);
                if (items[i] is CheckBox) ((CheckBox)items[i]).VerticalContentAlignment = VerticalAlignment.Center;
            }
        }

        /// <summary>
        /// The side titles, then the four buttons of the types set for them (Nothing hides one)
        /// sharing the width; each lock box sits in its button's corner while its confirm setting
        /// shows it, and a hidden lock box never locks.
        /// </summary>
        private double LayoutClosePanel()
        {
            Configuration config = Global.Configuration;
            // Large close buttons are 42 high and normal ones 24.
            double buttonHeight = config.CloseButtonLargeSize ? 42 : 24;

            // The close panel's left-to-right order, each button paired with its configured type,
            // its lock box and the confirm setting that shows that box; only the second button
            // uses the doten setting.
            var buttons = new[]
            {
                new { Button = bidCloseButton, Type = config.LeftButton, Lock = bidCloseCheckBox, Confirm = config.VisibleCloseConfirm },
                new { Button = dotenButton, Type = config.SecondButton, Lock = dotenCheckBox, Confirm = config.VisibleDotenConfirm },
                new { Button = closeButton, Type = config.FirstButton, Lock = closeCheckBox, Confirm = config.VisibleCloseConfirm },
                new { Button = askCloseButton, Type = config.RightButton, Lock = askCloseCheckBox, Confirm = config.VisibleCloseConfirm },
            };
            // Buttons of type Nothing drop out, and the rest close up to the left in this order.
            var shown = buttons.Where(b => b.Type != OrderButtonType.Nothing).ToList();
            // Shown buttons share 280 less 2 and a 2-pixel gap per button: four give (278 - 8) / 4
            // = 67.5 each, and two give 137.
            double width = shown.Count > 0 ? (LeftPanelWidth - 2 - 2 * shown.Count) / shown.Count : 0;
            foreach (var b in buttons)
            {
                // IndexOf gives the button's slot among the shown ones, or -1 when it is hidden;
                // anonymous objects compare by their values, so each entry matches itself.
                int index = shown.IndexOf(b);
                bool visible = index >= 0;
                b.Button.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                b.Lock.Visibility = (visible && b.Confirm) ? Visibility.Visible : Visibility.Collapsed;
                if (!(visible && b.Confirm))
                {
                    b.Lock.IsChecked = true;
                }
                if (!visible) continue;
                // Buttons start 20 down, under the side titles, with each slot's left at 2 + index
                // * (width + 2): 2, 71.5, 141 and 210.5 for four buttons.
                Place(b.Button, 2 + index * (width + 2), 20, width, buttonHeight);
                // The lock box sits 3 pixels inside its button's top-left corner.
                Place(b.Lock, 5 + index * (width + 2), 23, 16, 16);
            }
            // Height is the 20-pixel title row plus the button row and 2 below it: 46 with normal
            // buttons and 64 with large ones, or 20 when every type is Nothing.
            return shown.Count > 0 ? 20 + buttonHeight + 2 : 20;
        }

        /// <summary>
        /// Stacks up to four 20-pixel rows (lot, rate, pips, profit) as configured and returns 2
        /// more than their total, so three rows give 62; with no rows it returns 0 and the caller
        /// collapses the panel.
        /// </summary>
        private double LayoutPositionInfoPanel()
        {
            Configuration config = Global.Configuration;
            double top = 0;
            top = Stack(lotPanel, top, config.VisiblePositionLot ? 20 : 0);
            top = Stack(ratePanel, top, config.VisiblePositionRate ? 20 : 0);
            top = Stack(pipsPanel, top, config.VisiblePositionPips ? 20 : 0);
            top = Stack(profitPanel, top, config.VisiblePositionProfit ? 20 : 0);
            return top > 0 ? top + 2 : 0;
        }

        private double LayoutLotPanel()
        {
            Configuration config = Global.Configuration;
            // A missing list counts every slot as enabled.
            List<bool> visibleList = config.VisibleLotPanelList ?? new List<bool>();
            // A slot shows when its flag is true or lies beyond the list, and its button has a lot
            // text in Tag.
            Func<int, Button, bool> visible = (i, b) => (i >= visibleList.Count || visibleList[i]) && !string.IsNullOrEmpty(b.Tag as string);

            // The reset button uses flag 8, is Hidden rather than Collapsed, and is not governed
            // by VisibleLotPanel.
            lotResetButton.Visibility = visible(8, lotResetButton) ? Visibility.Visible : Visibility.Hidden;

            Button[] buttons = { lotButton1, lotButton2, lotButton3, lotButton4, lotButton5, lotButton6, lotButton7, lotButton8 };
            // Four buttons per row, (280 - 10) / 4 = 67.5 wide, at lefts 2, 71.5, 141 and 210.5;
            // the first row starts at 26 and the second at 50.
            double width = (LeftPanelWidth - 10) / 4;
            for (int i = 0; i < buttons.Length; i++)
            {
                Place(buttons[i], 2 + (i % 4) * (width + 2), RowHeight + (i / 4) * 24, width, 22);
                buttons[i].Visibility = !config.VisibleLotPanel ? Visibility.Collapsed : (visible(i, buttons[i]) ? Visibility.Visible : Visibility.Hidden);
            }
            // With the lot panel off, only the 26-pixel input row remains.
            if (!config.VisibleLotPanel) return RowHeight;
            //  下の段がすべて空なら1段
            bool secondRow = Enumerable.Range(4, 4).Any(i => visible(i, buttons[i]));
            // Two rows give 26 + 48 + 2 = 76; if lot buttons 5 to 8 would all be hidden, a single
            // row gives 52.
            return RowHeight + (secondRow ? 48 : 24) + 2;
        }

        /// <summary>
        /// Sets up the right panel at the configured RightWidth rather than the stretched width,
        /// then places the check-box row and the position list below the groups.
        /// </summary>
        private void LayoutRightPanel()
        {
            Configuration config = Global.Configuration;
            // Two group boxes per row, with 2 pixels at each side and between: RightWidth 340
            // gives 167 each, at lefts 2 and 171.
            double half = (RightWidth - 6) / 2;

            limitGroupBox.Width = half;
            stopGroupBox.Width = half;
            trailingLimitGroupBox.Width = half;
            trailingStopGroupBox.Width = half;
            limitGroupBox.Margin = new Thickness(2, 0, 0, 0);
            stopGroupBox.Margin = new Thickness(4 + half, 0, 0, 0);

            // The trailing groups are always placed 78 down; only the rows after them depend on
            // the trailing settings.
            double top = 78;
            bool trailing = config.VisibleTrailingLimitPanel || config.VisibleTrailingStopPanel;
            trailingLimitGroupBox.Margin = new Thickness(2, top, 0, 0);
            trailingStopGroupBox.Margin = new Thickness(4 + half, top, 0, 0);
            // With either trailing panel shown, the check-box row moves from 78 to 156.
            if (trailing) top += 78;

            Place(selectCloseButton, 2, top, 80, 22);
            // The select-close button and the two check boxes sit at lefts 2, 88 and 180, and the
            // reader box is anchored 2 from the right.
            Place(isTrailingStopCheckBox, 88, top + 3, 90, 18);
            Place(isTrailingLimitCheckBox, 180, top + 3, 90, 18);
            Place(isRateReaderCheckBox, double.NaN, top + 3, 70, 18, 2);
            isTrailingStopCheckBox.Visibility = config.VisibleTrailingStopPanel ? Visibility.Visible : Visibility.Collapsed;
            isTrailingLimitCheckBox.Visibility = config.VisibleTrailingLimitPanel ? Visibility.Visible : Visibility.Collapsed;
            //  読み上げはオプションで使うときだけ（IsRateReader）
            isRateReaderCheckBox.Visibility = config.IsRateReader ? Visibility.Visible : Visibility.Collapsed;
            // positionPanel's top becomes 104 without trailing panels and 182 with them;
            // StretchPanels derives the list's height from it.
            top += 26;

            positionPanel.VerticalAlignment = VerticalAlignment.Top;
            positionPanel.HorizontalAlignment = HorizontalAlignment.Left;
            positionPanel.Margin = new Thickness(2, top, 2, 0);

            RefleshPositionViewVisible();
        }



        //*****************************************************************
        //  [有効・無効]
        //*****************************************************************

        /// <summary>
        /// Orders need a connected terminal (IsConnected). Bid and ask need one pair: not ALL, and
        /// SELECT only with EnabledSelectBidAsk and one pair selected. The close panel's buttons
        /// also need their lock box checked and IsCloseLock off.
        /// </summary>
        public void ChangeEnabled()
        {
            Configuration config = Global.Configuration;
            bool connected = IsConnected();
            string symbol = GetRateSymbol();
            // Example: when _currentPair is PairSelect and EnabledSelectBidAsk is off, onePair is
            // false even for a valid symbol.
            bool onePair = IsSymbol(symbol) && (_currentPair != PairSelect || config.EnabledSelectBidAsk);

            bidButton.IsEnabled = connected && onePair;
            askButton.IsEnabled = connected && onePair;

            // IsCloseLock disables every close action at once, including the select-close button
            // and the position list's buttons.
            bool closable = connected && !config.IsCloseLock;
            // Each close-panel button also has its own lock flag, while the change and cancel
            // buttons below only need a connection.
            bidCloseButton.IsEnabled = closable && !_bidCloseLock;
            dotenButton.IsEnabled = closable && !_dotenLock;
            closeButton.IsEnabled = closable && !_closeLock;
            askCloseButton.IsEnabled = closable && !_askCloseLock;

            selectCloseButton.IsEnabled = closable;
            foreach (Button button in new[] { limitChangeButton, limitCancelButton, stopChangeButton, stopCancelButton,
                trailingLimitChangeButton, trailingLimitCancelButton, trailingStopChangeButton, trailingStopCancelButton })
            {
                button.IsEnabled = connected;
            }
            positionPanel.SetEnabledButton(closable);
        }



        //*****************************************************************
        //  [テーマ]
        //*****************************************************************

        private static object ThemeValue(string name)
        {
            // Reads a public field of the current theme by name; names built by the callers must
            // match Theme fields exactly, because GetField returns null for an unknown name and
            // GetValue then throws, and each cast must match the field's type.
            return typeof(Theme).GetField(name).GetValue(Global.Theme);
        }

        /// <summary>
        /// A theme brush counts as set unless it is null or is the Brushes.Transparent instance,
        /// compared by reference.
        /// </summary>
        private static bool IsSet(Brush brush)
        {
            return brush != null && brush != Brushes.Transparent;
        }

        /// <summary>
        /// A thickness of 100 on every side marks a theme value as unset; any other thickness
        /// counts as set.
        /// </summary>
        private static bool IsSet(Thickness thickness)
        {
            return thickness != new Thickness(100);
        }

        /// <summary>
        /// Paints the whole window in Global.Theme: panels (odd / even rows), labels, the rate,
        /// close, pair and lot buttons in their enabled or disabled colours, the extension buttons,
        /// the spread, the connect label and the position list's style.
        /// </summary>
        public void SetTheme()
        {
            // Nothing is painted before InitializeControls has built _buttonThemes.
            if (_buttonThemes == null) return;
            Theme theme = Global.Theme;

            Background = theme.Background;
            Foreground = theme.Foreground;
            leftPanel.Background = theme.PanelBackground;
            rightPanel.Background = theme.PanelBackground;
            SetPanelForeground(leftPanel, theme.PanelForeground);
            SetPanelForeground(rightPanel, theme.PanelForeground);

            //  上から順に奇数・偶数の色
            int index = 0;
            // Rows alternate by position in the configured order, with the terminal row first;
            // collapsed panels still take their turn, so hiding one does not change the other
            // rows' colours.
            foreach (Grid panel in new[] { terminalPanel }.Concat(Global.Configuration.MainPanelOrderList.Select(GetMainPanel)))
            {
                // index starts at 0, so the terminal panel, the third panel and so on count as
                // odd.
                bool odd = index++ % 2 == 0;
                Brush background = odd ? theme.OddPanelBackground : theme.EvenPanelBackground;
                Brush foreground = odd ? theme.OddPanelForeground : theme.EvenPanelForeground;
                // A null odd or even colour falls back to the general panel colour.
                panel.Background = background ?? theme.PanelBackground;
                SetPanelForeground(panel, foreground ?? theme.PanelForeground);
            }
            foreach (Label label in new[] { pairLabel, lotLabel, lotLabel2, rateLabel, pipsLabel, profitLabel, mt4Label })
            {
                label.FontWeight = theme.TitlePanelFontWeight;
            }
            foreach (Label label in new[] { shortLotLabel, longLotLabel, shortRateLabel, longRateLabel })
            {
                label.FontWeight = theme.PanelFontWeight;
            }
            UpdatePositionSummary();

            //  売・買ポジションの見出し
            SetSideLabel(shortRect, shortLabel, "Bid");
            SetSideLabel(longRect, longLabel, "Ask");

            //  スプレッド
            spreadGrid.Background = theme.SpreadOutsideBackground;
            spreadOutsideLabel.Foreground = theme.SpreadOutsideForeground;
            spreadInnerGrid.Background = theme.SpreadInsideBackground;
            spreadLabel.Foreground = theme.SpreadInsideForeground;

            // Rate and close buttons are painted in their non-hover state, and their enabled state
            // at this moment decides between normal and disabled colours.
            SetRateButtonTheme(bidButton, bidRatePanel, "Bid", false);
            SetRateButtonTheme(askButton, askRatePanel, "Ask", false);
            SetCloseButtonTheme(bidCloseButton, false);
            SetCloseButtonTheme(dotenButton, false);
            SetCloseButtonTheme(closeButton, false);
            SetCloseButtonTheme(askCloseButton, false);
            // Each entry's function is called now, so the colours of the current Global.Theme are
            // used.
            foreach (KeyValuePair<Button, Func<ButtonTheme>> pair in _buttonThemes)
            {
                SetButtonTheme(pair.Key, pair.Value(), false);
            }

            //  拡張項目のボタン（テーマが設定した値だけ）
            foreach (ExtensionGrid grid in _extensionGridList)
            {
                // Only values the theme sets replace an extension button's own; null entries and
                // grids without a button are skipped.
                if (grid == null || grid.Button == null) continue;
                if (theme.ExtensionButtonBorderThickness.HasValue) grid.Button.BorderThickness = theme.ExtensionButtonBorderThickness.Value;
                if (IsSet(theme.ExtensionButtonBorderBrush)) grid.Button.BorderBrush = theme.ExtensionButtonBorderBrush;
                if (IsSet(theme.ExtensionButtonForeground)) grid.Button.Foreground = theme.ExtensionButtonForeground;
            }

            UpdateConnectLabel();

            //  ポジション一覧
            if (ProjectUtility.GetPositionViewStyle() == PositionViewStyle.Black)
            {
                // The Black style sets these static item brushes, which every PositionPanel
                // shares, plus this list's blank background.
                PositionPanel.ItemForeground = Brushes.White;
                PositionPanel.ItemBackground = new SolidColorBrush(Color.FromArgb(255, 51, 51, 51));
                PositionPanel.ItemSelectedBackground = Brushes.DimGray;
                PositionPanel.ItemOverBackground = Brushes.DimGray;
                PositionPanel.ItemBorderBrush = Brushes.Black;
                positionPanel.BlankBackground = new SolidColorBrush(Color.FromArgb(255, 34, 34, 34));
            }
            else
            {
                PositionPanel.ItemForeground = new SolidColorBrush(Color.FromArgb(255, 0x04, 0x22, 0x71));
                PositionPanel.ItemBackground = Brushes.White;
                PositionPanel.ItemSelectedBackground = Brushes.LightSkyBlue;
                PositionPanel.ItemOverBackground = Brushes.AliceBlue;
                PositionPanel.ItemBorderBrush = Brushes.LightGray;
                positionPanel.BlankBackground = Brushes.White;
            }
            // The list's background follows the item background just chosen, and RefleshStyle then
            // applies the new brushes.
            positionPanel.ListViewBackground = PositionPanel.ItemBackground;
            positionPanel.RefleshStyle();
        }

        /// <summary>
        /// Maps an order value to its panel; any value other than the first four gives the lot
        /// panel.
        /// </summary>
        private Grid GetMainPanel(MainPanelOrder order)
        {
            switch (order)
            {
                case MainPanelOrder.Pair: return pairPanel;
                case MainPanelOrder.RateInfo: return rateInfoPanel;
                case MainPanelOrder.Close: return closePanel;
                case MainPanelOrder.PositionInfo: return positionInfoPanel;
                default: return lotInputPanel;
            }
        }

        /// <summary>
        /// Labels, check boxes and radio buttons of the panel and its sub-panels take the colour;
        /// buttons keep their own.
        /// </summary>
        private static void SetPanelForeground(Panel panel, Brush brush)
        {
            // Only direct children are checked in each call; sub-panels are reached by recursion.
            foreach (UIElement child in panel.Children)
            {
                if (child is Label || child is CheckBox || child is RadioButton || child is Expander)
                {
                    ((Control)child).Foreground = brush;
                }
                else if (child is GroupBox)
                {
                    ((GroupBox)child).Foreground = brush;
                    // A group box's content is recursed into only when it is a Panel.
                    Panel content = ((GroupBox)child).Content as Panel;
                    if (content != null) SetPanelForeground(content, brush);
                }
                else if (child is Panel && !(child is ExtensionGrid))
                {
                    // ExtensionGrids are left out, so their items keep their own colours.
                    SetPanelForeground((Panel)child, brush);
                }
            }
        }

        /// <summary>
        /// Paints one side title from the theme fields named side + 'Label…', such as
        /// 'BidLabelBackground'; an unset foreground falls back to PanelForeground, and the other
        /// values are used as they are.
        /// </summary>
        private void SetSideLabel(Rectangle rect, Label label, string side)
        {
            rect.Fill = (Brush)ThemeValue(side + "LabelBackground");
            rect.Stroke = (Brush)ThemeValue(side + "LabelBorderBrush");
            // The unboxing casts require these fields to be exactly double, FontWeight and double.
            rect.StrokeThickness = (double)ThemeValue(side + "LabelBorderThickness");
            Brush foreground = (Brush)ThemeValue(side + "LabelForeground");
            label.Foreground = IsSet(foreground) ? foreground : Global.Theme.PanelForeground;
            label.FontWeight = (FontWeight)ThemeValue(side + "LabelFontWeight");
            label.FontSize = (double)ThemeValue(side + "LabelFontSize");
        }

        /// <summary>
        /// The Bid / Ask button's colours go to its RatePanel, which paints the button on every
        /// rate change (RatePanel.ChangeColor): enabled, mouse-over (the Over values the theme
        /// sets) or disabled.
        /// </summary>
        private void SetRateButtonTheme(Button button, RatePanel panel, string side, bool isOver)
        {
            // Field names are 'Bid' or 'Ask' + 'Button' + a suffix, such as
            // 'BidButtonOverBackground'.
            string p = side + "Button";
            Func<string, Brush> brush = name => (Brush)ThemeValue(p + name);
            Func<string, Thickness> thickness = name => (Thickness)ThemeValue(p + name);

            // A disabled button takes the disabled values as they are, with no fallback, whatever
            // isOver says.
            if (!button.IsEnabled)
            {
                panel.CommonBackground = brush("DisabledBackground");
                panel.CommonForeground = brush("DisabledForeground");
                panel.CommonBorderBrush = brush("DisabledBorderBrush");
                panel.CommonBorderThickness = thickness("DisabledBorderThickness");
                panel.RateForeground = brush("RateDisabledForeground");
                panel.RateUpBackground = brush("RateUpDisabledBackground");
                panel.RateDownBackground = brush("RateDownDisabledBackground");
                panel.RateUpForeground = brush("RateUpDisabledForeground");
                panel.RateDownForeground = brush("RateDownDisabledForeground");
                panel.RateUpBorderBrush = brush("RateUpDisabledBorderBrush");
                panel.RateDownBorderBrush = brush("RateDownDisabledBorderBrush");
                panel.RateUpBorderThickness = thickness("RateUpDisabledBorderThickness");
                panel.RateDownBorderThickness = thickness("RateDownDisabledBorderThickness");
                panel.RateUpImage = (string)ThemeValue(p + "DisabledRateUpImage");
                panel.RateDownImage = (string)ThemeValue(p + "DisabledRateDownImage");
            }
            else
            {
                // When enabled, each over value replaces the normal one only during hover and only
                // when the theme set it; an OverBackground of Brushes.Transparent keeps the normal
                // background.
                panel.CommonBackground = Pick(isOver, brush("Background"), brush("OverBackground"));
                panel.CommonForeground = Pick(isOver, brush("Foreground"), brush("OverForeground"));
                panel.CommonBorderBrush = Pick(isOver, brush("BorderBrush"), brush("OverBorderBrush"));
                panel.CommonBorderThickness = Pick(isOver, thickness("BorderThickness"), thickness("OverBorderThickness"));
                panel.RateForeground = Pick(isOver, brush("RateForeground"), brush("RateOverForeground"));
                panel.RateUpBackground = Pick(isOver, brush("RateUpBackground"), brush("RateUpOverBackground"));
                panel.RateDownBackground = Pick(isOver, brush("RateDownBackground"), brush("RateDownOverBackground"));
                panel.RateUpForeground = Pick(isOver, brush("RateUpForeground"), brush("RateUpOverForeground"));
                panel.RateDownForeground = Pick(isOver, brush("RateDownForeground"), brush("RateDownOverForeground"));
                panel.RateUpBorderBrush = Pick(isOver, brush("RateUpBorderBrush"), brush("RateUpOverBorderBrush"));
                panel.RateDownBorderBrush = Pick(isOver, brush("RateDownBorderBrush"), brush("RateDownOverBorderBrush"));
                panel.RateUpBorderThickness = Pick(isOver, thickness("RateUpBorderThickness"), thickness("RateUpOverBorderThickness"));
                panel.RateDownBorderThickness = Pick(isOver, thickness("RateDownBorderThickness"), thickness("RateDownOverBorderThickness"));
                // The up and down images have no hover variant.
                panel.RateUpImage = (string)ThemeValue(p + "RateUpImage");
                panel.RateDownImage = (string)ThemeValue(p + "RateDownImage");
            }
            // Arrows show unless the arrow mode is Hidden.
            panel.VisibleRateUpDown = ProjectUtility.GetRateChangeArrowMode() != RateChangeMode.Hidden;
            panel.ChangeColor();
        }

        //  マウスオーバーの値はテーマが設定したとき（透明・100以外）だけ使う
        private static Brush Pick(bool isOver, Brush normal, Brush over)
        {
            // Example: isOver true with an unset over brush returns the normal brush, and isOver
            // false always returns it.
            return isOver && IsSet(over) ? over : normal;
        }

        private static Thickness Pick(bool isOver, Thickness normal, Thickness over)
        {
            return isOver && IsSet(over) ? over : normal;
        }

        /// <summary>
        /// The close panel's buttons: the bid / ask close colours for the left and right one, the
        /// plain close colours for the two middle ones.
        /// </summary>
        private void SetCloseButtonTheme(Button button, bool isOver)
        {
            // The left and right buttons use the bid and ask close fields, and the middle two
            // share the plain close fields; the middle ones are matched by exclusion, so any other
            // button passed here gets those fields too.
            string p = button == bidCloseButton ? "BidCloseButton" : button == askCloseButton ? "AskCloseButton" : "CloseButton";
            SetColors(button, isOver,
                (Brush)ThemeValue(p + "Background"), (Brush)ThemeValue(p + "Foreground"), (Brush)ThemeValue(p + "BorderBrush"), (Thickness)ThemeValue(p + "BorderThickness"),
                (Brush)ThemeValue(p + "OverBackground"), (Brush)ThemeValue(p + "OverForeground"), (Brush)ThemeValue(p + "OverBorderBrush"), (Thickness)ThemeValue(p + "OverBorderThickness"),
                (Brush)ThemeValue(p + "DisabledBackground"), (Brush)ThemeValue(p + "DisabledForeground"), (Brush)ThemeValue(p + "DisabledBorderBrush"), (Thickness)ThemeValue(p + "DisabledBorderThickness"));
            // All close-panel buttons are bold, whatever the theme says.
            button.FontWeight = FontWeights.Bold;
        }

        /// <summary>
        /// Paints a small button from its ButtonTheme entry under the same rules as the close
        /// buttons.
        /// </summary>
        private static void SetButtonTheme(Button button, ButtonTheme theme, bool isOver)
        {
            SetColors(button, isOver, theme.Background, theme.Foreground, theme.BorderBrush, theme.BorderThickness,
                theme.OverBackground, theme.OverForeground, theme.OverBorderBrush, theme.OverBorderThickness,
                theme.DisabledBackground, theme.DisabledForeground, theme.DisabledBorderBrush, theme.DisabledBorderThickness);
        }

        /// <summary>
        /// The shared painter: a disabled control takes its disabled colours unconditionally, and
        /// an enabled one takes its normal colours, replaced by any set over colours while hovered.
        /// Colours follow IsEnabled as it is at the call, so a later enable change shows only after
        /// the next SetTheme or hover event.
        /// </summary>
        private static void SetColors(Control control, bool isOver,
            Brush background, Brush foreground, Brush borderBrush, Thickness borderThickness,
            Brush overBackground, Brush overForeground, Brush overBorderBrush, Thickness overBorderThickness,
            Brush disabledBackground, Brush disabledForeground, Brush disabledBorderBrush, Thickness disabledBorderThickness)
        {
            if (!control.IsEnabled)
            {
                control.Background = disabledBackground;
                control.Foreground = disabledForeground;
                control.BorderBrush = disabledBorderBrush;
                control.BorderThickness = disabledBorderThickness;
                return;
            }
            control.Background = Pick(isOver, background, overBackground);
            control.Foreground = Pick(isOver, foreground, overForeground);
            control.BorderBrush = Pick(isOver, borderBrush, overBorderBrush);
            control.BorderThickness = Pick(isOver, borderThickness, overBorderThickness);
        }



        //*****************************************************************
        //  [マウスオーバー]
        //*****************************************************************

        //  注文・決済ボタン
        private void button_MouseEnter(object sender, MouseEventArgs e)
        {
            // Cursor is set on the window itself, so the hand shows over the whole window until
            // the leave handler restores the arrow.
            Cursor = Cursors.Hand;
            SetHoverTheme(sender as Button, true);
        }

        private void button_MouseLeave(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Arrow;
            SetHoverTheme(sender as Button, false);
        }

        private void SetHoverTheme(Button button, bool isOver)
        {
            // Ignores non-button senders and does nothing until a theme is loaded.
            if (button == null || Global.Theme == null) return;
            // Rate buttons are painted through their RatePanel; any other button is painted as a
            // close-panel button.
            if (button == bidButton)
                SetRateButtonTheme(bidButton, bidRatePanel, "Bid", isOver);
            else if (button == askButton)
                SetRateButtonTheme(askButton, askRatePanel, "Ask", isOver);
            else
                SetCloseButtonTheme(button, isOver);
        }

        //  小さいボタンとコンボボックス（ボタンテーマがあるボタンはその色）
        private void button2_MouseEnter(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
            Button button = sender as Button;
            // Only buttons with a theme entry are recoloured; combo boxes and unlisted buttons
            // just change the cursor.
            if (button != null && _buttonThemes != null && _buttonThemes.ContainsKey(button))
            {
                SetButtonTheme(button, _buttonThemes[button](), true);
            }
        }

        /// <summary>
        /// Mirrors button2_MouseEnter, restoring the arrow cursor and the normal colours.
        /// </summary>
        private void button2_MouseLeave(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Arrow;
            Button button = sender as Button;
            if (button != null && _buttonThemes != null && _buttonThemes.ContainsKey(button))
            {
                SetButtonTheme(button, _buttonThemes[button](), false);
            }
        }
    }
}
