/*
 * A WPF user control that holds a folder path in a text box and offers a button that opens the
 * WinForms folder browser dialog. The dialog starts at the folder already typed, shows Description
 * as its prompt, and writes the chosen folder back to the text box, which also backs the Path
 * property. IsUseImageButton switches between showing the image button and the text button.
 */
using GarroNix.Commons;
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.IO;
using System.Reflection;

namespace GarroNix.Commons.Wpf
{
    public partial class FolderSelector : UserControl
    {
        /// <summary>
        /// Pack URI built from this assembly's name, so the icon resolves from its resources
        /// whichever application hosts the control; the field is static and shared by every
        /// instance.
        /// </summary>
        public static BitmapImage OpenImage16 = new BitmapImage(new Uri("pack://application:,,,/" + typeof(FolderSelector).Assembly.GetName().Name + ";component/GarroNix.Commons.Wpf/Images/Open16.png"));
        private string _description;
        private bool _isUseImageButton = true;

        public FolderSelector()
        {
            InitializeComponent();

            // Going through the setter rather than the field initializer applies the matching
            // button visibility once InitializeComponent has created both buttons.
            IsUseImageButton = true;
        }

        public string Path
        {
            get
            {
                return folderTextBox.Text;
            }
            set
            {
                folderTextBox.Text = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public bool IsUseImageButton
        {
            get
            {
                return _isUseImageButton;
            }
            set
            {
                _isUseImageButton = value;
                if (value)
                {
                    folderImageButton.Visibility = Visibility.Visible;
                    folderTextButton.Visibility = Visibility.Collapsed;
                }
                else
                {
                    folderImageButton.Visibility = Visibility.Collapsed;
                    folderTextButton.Visibility = Visibility.Visible;
                }
            }
        }

        private void folderButton_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog open = new System.Windows.Forms.FolderBrowserDialog();
            open.SelectedPath = folderTextBox.Text;
            open.Description = _description;
            System.Windows.Forms.DialogResult result = open.ShowDialog();
            // Cancelling the dialog leaves the text box unchanged.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                folderTextBox.Text = open.SelectedPath;
            }
        }
    }
}
