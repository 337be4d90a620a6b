using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Box of a level-6 paragraph: its data fields, its images and attachments and its video.
    /// </summary>
    public class DP_L06_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        private readonly DocumentParagraph_L06 _DocumentParagraph_L06;

        public DP_L06_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L06 dp_l06, int threadDelay)
        {
            _DocumentParagraph_L06 = dp_l06;
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l06);
            Refresh_DI_DV_Lnn_Items();
        }

        /// <summary>
        /// The paragraph entity, as the video boxes name it.
        /// </summary>
        public DocumentParagraph_L06 DP_Lnn
        {
            get { return _DocumentParagraph_L06; }
        }

        public override void Refresh_DI_DV_Lnn_Items()
        {
            LMatrixEntities context = LMatrixContext;
            DocumentParagraph_L06 dp = _DocumentParagraph_L06;

            var documentImages = context.DocumentImage_L06s.Where(i => i.ObjectGuid == dp.ObjectGuid && i.ParagraphFID == dp.ParagraphID && !i.IsDeletedYN).OrderBy(i => i.OrderNumber).ToList();
            DI_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => i.ContentTypeIorA != "A").Select(i => new DI_L06_Box(context, this, i)));
            DA_Lnn_Items = new ObservableCollection<IDI_Lnn_Box>(documentImages.Where(i => i.ContentTypeIorA == "A").Select(i => new DI_L06_Box(context, this, i)));

            DocumentVideo_L06 documentVideo = context.DocumentVideo_L06s.FirstOrDefault(v => v.ObjectGuid == dp.ObjectGuid && v.ParagraphFID == dp.ParagraphID && !v.IsDeletedYN);
            DV_Lnn_Item = documentVideo == null ? null : new DV_L06_Box(context, this, documentVideo);

            RaisePropertyChangedEvent("DI_Lnn_Items");
            RaisePropertyChangedEvent("DA_Lnn_Items");
            RaisePropertyChangedEvent("DV_Lnn_Item");
        }

        public override void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box)
        {
            DeleteDocumentImage_Core(dI_Lnn_Box, LMatrixContext.DocumentImage_L06s.Find(dI_Lnn_Box.DocumentImage_Lnn_ID));
        }
    }
}
