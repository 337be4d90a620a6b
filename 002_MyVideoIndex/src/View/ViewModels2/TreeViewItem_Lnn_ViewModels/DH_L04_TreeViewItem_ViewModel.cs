/*
 * Constructor for the fourth-level header tree item. It passes the entity, its key and DHL_04_ID
 * to init_HeaderItem and stores nothing else itself.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DH_L04_TreeViewItem_ViewModel
    {
        public DH_L04_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L04 dh_l04
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l04, dh_l04.DocumentHeader_L04_ID, dh_l04.DHL_04_ID, userEnvironmentSingleton);
        }
    }
}
