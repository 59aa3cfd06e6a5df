using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NETCommon
{
    /// <summary>
    /// What the button browses for. FolderBrowser and Folder are the same: a folder.
    /// </summary>
    public enum FileFolderBrowserExtensionType
    {
        FolderBrowser,
        Folder = FolderBrowser,
    }

    /// <summary>
    /// Joins a Button and a TextBox: the button opens a folder browser that starts at the text
    /// box's folder, and the folder chosen fills the text box.
    /// </summary>
    public class FileFolderBrowserExtension : Component
    {
        private Button button = null;

        public TextBox TextBox { get; set; }

        public string Filter { get; set; } = "";

        public FileFolderBrowserExtensionType Type { get; set; } = FileFolderBrowserExtensionType.FolderBrowser;

        public Button Button
        {
            get { return button; }
            set
            {
                if (button != null) button.Click -= Browse;
                button = value;
                if (button != null) button.Click += Browse;
            }
        }

        private void Browse(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (TextBox != null) dialog.SelectedPath = TextBox.Text;
                if (dialog.ShowDialog(button.FindForm()) == DialogResult.OK && TextBox != null)
                {
                    TextBox.Text = dialog.SelectedPath;
                }
            }
        }
    }
}
