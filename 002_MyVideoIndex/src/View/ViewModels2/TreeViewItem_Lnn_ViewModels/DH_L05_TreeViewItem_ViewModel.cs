using System;
using System.Collections.Generic;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Outline item of a level-5 header (DocumentHeader_L05).
    /// </summary>
    public class DH_L05_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        private readonly DocumentHeader_L05 _DocumentHeader_L05;

        public DH_L05_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L05 dh_l05
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            _DocumentHeader_L05 = dh_l05;
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l05, dh_l05.DocumentHeader_L05_ID, dh_l05.DHL_05_ID, userEnvironmentSingleton);
        }

        public DocumentHeader_L05 DocumentHeader_L05
        {
            get { return _DocumentHeader_L05; }
        }

        protected override IEnumerable<TreeViewItem_ViewModel> LoadChildHeaderItems()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentHeader_L06s
                .Where(h => h.ObjectGuid == key && !h.IsDeletedYN).OrderBy(h => h.OrderID).ToList()
                .Select(h => new DH_L06_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, h, _UserEnvironmentSingleton));
        }

        protected override TreeViewItem_ViewModel NewChildItem(object childHeaderEntity)
        {
            return new DH_L06_TreeViewItem_ViewModel(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentHeader_L06)childHeaderEntity, _UserEnvironmentSingleton);
        }

        protected override IEnumerable<IDP_Lnn_Box> LoadParagraphBoxes()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentParagraph_L05s
                .Where(p => p.ObjectGuid == key && !p.IsDeletedYN).OrderBy(p => p.OrderID).ToList()
                .Select(p => NewParagraphBox(p));
        }

        protected override IDP_Lnn_Box NewParagraphBox(object paragraphEntity)
        {
            return new DP_L05_Box(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentParagraph_L05)paragraphEntity, threadDelayCounter++) { Owner = this };
        }
    }
}
