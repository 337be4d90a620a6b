using System;
using System.Collections.Generic;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Outline item of a level-4 header (DocumentHeader_L04).
    /// </summary>
    public partial class DH_L04_TreeViewItem_ViewModel
    {
        private readonly DocumentHeader_L04 _DocumentHeader_L04;

        public DH_L04_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L04 dh_l04
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            _DocumentHeader_L04 = dh_l04;
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l04, dh_l04.DocumentHeader_L04_ID, dh_l04.DHL_04_ID, userEnvironmentSingleton);
        }

        public DocumentHeader_L04 DocumentHeader_L04
        {
            get { return _DocumentHeader_L04; }
        }

        protected override IEnumerable<TreeViewItem_ViewModel> LoadChildHeaderItems()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentHeader_L05s
                .Where(h => h.ObjectGuid == key && !h.IsDeletedYN).OrderBy(h => h.OrderID).ToList()
                .Select(h => new DH_L05_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, h, _UserEnvironmentSingleton));
        }

        protected override TreeViewItem_ViewModel NewChildItem(object childHeaderEntity)
        {
            return new DH_L05_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentHeader_L05)childHeaderEntity, _UserEnvironmentSingleton);
        }

        protected override IEnumerable<IDP_Lnn_Box> LoadParagraphBoxes()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentParagraph_L04s
                .Where(p => p.ObjectGuid == key && !p.IsDeletedYN).OrderBy(p => p.OrderID).ToList()
                .Select(p => NewParagraphBox(p));
        }

        protected override IDP_Lnn_Box NewParagraphBox(object paragraphEntity)
        {
            return new DP_L04_Box(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentParagraph_L04)paragraphEntity, threadDelayCounter++) { Owner = this };
        }
    }
}
