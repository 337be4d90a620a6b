using System.Windows;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    //******************************************************************************
    // A locked document's points show only after its password was given (the document-access dialog); else the
    // outline is not loaded and the status bar says why.
    //******************************************************************************

    public partial class Edit_DocumentPoints_View
    {
        /// <summary>
        /// True when the view model's document may be shown: its password was given before or now, or it needs none.
        /// A refused password leaves a note in the status bar.
        /// </summary>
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
