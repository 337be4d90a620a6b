using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Box of a level-3 paragraph: its data fields, its images and attachments and its video.
    /// </summary>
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

            if (RemoveAfterSave.Contains(DV_Lnn_Item))
                DV_Lnn_Item = null;
            RemoveAfterSave.Clear();
        }

        public override void Refresh_DI_DV_Lnn_Items()
        {
            LMatrixEntities context = LMatrixContext;
            DocumentParagraph_L03 dp = _DocumentParagraph_L03;

            var documentImages = context.DocumentImage_L03s.Where(i => i.ObjectGuid == dp.ObjectGuid && i.ParagraphFID == dp.ParagraphID && !i.IsDeletedYN).OrderBy(i => i.OrderNumber).ToList();
            DI_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => i.ContentTypeIorA != "A").Select(i => new DI_L03_Box(context, this, i)));
            DA_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => i.ContentTypeIorA == "A").Select(i => new DI_L03_Box(context, this, i)));

            DocumentVideo_L03 documentVideo = context.DocumentVideo_L03s.FirstOrDefault(v => v.ObjectGuid == dp.ObjectGuid && v.ParagraphFID == dp.ParagraphID && !v.IsDeletedYN);
            DV_Lnn_Item = documentVideo == null ? null : new DV_L03_Box(context, this, documentVideo);

            RaisePropertyChangedEvent("DI_Lnn_Items");
            RaisePropertyChangedEvent("DA_Lnn_Items");
            RaisePropertyChangedEvent("DV_Lnn_Item");
        }

        public override void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box)
        {
            DeleteDocumentImage_Core(dI_Lnn_Box, LMatrixContext.DocumentImage_L03s.Find(dI_Lnn_Box.DocumentImage_Lnn_ID));
        }
    }
}
