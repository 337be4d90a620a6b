using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Box of a level-4 paragraph: its data fields, its images and attachments and its video.
    /// </summary>
    public class DP_L04_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        private readonly DocumentParagraph_L04 _DocumentParagraph_L04;

        public DP_L04_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L04 dp_l04, int threadDelay)
        {
            _DocumentParagraph_L04 = dp_l04;
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l04);
            Refresh_DI_DV_Lnn_Items();
        }

        public override void Refresh_DI_DV_Lnn_Items()
        {
            LMatrixEntities context = LMatrixContext;
            DocumentParagraph_L04 dp = _DocumentParagraph_L04;

            var documentImages = context.DocumentImage_L04s.Where(i => i.DocumentParagraphID_Ref == dp.DocumentParagraph_L04_ID && !i.IsDeletedYN).OrderBy(i => i.OrderNumber).ToList();
            DI_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => i.ContentTypeIorA != "A").Select(i => new DI_L04_Box(context, this, i)));
            DA_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => i.ContentTypeIorA == "A").Select(i => new DI_L04_Box(context, this, i)));

            DocumentVideo_L04 documentVideo = context.DocumentVideo_L04s.FirstOrDefault(v => v.ObjectGuid == dp.ObjectGuid && v.ParagraphFID == dp.ParagraphID && !v.IsDeletedYN);
            DV_Lnn_Item = documentVideo == null ? null : new DV_L04_Box(context, this, documentVideo);

            RaisePropertyChangedEvent("DI_Lnn_Items");
            RaisePropertyChangedEvent("DA_Lnn_Items");
            RaisePropertyChangedEvent("DV_Lnn_Item");
        }

        public override void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box)
        {
            DeleteDocumentImage_Core(dI_Lnn_Box, LMatrixContext.DocumentImage_L04s.Find(dI_Lnn_Box.DocumentImage_Lnn_ID));
        }
    }
}
