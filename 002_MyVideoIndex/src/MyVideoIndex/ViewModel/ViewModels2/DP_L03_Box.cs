/*
 * Box for a level-three paragraph. It keeps its entity, exposed as BPOwner, and adds a queue of
 * video boxes waiting to be removed. Saving runs the base save first and only then drops the
 * current video box if it was queued, so the removal never comes before the save. The queue is
 * emptied on every save, whether or not any entry matched.
 */
using System.Collections.Generic;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DP_L03_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        private readonly DocumentParagraph_L03 _DocumentParagraph_L03;

        public DP_L03_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L03 dp_l03, int threadDelay)
        {
            _DocumentParagraph_L03 = dp_l03;
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l03);
            Refresh_DI_DV_Lnn_Items();
        }

        /// <summary>
        /// The paragraph entity the box's video is saved to.
        /// </summary>
        public DocumentParagraph_L03 BPOwner
        {
            get { return _DocumentParagraph_L03; }
        }

        /// <summary>
        /// Video boxes deleted from the paragraph; they leave the box when it is saved.
        /// </summary>
        public List<IDV_Lnn_Box> RemoveAfterSave { get; } = new List<IDV_Lnn_Box>();

        public override void SaveOne()
        {
            base.SaveOne();

            // Only the box held in DV_Lnn_Item is dropped. Other queued boxes that are not current
            // are simply forgotten by the Clear below.
            if (RemoveAfterSave.Contains(DV_Lnn_Item))
                DV_Lnn_Item = null;
            RemoveAfterSave.Clear();
        }

        public override void Refresh_DI_DV_Lnn_Items()
        {
            Refresh_DI_DV_Lnn_Items_Core();
        }

        public override void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box)
        {
            DeleteDocumentImage_Core(dI_Lnn_Box);
        }
    }
}
