/*
 * A WPF user control that holds a target file path in a text box and offers a button that opens
 * the save-file dialog, prefilled with the current path. A confirmed name is written back to the
 * text box, which backs the Path property; IsUseImageButton picks the image or text button.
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
    public partial class SaveFileSelector : UserControl
    {
        public static BitmapImage OpenImage16 = new BitmapImage(new Uri("pack://application:,,,/" + typeof(SaveFileSelector).Assembly.GetName().Name + ";component/GarroNix.Commons.Wpf/Images/Open16.png"));

        private bool _isUseImageButton = true;

        public SaveFileSelector()
        {
            InitializeComponent();

            // The setter call applies the visibility of both buttons after InitializeComponent has
            // created them.
            IsUseImageButton = true;
        }

        public string Path
        {
            get
            {
                return fileTextBox.Text;
            }
            set
            {
                fileTextBox.Text = value;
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
                    fileImageButton.Visibility = Visibility.Visible;
                    fileTextButton.Visibility = Visibility.Collapsed;
                }
                else
                {
                    fileImageButton.Visibility = Visibility.Collapsed;
                    fileTextButton.Visibility = Visibility.Visible;
                }
            }
        }

        private void fileButton_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog open = new Microsoft.Win32.SaveFileDialog();
            open.FileName = fileTextBox.Text;
            bool? result = open.ShowDialog();
            // Only an explicit true counts as confirmed; false or null from the nullable result
            // keeps the old text.
            if (result == true)
            {
                fileTextBox.Text = open.FileName;
            }
        }
    }
}
