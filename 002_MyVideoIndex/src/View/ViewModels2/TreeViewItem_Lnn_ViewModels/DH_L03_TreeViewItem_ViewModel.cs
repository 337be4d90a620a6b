/*
 * Tree item view model for a third-level document header. It keeps no typed field and passes the
 * entity, its key and ThirdLevelId straight to init_HeaderItem.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DH_L03_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        public DH_L03_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L03 dh_l03
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l03, dh_l03.DocumentHeader_L03_ID, dh_l03.ThirdLevelId, userEnvironmentSingleton);
        }
    }
}
