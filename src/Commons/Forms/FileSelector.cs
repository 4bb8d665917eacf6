using System;
using System.Windows.Forms;

namespace GarroNix.Commons.Forms
{
    /// <summary>
    /// WinForms counterpart of GarroNix.Commons.Wpf.OpenFileSelector: a text box holding the path
    /// and a browse button, shown as an image or as text, that opens an OpenFileDialog.
    /// </summary>
    public class FileSelector : UserControl
    {
        private readonly TextBox fileTextBox = new TextBox();
        private readonly Button fileTextButton = new Button();
        private readonly Button fileImageButton = new Button();
        private static System.Drawing.Image _openImage16;
        private bool _usingImageButton;

        public FileSelector()
        {
            fileTextButton.Text = "...";
            fileTextButton.Width = 24;
            fileTextButton.Dock = DockStyle.Right;
            fileTextButton.Click += fileButton_Click;
            fileImageButton.Width = 24;
            fileImageButton.Dock = DockStyle.Right;
            fileImageButton.Image = OpenImage16;
            fileImageButton.Click += fileButton_Click;
            fileTextBox.Dock = DockStyle.Fill;
            Controls.Add(fileTextBox);
            Controls.Add(fileTextButton);
            Controls.Add(fileImageButton);
            Height = fileTextBox.PreferredHeight;

            // Goes through the setter so the visible button matches the default; only one of the
            // two is ever shown.
            UsingImageButton = true;
        }

        /// <summary>
        /// The same Open16.png that the WPF selectors show, embedded in this assembly for WinForms.
        /// </summary>
        private static System.Drawing.Image OpenImage16
        {
            get
            {
                if (_openImage16 == null)
                {
                    _openImage16 = System.Drawing.Image.FromStream(typeof(FileSelector).Assembly.GetManifestResourceStream("GarroNix.Commons.Forms.Open16.png"));
                }
                return _openImage16;
            }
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

        public string Filter { get; set; } = "";

        public bool Multiselect { get; set; }

        public bool UsingImageButton
        {
            get
            {
                return _usingImageButton;
            }
            set
            {
                _usingImageButton = value;
                fileImageButton.Visible = value;
                fileTextButton.Visible = !value;
            }
        }

        private void fileButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = Filter;
                dialog.Multiselect = Multiselect;
                dialog.FileName = Path;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Image and sound settings take a file or a folder: several files chosen at once
                    // stand for the folder that holds them.
                    Path = dialog.FileNames.Length > 1 ? System.IO.Path.GetDirectoryName(dialog.FileName) : dialog.FileName;
                }
            }
        }
    }
}
