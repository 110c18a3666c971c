// Replaces dnGREP's FileFolderDialog (dnGREP.FileFolderDialog): the dialog that picks a folder,
// here handed to Windows Forms' FolderBrowserDialog.
using System;
using System.Windows.Forms;

namespace dnGREP
{
    public class FileFolderDialog : IDisposable
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        /// <summary>The folder chosen; set beforehand, the folder the dialog starts in.</summary>
        public string SelectedPath
        {
            get { return dialog.SelectedPath; }
            set { dialog.SelectedPath = value; }
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
