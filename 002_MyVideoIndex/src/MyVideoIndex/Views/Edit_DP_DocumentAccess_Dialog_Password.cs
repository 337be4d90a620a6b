/*
 * Guards the opening of a locked document with a password prompt. Unlock lets through documents
 * that are missing, not locked or without a password. Otherwise it turns the shared access dialog
 * into a modal prompt whose Open button runs CheckPassword, and returns true only after a matching
 * entry.
 */
using System.Windows;
using CaldaZa;

namespace MyVideoIndex.Views
{
    public partial class Edit_DP_DocumentAccess_Dialog
    {
        private string _DocumentPassword;

        public static bool Unlock(Document document, Window owner)
        {
            if (document == null || document.IsLockedYN != true || string.IsNullOrEmpty(document.DocPassword)) return true;

            Edit_DP_DocumentAccess_Dialog dialog = new Edit_DP_DocumentAccess_Dialog { _DocumentPassword = document.DocPassword, Title = document.DocName };
            // WPF refuses an owner window that has not been shown yet, so an owner that is not
            // loaded leaves the dialog without one.
            if (owner != null && owner.IsLoaded) dialog.Owner = owner;
            dialog.statusText.Text = "The document is locked. Password: ";
            dialog.actionButton.Content = "Open";
            dialog.actionButton.IsDefault = true;
            dialog.actionButton.Click += (sender, e) => dialog.CheckPassword();
            dialog.hoverCommandButton.Content = "Cancel";
            dialog.hoverCommandButton.IsCancel = true;
            dialog.hoverCommandButton.Click += (sender, e) => dialog.DialogResult = false;
            // The box can take focus only once the window is loaded.
            dialog.Loaded += (sender, e) => dialog.passwordBox.Focus();

            return dialog.ShowDialog() == true;
        }

        private void CheckPassword()
        {
            if (passwordBox.Password == _DocumentPassword)
            {
                DialogResult = true;
                return;
            }

            // A wrong entry keeps the dialog open for another try; only Cancel, Escape or closing
            // the window ends it with false.
            statusText.Text = "Wrong password. Password: ";
            passwordBox.Clear();
            passwordBox.Focus();
        }
    }
}
