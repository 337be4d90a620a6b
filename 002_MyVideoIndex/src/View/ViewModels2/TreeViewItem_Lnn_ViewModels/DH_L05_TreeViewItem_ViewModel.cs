/*
 * Tree item view model for a fifth-level document header. It keeps no typed field and passes the
 * entity, its key and DHL_05_ID straight to init_HeaderItem.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DH_L05_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        public DH_L05_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L05 dh_l05
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l05, dh_l05.DocumentHeader_L05_ID, dh_l05.DHL_05_ID, userEnvironmentSingleton);
        }
    }
}
