// Throwaway placeholders for members the first commit calls and no file holds yet.
// Each throws NotImplementedException naming the issue that fills it; the issue moves it out into
// real code, and this file is deleted when it is empty. Nothing here is a finished job.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GarroNix.SpeedMT4
{
    public class ExtensionGrid : Grid
    {
        public ExtensionItem ExtensionItem { get { throw new NotImplementedException("issue 4"); } }
        public CheckBox CheckBox { get { throw new NotImplementedException("issue 4"); } }
        public NumericTextBox NumericTextBox { get { throw new NotImplementedException("issue 4"); } }
    }

    public class FadeoutImage : Image
    {
        public bool IsFadeout { get { throw new NotImplementedException("issue 4"); } }
        public double FadeoutSpeed { set { throw new NotImplementedException("issue 4"); } }
        public void StopFadeout() { throw new NotImplementedException("issue 4"); }
    }

    public class ExtensionPanel : System.Windows.Forms.UserControl
    {
        public ExtensionItem ExtensionItem { get { throw new NotImplementedException("issue 8"); } set { throw new NotImplementedException("issue 8"); } }
        public void SetComboBox(List<string> items) { throw new NotImplementedException("issue 8"); }
    }

    public class HistoryWindow : Window
    {
        public HistoryWindow() { throw new NotImplementedException("issue 9"); }
    }

    public partial class PositionPanel
    {
        internal ListView listView;
        internal ScrollViewer scrollViewer;
        public void InitializeComponent() { throw new NotImplementedException("issue 4"); }
    }

    public partial class OptionWindow
    {
        private void InitializeComponentPart4() { throw new NotImplementedException("issue 8"); }
    }

    public partial class MainWindow
    {
        // issue 7: extension items. Issue 5 calls Initialize at load and after options, Save when
        // closing, Update after every status tick; Append adds the InfoNames to a status request
        // (issue 5) and the SendTerminal values to an order request (issue 6).
        private void InitializeExtensionGrids() { throw new NotImplementedException("issue 7"); }
        private void SaveExtensionGrids() { throw new NotImplementedException("issue 7"); }
        private void UpdateExtensionGrids() { throw new NotImplementedException("issue 7"); }
        private void AppendExtensionRequest(Dictionary<string, string> request) { throw new NotImplementedException("issue 7"); }

        // issue 11: commands to a running copy. Issue 5 calls Initialize at load, Dispose when closing.
        private void InitializeCommand() { throw new NotImplementedException("issue 11"); }
        private void DisposeCommand() { throw new NotImplementedException("issue 11"); }


        // issue 6: orders
        public void RequestOrder(OrderType type, ExtensionItem item, string tickets, bool isQuick, bool isStraddling, bool isFifo, bool isReverse, double price, bool isVoice) { throw new NotImplementedException("issue 6"); }
        private void bidButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void askButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void bidCloseButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void dotenButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void closeButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void askCloseButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void isLimitCheckBox_Checked(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void isStopCheckBox_Checked(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        private void isTrailingStopCheckBox_Checked(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 6"); }
        public void Bid(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void Ask(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void CloseAll(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void Doten(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void Omakase(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void Straddling(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void DoubleUp(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void AllClose(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void QuickAllClose(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void QuickClose(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void StraddlingClose(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void BidCloseAll(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void AskCloseAll(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void QuickDoten(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void Rikaku(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void Songiri(bool useLock) { throw new NotImplementedException("issue 6"); }
        public void TsuigekiNanpin(bool useLock, bool nanpin, bool tsuigeki) { throw new NotImplementedException("issue 6"); }

        // issue 10: sounds, images, read-aloud and voice trading
        public FadeoutImage VoiceImage { get { throw new NotImplementedException("issue 10"); } }
        public static int ComposeVolume(int masterVolume, int itemVolume) { throw new NotImplementedException("issue 10"); }
        public void PlaySound(SoundType type) { throw new NotImplementedException("issue 10"); }
        public void PlaySound(SoundType type, bool isSound, string path, int volume) { throw new NotImplementedException("issue 10"); }
        public void PlaySound(string path, int volume) { throw new NotImplementedException("issue 10"); }
        public string GetPath(string path, FileType fileType, FileSelectType selectType, string currentPath) { throw new NotImplementedException("issue 10"); }
        public void SetImage(FadeoutImage image, string path) { throw new NotImplementedException("issue 10"); }
        public void SetOrderImage(OrderImageType type, bool isImage, string path, double opacity, int seconds) { throw new NotImplementedException("issue 10"); }
        public void ResetOrderImage() { throw new NotImplementedException("issue 10"); }
        public void YomiagePosition() { throw new NotImplementedException("issue 10"); }
        public void YomiageBalanceAndCredit() { throw new NotImplementedException("issue 10"); }
        public void YomiageRate(OrderType type) { throw new NotImplementedException("issue 10"); }
        public void YomiagePair() { throw new NotImplementedException("issue 10"); }
        public void YomiageLot() { throw new NotImplementedException("issue 10"); }
        public void YomiageProfit() { throw new NotImplementedException("issue 10"); }
        public void YomiageAccountProfit() { throw new NotImplementedException("issue 10"); }
        public void YomiageStart() { throw new NotImplementedException("issue 10"); }
        public void YomiageEnd() { throw new NotImplementedException("issue 10"); }
        public void YomiageChange(RateReaderType type) { throw new NotImplementedException("issue 10"); }
        // Issue 5 calls RateReaderTick on every rate tick; UpdateVoiceCommand and SetBackgroundImage
        // at load and after options; DisposeVoiceCommand when closing.
        private void RateReaderTick() { throw new NotImplementedException("issue 10"); }
        private void UpdateVoiceCommand() { throw new NotImplementedException("issue 10"); }
        private void DisposeVoiceCommand() { throw new NotImplementedException("issue 10"); }
        private void SetBackgroundImage() { throw new NotImplementedException("issue 10"); }
    }
}
