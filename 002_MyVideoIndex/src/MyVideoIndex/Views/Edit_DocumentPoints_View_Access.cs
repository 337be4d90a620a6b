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
        static Edit_DocumentPoints_View()
        {
            EventManager.RegisterClassHandler(typeof(Edit_DocumentPoints_View), LoadedEvent, new RoutedEventHandler(CheckDocumentAccess));
        }

        /// <summary>
        /// Runs before the view's own Loaded handler, which loads the outline: a refused password stops it.
        /// </summary>
        private static void CheckDocumentAccess(object sender, RoutedEventArgs e)
        {
            Edit_DocumentPoints_View view = (Edit_DocumentPoints_View)sender;
            Edit_DocumentPoints_ViewModel viewModel = view.DataContext as Edit_DocumentPoints_ViewModel;
            if (viewModel == null || viewModel.DocumentAccessGrantedYN || viewModel.DH_L01_Items != null) return;

            if (Edit_DP_DocumentAccess_Dialog.Unlock(viewModel.Document, Window.GetWindow(view)))
            {
                viewModel.DocumentAccessGrantedYN = true;
                return;
            }

            e.Handled = true;
            view.StatusBar_TextBlock.Text = "The document is locked: its points show once its password is given.";
        }
    }
}
