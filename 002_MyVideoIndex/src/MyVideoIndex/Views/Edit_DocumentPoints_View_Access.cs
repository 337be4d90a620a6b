/*
 * Gates a locked document's points. Access granted once on the view model sticks. Otherwise the
 * unlock dialog is shown, and a refusal leaves a message in the status bar.
 */
using System.Windows;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    public partial class Edit_DocumentPoints_View
    {
        private bool CheckDocumentAccess(Edit_DocumentPoints_ViewModel viewModel)
        {
            if (viewModel.DocumentAccessGrantedYN) return true;

            if (Edit_DP_DocumentAccess_Dialog.Unlock(viewModel.Document, Window.GetWindow(this)))
            {
                viewModel.DocumentAccessGrantedYN = true;
                return true;
            }

            StatusBar_TextBlock.Text = "The document is locked: its points show once its password is given.";
            return false;
        }
    }
}
