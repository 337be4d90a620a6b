/*
 * Tree item view model for a sixth-level document header. It keeps no typed field and passes the
 * entity, its key and DHL_06_ID straight to init_HeaderItem.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DH_L06_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        public DH_L06_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L06 dh_l06
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l06, dh_l06.DocumentHeader_L06_ID, dh_l06.DHL_06_ID, userEnvironmentSingleton);
        }
    }
}
