/*
 * A settable IsEnabled flag class, plus a dialog helper whose OpenDirectoryInputBox shows a
 * Windows Forms folder picker and returns the chosen path, or null unless the user confirms with
 * OK.
 */
namespace MyVideoIndex.DataLayer.DataBaseMaster
{
    public class DefaultFolderJoin
    {
        public bool IsEnabled { get; set; }
    }
}

namespace BusinessLib.File_Directory_Management
{
    public static class DialogService
    {
        public static string OpenDirectoryInputBox()
        {
            using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.SelectedPath : null;
            }
        }
    }
}
