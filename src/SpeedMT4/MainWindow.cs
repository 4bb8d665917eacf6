/*
 * Builds the main window's whole control tree in code, with no XAML, and stores every control it
 * needs to reach later in an internal field. InitializeComponent first subscribes the window's
 * lifecycle events, then sets a Canvas as the window content and fills two Grids under it. The
 * left Grid holds terminal and pair selection, rates and order buttons, close buttons, position
 * totals, lot input, expanders, extension grids and messages. The right Grid holds limit, stop and
 * trailing groups and the position list. Small static and instance helpers create each child,
 * attach it to its parent, and wire click, hover or check handlers in one step.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Speech.Synthesis;
using System.Media;
using System.Windows.Threading;
using System.Windows.Media.Animation;

using Speech = System.Speech.Synthesis;
using IO = System.IO;
using Windows = System.Windows;
using Interop = System.Runtime.InteropServices;

using CoreLocation = System.Windows.Forms.DataGridViewCellStyle;
using Forms = System.Windows.Forms;
using Drawing = System.Drawing;
using SWF = System.Drawing.Imaging;

namespace GarroNix.SpeedMT4 {
    public partial class MainWindow : Window {
        /// <summary>
        /// The window's Content; leftPanel and rightPanel are its only direct children, added in
        /// that order.
        /// </summary>
        internal Canvas mainCanvas;
        internal Grid leftPanel;
        internal Grid terminalPanel;
        internal Label mt4Label;
        internal Label connectLabel;
        internal TextBlock connectToolTip;
        internal ComboBox terminalComboBox;
        internal Menu menu1;
        internal MenuItem topmostMenuItem;
        internal MenuItem historyMenuItem;
        internal MenuItem optionMenuItem;
        internal MenuItem windowResizeMenuItem;
        internal MenuItem versionMenuItem;
        internal Grid pairPanel;
        internal Label pairLabel;
        internal ComboBox pairComboBox;
        /// <summary>
        /// Created with plain AddChild, so unlike the six pair buttons beside it, it gets a Click
        /// handler but no hover handlers.
        /// </summary>
        internal Button testButton;
        /// <summary>
        /// All six pair buttons share pairButton_Click, so that handler has to tell them apart by
        /// sender.
        /// </summary>
        internal Button pairButton1;
        internal Button pairButton2;
        internal Button pairButton3;
        internal Button pairButton4;
        internal Button pairButton5;
        internal Button pairButton6;
        internal Grid extensionPanelS1;
        internal ExtensionGrid extensionGridS1;
        internal Grid extensionPanelS2;
        internal ExtensionGrid extensionGridS2;
        internal Grid extensionPanelS3;
        internal ExtensionGrid extensionGridS3;
        internal Grid rateInfoPanel;
        internal Button bidButton;
        internal RatePanel bidRatePanel;
        internal Grid centerPanel;
        /// <summary>
        /// Nothing is wired to this checkbox here, unlike the limit and stop checkboxes next to it.
        /// </summary>
        internal CheckBox straddlingCheckBox;
        internal CheckBox isLimitCheckBox;
        internal TextBlock isLimitToolTip;
        internal CheckBox isStopCheckBox;
        internal TextBlock isStopToolTip;
        internal Grid spreadGrid;
        internal Grid spreadInnerGrid;
        internal Label spreadLabel;
        internal Label spreadOutsideLabel;
        internal Button askButton;
        internal RatePanel askRatePanel;
        internal Grid closePanel;
        internal Rectangle shortRect;
        internal Rectangle longRect;
        internal Label shortLabel;
        internal Label longLabel;
        internal Button bidCloseButton;
        internal Button dotenButton;
        internal Button closeButton;
        internal Button askCloseButton;
        /// <summary>
        /// Each close checkbox gets its own handler, wired to both Checked and Unchecked through
        /// AddCheckBox.
        /// </summary>
        internal CheckBox bidCloseCheckBox;
        internal CheckBox dotenCheckBox;
        internal CheckBox closeCheckBox;
        internal CheckBox askCloseCheckBox;
        internal Grid positionInfoPanel;
        internal Grid lotPanel;
        internal Label shortLotLabel;
        internal Label lotLabel2;
        internal Label longLotLabel;
        internal Grid ratePanel;
        internal Label shortRateLabel;
        internal Label rateLabel;
        internal Label longRateLabel;
        internal Grid pipsPanel;
        internal Label shortPipsLabel;
        internal Label pipsLabel;
        internal Label longPipsLabel;
        internal Grid profitPanel;
        internal Label shortProfitLabel;
        internal Label profitLabel;
        internal Label longProfitLabel;
        internal Grid lotInputPanel;
        internal Grid lotInputSubPanel;
        internal Label lotLabel;
        /// <summary>
        /// lotResetButton and the eight lotButtonN buttons all share lotButton_Click.
        /// </summary>
        internal Button lotResetButton;
        internal NumericTextBox lotNumericTextBox;
        internal Button lotUpButton;
        internal Button lotDownButton;
        internal Button lotButton1;
        internal Button lotButton2;
        internal Button lotButton3;
        internal Button lotButton4;
        internal Button lotButton5;
        internal Button lotButton6;
        internal Button lotButton7;
        internal Button lotButton8;
        internal Grid extensionPanelS4;
        internal ExtensionGrid extensionGridS4;
        internal Grid extensionPanelS5;
        internal ExtensionGrid extensionGridS5;
        internal Grid expanderPanel;
        internal Expander downExpander;
        internal Expander rightExpander;
        /// <summary>
        /// Each numbered extension panel holds two ExtensionGrids in the same Grid; the S-numbered
        /// panels hold one each.
        /// </summary>
        internal Grid extensionPanel1;
        internal ExtensionGrid extensionGrid1;
        internal ExtensionGrid extensionGrid2;
        internal Grid extensionPanel2;
        internal ExtensionGrid extensionGrid3;
        internal ExtensionGrid extensionGrid4;
        internal Grid extensionPanel3;
        internal ExtensionGrid extensionGrid5;
        internal ExtensionGrid extensionGrid6;
        internal Grid extensionPanel4;
        internal ExtensionGrid extensionGrid7;
        internal ExtensionGrid extensionGrid8;
        internal Grid extensionPanel5;
        internal ExtensionGrid extensionGrid9;
        internal ExtensionGrid extensionGrid10;
        internal Grid extensionPanel6;
        internal ExtensionGrid extensionGrid11;
        internal ExtensionGrid extensionGrid12;
        internal Grid extensionPanel7;
        internal ExtensionGrid extensionGrid13;
        internal ExtensionGrid extensionGrid14;
        internal Grid extensionPanel8;
        internal ExtensionGrid extensionGrid15;
        internal ExtensionGrid extensionGrid16;
        internal Grid extensionSeparatorPanel;
        internal TextBox messageTextBox;
        /// <summary>
        /// Its only item is a local MenuItem wired to MenuItem_Click and kept in no field, so it
        /// can be reached only through Items.
        /// </summary>
        internal ContextMenu messageTextBoxContextMenu;
        internal Label messageLabel;
        /// <summary>
        /// Nested as Label, then TextBlock, then this Hyperlink, because a Hyperlink is an inline
        /// and needs a text container.
        /// </summary>
        internal Hyperlink messageLink;
        /// <summary>
        /// These three images and voiceLabel are added to leftPanel after every other left-side
        /// control, so where they overlap they draw on top by default.
        /// </summary>
        internal FadeoutImage backgroundImage;
        internal FadeoutImage voiceImage;
        internal FadeoutImage orderImage;
        internal Label voiceLabel;
        internal Grid rightPanel;
        internal GroupBox limitGroupBox;
        internal Button limitCancelButton;
        internal Button limitChangeButton;
        internal NumericPanel limitNumericPanel;
        internal NumericTextBox limitNumericTextBox;
        internal Label limitLabel;
        internal Canvas limitCanvas;
        /// <summary>
        /// Each pair of radio buttons shares one parent Canvas and no GroupName is set, so WPF
        /// makes each Canvas its own exclusive group. The limit pair and the stop pair therefore
        /// never uncheck each other.
        /// </summary>
        internal RadioButton limitRadioButton1;
        internal RadioButton limitRadioButton2;
        internal GroupBox stopGroupBox;
        internal Button stopCancelButton;
        internal Button stopChangeButton;
        internal NumericPanel stopNumericPanel;
        internal NumericTextBox stopNumericTextBox;
        internal Label stopLabel;
        internal Canvas stopCanvas;
        internal RadioButton stopRadioButton1;
        internal RadioButton stopRadioButton2;
        internal GroupBox trailingLimitGroupBox;
        internal Button trailingLimitCancelButton;
        internal Button trailingLimitChangeButton;
        internal NumericPanel trailingLimitNumericPanel;
        internal Label trailingLimitLabel;
        internal GroupBox trailingStopGroupBox;
        internal Button trailingStopCancelButton;
        internal Button trailingStopChangeButton;
        internal NumericPanel trailingStopNumericPanel;
        internal Label trailingStopLabel;
        internal Button selectCloseButton;
        internal PositionPanel positionPanel;
        internal CheckBox isTrailingStopCheckBox;
        internal TextBlock isTrailingStopToolTip;
        internal CheckBox isTrailingLimitCheckBox;
        internal TextBlock isTrailingLimitToolTip;
        internal CheckBox isRateReaderCheckBox;
        internal TextBlock isRateReaderToolTip;

        /// <summary>
        /// Every field stays null until this runs, so it must be called before any handler or other
        /// code touches them. The window's Closed, Closing, SizeChanged and Loaded handlers are
        /// subscribed before any control exists. Children are added in order, and that order sets
        /// their default drawing order inside each panel. The tooltip TextBlocks are created before
        /// their controls and kept in separate fields, so their text can be changed without going
        /// through the ToolTip property.
        /// </summary>
        public void InitializeComponent() {
            Closed += Window_Closed;
            Closing += Window_Closing;
            SizeChanged += Window_SizeChanged;
            Loaded += Window_Loaded;

            mainCanvas = new Canvas();
            Content = mainCanvas;

            leftPanel = AddChild<Grid>(mainCanvas);

            // terminal selection and menu
            terminalPanel = AddChild<Grid>(leftPanel);
            mt4Label = AddChild<Label>(terminalPanel);
            connectToolTip = new TextBlock();
            connectLabel = AddChild<Label>(terminalPanel);
            connectLabel.ToolTip = connectToolTip;
            terminalComboBox = AddChild<ComboBox>(terminalPanel);
            terminalComboBox.SelectionChanged += terminalComboBox_SelectionChanged;
            HookButton2Hover(terminalComboBox);
            menu1 = AddChild<Menu>(terminalPanel);
            topmostMenuItem = AddMenuItem(menu1, topmostMenuItem_Click);
            historyMenuItem = AddMenuItem(menu1, historyMenuItem_Click);
            optionMenuItem = AddMenuItem(menu1, optionMenuItem_Click);
            windowResizeMenuItem = AddMenuItem(menu1, windowResizeMenuItem_Click);
            versionMenuItem = AddMenuItem(menu1, versionMenuItem_Click);

            // currency pair selection
            pairPanel = AddChild<Grid>(leftPanel);
            pairLabel = AddChild<Label>(pairPanel);
            pairComboBox = AddChild<ComboBox>(pairPanel);
            pairComboBox.SelectionChanged += pairComboBox_SelectionChanged;
            HookButton2Hover(pairComboBox);
            testButton = AddChild<Button>(pairPanel);
            testButton.Click += testButton_Click;
            pairButton1 = AddButton2(pairPanel, pairButton_Click);
            pairButton2 = AddButton2(pairPanel, pairButton_Click);
            pairButton3 = AddButton2(pairPanel, pairButton_Click);
            pairButton4 = AddButton2(pairPanel, pairButton_Click);
            pairButton5 = AddButton2(pairPanel, pairButton_Click);
            pairButton6 = AddButton2(pairPanel, pairButton_Click);

            extensionPanelS1 = AddChild<Grid>(leftPanel);
            extensionGridS1 = AddChild<ExtensionGrid>(extensionPanelS1);
            extensionPanelS2 = AddChild<Grid>(leftPanel);
            extensionGridS2 = AddChild<ExtensionGrid>(extensionPanelS2);
            extensionPanelS3 = AddChild<Grid>(leftPanel);
            extensionGridS3 = AddChild<ExtensionGrid>(extensionPanelS3);

            // rates and order buttons
            rateInfoPanel = AddChild<Grid>(leftPanel);
            bidButton = AddButton(rateInfoPanel, bidButton_Click);
            bidRatePanel = new RatePanel();
            bidButton.Content = bidRatePanel;
            centerPanel = AddChild<Grid>(rateInfoPanel);
            straddlingCheckBox = AddChild<CheckBox>(centerPanel);
            isLimitToolTip = new TextBlock();
            isLimitCheckBox = AddCheckBox(centerPanel, isLimitCheckBox_Checked);
            isLimitCheckBox.ToolTip = isLimitToolTip;
            isStopToolTip = new TextBlock();
            isStopCheckBox = AddCheckBox(centerPanel, isStopCheckBox_Checked);
            isStopCheckBox.ToolTip = isStopToolTip;
            spreadGrid = AddChild<Grid>(centerPanel);
            spreadInnerGrid = AddChild<Grid>(spreadGrid);
            spreadLabel = AddChild<Label>(spreadInnerGrid);
            spreadOutsideLabel = AddChild<Label>(spreadGrid);
            askButton = AddButton(rateInfoPanel, askButton_Click);
            askRatePanel = new RatePanel();
            askButton.Content = askRatePanel;

            // close buttons
            closePanel = AddChild<Grid>(leftPanel);
            shortRect = AddChild<Rectangle>(closePanel);
            longRect = AddChild<Rectangle>(closePanel);
            shortLabel = AddChild<Label>(closePanel);
            longLabel = AddChild<Label>(closePanel);
            bidCloseButton = AddButton(closePanel, bidCloseButton_Click);
            dotenButton = AddButton(closePanel, dotenButton_Click);
            closeButton = AddButton(closePanel, closeButton_Click);
            askCloseButton = AddButton(closePanel, askCloseButton_Click);
            bidCloseCheckBox = AddCheckBox(closePanel, bidCloseCheckBox_Checked);
            dotenCheckBox = AddCheckBox(closePanel, dotenCheckBox_Checked);
            closeCheckBox = AddCheckBox(closePanel, closeCheckBox_Checked);
            askCloseCheckBox = AddCheckBox(closePanel, askCloseCheckBox_Checked);

            // position summary
            positionInfoPanel = AddChild<Grid>(leftPanel);
            lotPanel = AddChild<Grid>(positionInfoPanel);
            shortLotLabel = AddChild<Label>(lotPanel);
            lotLabel2 = AddChild<Label>(lotPanel);
            longLotLabel = AddChild<Label>(lotPanel);
            ratePanel = AddChild<Grid>(positionInfoPanel);
            shortRateLabel = AddChild<Label>(ratePanel);
            rateLabel = AddChild<Label>(ratePanel);
            longRateLabel = AddChild<Label>(ratePanel);
            pipsPanel = AddChild<Grid>(positionInfoPanel);
            shortPipsLabel = AddChild<Label>(pipsPanel);
            pipsLabel = AddChild<Label>(pipsPanel);
            longPipsLabel = AddChild<Label>(pipsPanel);
            profitPanel = AddChild<Grid>(positionInfoPanel);
            shortProfitLabel = AddChild<Label>(profitPanel);
            profitLabel = AddChild<Label>(profitPanel);
            longProfitLabel = AddChild<Label>(profitPanel);

            // lot input
            lotInputPanel = AddChild<Grid>(leftPanel);
            lotInputSubPanel = AddChild<Grid>(lotInputPanel);
            lotLabel = AddChild<Label>(lotInputSubPanel);
            lotResetButton = AddButton2(lotInputSubPanel, lotButton_Click);
            lotNumericTextBox = AddChild<NumericTextBox>(lotInputPanel);
            lotUpButton = AddButton2(lotInputPanel, lotUpButton_Click);
            lotDownButton = AddButton2(lotInputPanel, lotDownButton_Click);
            lotButton1 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton2 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton3 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton4 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton5 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton6 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton7 = AddButton2(lotInputPanel, lotButton_Click);
            lotButton8 = AddButton2(lotInputPanel, lotButton_Click);

            extensionPanelS4 = AddChild<Grid>(leftPanel);
            extensionGridS4 = AddChild<ExtensionGrid>(extensionPanelS4);
            extensionPanelS5 = AddChild<Grid>(leftPanel);
            extensionGridS5 = AddChild<ExtensionGrid>(extensionPanelS5);

            // expanders
            expanderPanel = AddChild<Grid>(leftPanel);
            downExpander = AddChild<Expander>(expanderPanel);
            downExpander.Expanded += downExpander_Expanded;
            downExpander.Collapsed += downExpander_Collapsed;
            rightExpander = AddChild<Expander>(expanderPanel);
            rightExpander.Expanded += rightExpander_Expanded;
            rightExpander.Collapsed += rightExpander_Collapsed;

            extensionPanel1 = AddChild<Grid>(leftPanel);
            extensionGrid1 = AddChild<ExtensionGrid>(extensionPanel1);
            extensionGrid2 = AddChild<ExtensionGrid>(extensionPanel1);
            extensionPanel2 = AddChild<Grid>(leftPanel);
            extensionGrid3 = AddChild<ExtensionGrid>(extensionPanel2);
            extensionGrid4 = AddChild<ExtensionGrid>(extensionPanel2);
            extensionPanel3 = AddChild<Grid>(leftPanel);
            extensionGrid5 = AddChild<ExtensionGrid>(extensionPanel3);
            extensionGrid6 = AddChild<ExtensionGrid>(extensionPanel3);
            extensionPanel4 = AddChild<Grid>(leftPanel);
            extensionGrid7 = AddChild<ExtensionGrid>(extensionPanel4);
            extensionGrid8 = AddChild<ExtensionGrid>(extensionPanel4);
            extensionPanel5 = AddChild<Grid>(leftPanel);
            extensionGrid9 = AddChild<ExtensionGrid>(extensionPanel5);
            extensionGrid10 = AddChild<ExtensionGrid>(extensionPanel5);
            extensionPanel6 = AddChild<Grid>(leftPanel);
            extensionGrid11 = AddChild<ExtensionGrid>(extensionPanel6);
            extensionGrid12 = AddChild<ExtensionGrid>(extensionPanel6);
            extensionPanel7 = AddChild<Grid>(leftPanel);
            extensionGrid13 = AddChild<ExtensionGrid>(extensionPanel7);
            extensionGrid14 = AddChild<ExtensionGrid>(extensionPanel7);
            extensionPanel8 = AddChild<Grid>(leftPanel);
            extensionGrid15 = AddChild<ExtensionGrid>(extensionPanel8);
            extensionGrid16 = AddChild<ExtensionGrid>(extensionPanel8);
            extensionSeparatorPanel = AddChild<Grid>(leftPanel);

            // messages
            messageTextBox = AddChild<TextBox>(leftPanel);
            messageTextBoxContextMenu = new ContextMenu();
            messageTextBox.ContextMenu = messageTextBoxContextMenu;
            MenuItem messageMenuItem = new MenuItem();
            messageMenuItem.Click += MenuItem_Click;
            messageTextBoxContextMenu.Items.Add(messageMenuItem);
            messageLabel = AddChild<Label>(leftPanel);
            TextBlock messageText = new TextBlock();
            messageLink = new Hyperlink();
            messageLink.Click += messageLink_Click;
            messageText.Inlines.Add(messageLink);
            messageLabel.Content = messageText;

            backgroundImage = AddChild<FadeoutImage>(leftPanel);
            voiceImage = AddChild<FadeoutImage>(leftPanel);
            orderImage = AddChild<FadeoutImage>(leftPanel);
            voiceLabel = AddChild<Label>(leftPanel);

            rightPanel = AddChild<Grid>(mainCanvas);

            // limit
            limitGroupBox = AddChild<GroupBox>(rightPanel);
            Grid limitGrid = new Grid();
            limitGroupBox.Content = limitGrid;
            limitCancelButton = AddButton2(limitGrid, limitCancelButton_Click);
            limitChangeButton = AddButton2(limitGrid, limitChangeButton_Click);
            limitNumericPanel = AddChild<NumericPanel>(limitGrid);
            limitNumericTextBox = AddChild<NumericTextBox>(limitGrid);
            limitLabel = AddChild<Label>(limitGrid);
            limitCanvas = AddChild<Canvas>(limitGrid);
            limitRadioButton1 = AddChild<RadioButton>(limitCanvas);
            limitRadioButton1.Checked += limitRadioButton_Checked;
            limitRadioButton2 = AddChild<RadioButton>(limitCanvas);
            limitRadioButton2.Checked += limitRadioButton_Checked;

            // stop
            stopGroupBox = AddChild<GroupBox>(rightPanel);
            Grid stopGrid = new Grid();
            stopGroupBox.Content = stopGrid;
            stopCancelButton = AddButton2(stopGrid, stopCancelButton_Click);
            stopChangeButton = AddButton2(stopGrid, stopChangeButton_Click);
            stopNumericPanel = AddChild<NumericPanel>(stopGrid);
            stopNumericTextBox = AddChild<NumericTextBox>(stopGrid);
            stopLabel = AddChild<Label>(stopGrid);
            stopCanvas = AddChild<Canvas>(stopGrid);
            stopRadioButton1 = AddChild<RadioButton>(stopCanvas);
            stopRadioButton1.Checked += stopRadioButton_Checked;
            stopRadioButton2 = AddChild<RadioButton>(stopCanvas);
            stopRadioButton2.Checked += stopRadioButton_Checked;

            // trailing limit
            trailingLimitGroupBox = AddChild<GroupBox>(rightPanel);
            Grid trailingLimitGrid = new Grid();
            trailingLimitGroupBox.Content = trailingLimitGrid;
            trailingLimitCancelButton = AddButton2(trailingLimitGrid, trailingLimitCancelButton_Click);
            trailingLimitChangeButton = AddButton2(trailingLimitGrid, trailingLimitChangeButton_Click);
            trailingLimitNumericPanel = AddChild<NumericPanel>(trailingLimitGrid);
            trailingLimitLabel = AddChild<Label>(trailingLimitGrid);

            // trailing stop
            trailingStopGroupBox = AddChild<GroupBox>(rightPanel);
            Grid trailingStopGrid = new Grid();
            trailingStopGroupBox.Content = trailingStopGrid;
            trailingStopCancelButton = AddButton2(trailingStopGrid, trailingStopCancelButton_Click);
            trailingStopChangeButton = AddButton2(trailingStopGrid, trailingStopChangeButton_Click);
            trailingStopNumericPanel = AddChild<NumericPanel>(trailingStopGrid);
            trailingStopLabel = AddChild<Label>(trailingStopGrid);

            // positions
            selectCloseButton = AddButton2(rightPanel, selectCloseButton_Click);
            positionPanel = AddChild<PositionPanel>(rightPanel);
            isTrailingStopToolTip = new TextBlock();
            isTrailingStopCheckBox = AddCheckBox(rightPanel, isTrailingStopCheckBox_Checked);
            isTrailingStopCheckBox.ToolTip = isTrailingStopToolTip;
            isTrailingLimitToolTip = new TextBlock();
            isTrailingLimitCheckBox = AddCheckBox(rightPanel, isTrailingLimitCheckBox_Checked);
            isTrailingLimitCheckBox.ToolTip = isTrailingLimitToolTip;
            isRateReaderToolTip = new TextBlock();
            isRateReaderCheckBox = AddCheckBox(rightPanel, isRateReaderCheckBox_Checked);
            isRateReaderCheckBox.ToolTip = isRateReaderToolTip;
        }

        /// <summary>
        /// Creates a T with its parameterless constructor, appends it to the parent's Children and
        /// returns it. Every control placed in a Panel here goes through this method.
        /// </summary>
        private static T AddChild<T>(Panel parent) where T : UIElement, new() {
            T child = new T();
            parent.Children.Add(child);
            return child;
        }

        /// <summary>
        /// Menus hold Items rather than Children, so they need this variant instead of AddChild.
        /// </summary>
        private static MenuItem AddMenuItem(Menu parent, RoutedEventHandler click) {
            MenuItem item = new MenuItem();
            item.Click += click;
            parent.Items.Add(item);
            return item;
        }

        /// <summary>
        /// Used only for the bid and ask order buttons and the four close buttons. These get
        /// button_MouseEnter and button_MouseLeave, a different hover pair from the one AddButton2
        /// attaches.
        /// </summary>
        private Button AddButton(Panel parent, RoutedEventHandler click) {
            Button button = AddChild<Button>(parent);
            button.Click += click;
            button.MouseEnter += button_MouseEnter;
            button.MouseLeave += button_MouseLeave;
            return button;
        }

        /// <summary>
        /// Used for the pair, lot, limit, stop, trailing and select-close buttons; the hover pair
        /// comes from HookButton2Hover.
        /// </summary>
        private Button AddButton2(Panel parent, RoutedEventHandler click) {
            Button button = AddChild<Button>(parent);
            button.Click += click;
            HookButton2Hover(button);
            return button;
        }

        /// <summary>
        /// Takes a UIElement so that the terminal and pair ComboBoxes get the same button2 hover
        /// handlers as buttons, without a Click.
        /// </summary>
        private void HookButton2Hover(UIElement element) {
            element.MouseEnter += button2_MouseEnter;
            element.MouseLeave += button2_MouseLeave;
        }

        /// <summary>
        /// The same handler is attached to both Checked and Unchecked, so it runs on every toggle
        /// and cannot assume the box was just checked.
        /// </summary>
        private static CheckBox AddCheckBox(Panel parent, RoutedEventHandler changed) {
            CheckBox checkBox = AddChild<CheckBox>(parent);
            checkBox.Checked += changed;
            checkBox.Unchecked += changed;
            return checkBox;
        }
    }
}
