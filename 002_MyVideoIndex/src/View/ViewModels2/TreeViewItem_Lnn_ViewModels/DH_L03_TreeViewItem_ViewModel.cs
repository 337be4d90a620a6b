using System;
using System.Collections.Generic;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Outline item of a level-3 header (DocumentHeader_L03).
    /// </summary>
    public class DH_L03_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        private readonly DocumentHeader_L03 _DocumentHeader_L03;

        public DH_L03_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L03 dh_l03
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            _DocumentHeader_L03 = dh_l03;
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l03, dh_l03.DocumentHeader_L03_ID, dh_l03.ThirdLevelId, userEnvironmentSingleton);
        }

        public DocumentHeader_L03 DocumentHeader_L03
        {
            get { return _DocumentHeader_L03; }
        }

        protected override IEnumerable<TreeViewItem_ViewModel> LoadChildHeaderItems()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentHeader_L04s
                .Where(h => h.ObjectGuid == key && !h.IsDeletedYN).OrderBy(h => h.OrderID).ToList()
                .Select(h => new DH_L04_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, h, _UserEnvironmentSingleton));
        }

        protected override TreeViewItem_ViewModel NewChildItem(object childHeaderEntity)
        {
            return new DH_L04_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentHeader_L04)childHeaderEntity, _UserEnvironmentSingleton);
        }

        protected override IEnumerable<IDP_Lnn_Box> LoadParagraphBoxes()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentParagraph_L03s
                .Where(p => p.ObjectGuid == key && !p.IsDeletedYN).OrderBy(p => p.OrderID).ToList()
                .Select(p => NewParagraphBox(p));
        }

        protected override IDP_Lnn_Box NewParagraphBox(object paragraphEntity)
        {
            return new DP_L03_Box(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentParagraph_L03)paragraphEntity, threadDelayCounter++) { Owner = this };
        }
    }
}
