using System;
using System.Collections.Generic;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Outline item of a level-2 header (DocumentHeader_L02).
    /// </summary>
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

        protected override IEnumerable<TreeViewItem_ViewModel> LoadChildHeaderItems()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentHeader_L03s
                .Where(h => h.ObjectGuid == key && !h.IsDeletedYN).OrderBy(h => h.OrderID).ToList()
                .Select(h => new DH_L03_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, h, _UserEnvironmentSingleton));
        }

        protected override TreeViewItem_ViewModel NewChildItem(object childHeaderEntity)
        {
            return new DH_L03_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentHeader_L03)childHeaderEntity, _UserEnvironmentSingleton);
        }

        protected override IEnumerable<IDP_Lnn_Box> LoadParagraphBoxes()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentParagraph_L02s
                .Where(p => p.ObjectGuid == key && !p.IsDeletedYN).OrderBy(p => p.OrderID).ToList()
                .Select(p => NewParagraphBox(p));
        }

        protected override IDP_Lnn_Box NewParagraphBox(object paragraphEntity)
        {
            return new DP_L02_Box(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentParagraph_L02)paragraphEntity, threadDelayCounter++) { Owner = this };
        }

        public void executed_RefreshEverythingUnder_L02_SM(object sender, EventArgs e)
        {
            BackupTreeViewItemSettings();
            ReloadParagraphBoxes();
            ReloadChildItems();
            ReCreateTreeViewItemSettings();
        }
    }
}
