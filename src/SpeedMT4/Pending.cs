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
    public partial class MainWindow
    {
        // issue 5: start, terminal, pair, rates, positions, lot, menus, theme, saved state
        private List<ExtensionGrid> _extensionGridList;
        private DateTime _rateReaderTime;
        private DateTime _orderImageTime;
        private DateTime _openTime;
        private DateTime _closedTime;
        private DateTime _orderTime;
        private bool _bidCloseLock;
        private bool _dotenLock;
        private bool _closeLock;
        private bool _askCloseLock;
        private bool _rateAlerThrough;
        private string _currentPair;
        private VoiceCommand _voiceCommand;
        public bool WorkOption { get { throw new NotImplementedException("issue 5"); } }
        private void Window_Loaded(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void Window_Closed(object sender, EventArgs e) { throw new NotImplementedException("issue 5"); }
        private void Window_Closing(object sender, CancelEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void Window_SizeChanged(object sender, SizeChangedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void topmostMenuItem_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void historyMenuItem_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void optionMenuItem_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void windowResizeMenuItem_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void versionMenuItem_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void testButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void pairButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void lotButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void lotUpButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void lotDownButton_Click(object sender, RoutedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void terminalComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void pairComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void button_MouseEnter(object sender, MouseEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void button_MouseLeave(object sender, MouseEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void button2_MouseEnter(object sender, MouseEventArgs e) { throw new NotImplementedException("issue 5"); }
        private void button2_MouseLeave(object sender, MouseEventArgs e) { throw new NotImplementedException("issue 5"); }
        public void ChangeEnabled() { throw new NotImplementedException("issue 5"); }
        public void SetTheme() { throw new NotImplementedException("issue 5"); }
        public void ExtensionWindowResize() { throw new NotImplementedException("issue 5"); }
        public void WriteMessage(string message) { throw new NotImplementedException("issue 5"); }
        public void ShowOrderDialog(string message, MessageBoxImage image) { throw new NotImplementedException("issue 5"); }
        public void ChangePair(string pair, bool isVoice, bool isSound) { throw new NotImplementedException("issue 5"); }
        public void ChangeLot(string lotText, bool isVoice, bool isSound) { throw new NotImplementedException("issue 5"); }
        public void ExtensionToConfig(Configuration config) { throw new NotImplementedException("issue 5"); }
        public void WindowToConfig(Configuration config) { throw new NotImplementedException("issue 5"); }
        // true when a terminal is chosen, its polling file is live and its EA may take orders
        public bool IsConnected() { throw new NotImplementedException("issue 5"); }


    }
}
