using System;
using System.Collections.Generic;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Outline item of a level-6 header (DocumentHeader_L06).
    /// </summary>
    public class DH_L06_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        private readonly DocumentHeader_L06 _DocumentHeader_L06;

        public DH_L06_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L06 dh_l06
        , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            _DocumentHeader_L06 = dh_l06;
            init_HeaderItem(edit_DocumentPoints_ViewModel, context, dh_l06, dh_l06.DocumentHeader_L06_ID, dh_l06.DHL_06_ID, userEnvironmentSingleton);
        }

        public DocumentHeader_L06 DocumentHeader_L06
        {
            get { return _DocumentHeader_L06; }
        }

        protected override IEnumerable<IDP_Lnn_Box> LoadParagraphBoxes()
        {
            Guid key = EntityKeyGuid;
            return _HeaderContext.DocumentParagraph_L06s
                .Where(p => p.ObjectGuid == key && !p.IsDeletedYN).OrderBy(p => p.OrderID).ToList()
                .Select(p => NewParagraphBox(p));
        }

        protected override IDP_Lnn_Box NewParagraphBox(object paragraphEntity)
        {
            return new DP_L06_Box(_Edit_DocumentPoints_ViewModel, _HeaderContext, (DocumentParagraph_L06)paragraphEntity, threadDelayCounter++) { Owner = this };
        }
    }
}
