namespace MyVideoIndex.DataLayer.DataBaseMaster
{
    /// <summary>
    /// A folder the points editor offers for the files of the web pages it saves; the enabled one becomes the
    /// editor's active folder.
    /// </summary>
    public class DefaultFolderJoin
    {
        public string FolderPath { get; set; }

        public bool IsEnabled { get; set; }
    }
}

namespace BusinessLib.File_Directory_Management
{
    /// <summary>
    /// The dialogs that ask for a file or folder.
    /// </summary>
    public static class DialogService
    {
        /// <summary>
        /// The folder the user picks; null when the user cancels.
        /// </summary>
        public static string OpenDirectoryInputBox()
        {
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : null;
            }
        }
    }
}
