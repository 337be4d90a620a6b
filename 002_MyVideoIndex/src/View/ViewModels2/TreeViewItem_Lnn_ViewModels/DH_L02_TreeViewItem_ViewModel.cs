/*
 * Tree item view model for a second-level document header. The constructor passes the entity, its
 * key and SecondLevelId to init_HeaderItem and keeps the typed entity for read-only access.
 */
using System;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DH_L02_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        private readonly DocumentHeader_L02 _DocumentHeader_L02;

        public DH_L02_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L02 dh_l02
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            _DocumentHeader_L02 = dh_l02;
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l02, dh_l02.DocumentHeader_L02_ID, dh_l02.SecondLevelId, userEnvironmentSingleton);
        }

        public DocumentHeader_L02 DocumentHeader_L02
        {
            get { return _DocumentHeader_L02; }
        }

        public void executed_RefreshEverythingUnder_L02_SM(object sender, EventArgs e)
        {
            // The tree item settings are backed up before the boxes and children are reloaded,
            // then recreated afterwards.
            BackupTreeViewItemSettings();
            ReloadParagraphBoxes();
            ReloadChildItems();
            ReCreateTreeViewItemSettings();
        }
    }
}
