// Stand-in for Vista_Api: its file and folder dialogs hand on to the Windows Forms dialogs.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vista_Api
{
    public class OpenFileDialog
    {
        private readonly System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();

        public OpenFileDialog()
        {
            dialog.FileOk += (sender, e) => FileOk?.Invoke(this, e);
        }

        public string Title { get { return dialog.Title; } set { dialog.Title = value; } }
        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }
        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }
        public event CancelEventHandler FileOk;

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return dialog.ShowDialog(owner);
        }
    }

    public class FolderBrowserDialog : IDisposable
    {
        private readonly System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();

        public string Description { get { return dialog.Description; } set { dialog.Description = value; } }
        /// <summary>
        /// Only stored in this stub and never passed on, so the title never shows the description,
        /// which the library's setting does.
        /// </summary>
        public bool UseDescriptionForTitle { get; set; }
        public bool ShowNewFolderButton { get { return dialog.ShowNewFolderButton; } set { dialog.ShowNewFolderButton = value; } }
        public string SelectedPath { get { return dialog.SelectedPath; } set { dialog.SelectedPath = value; } }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return dialog.ShowDialog(owner);
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
