/*
 * Copies a level-two document image entity into the box's own properties, and defines the object
 * that holds the expansion state of the box's pop-up panel.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DI_L02_Box
    {
        public PopUpPanelExpanseClass PopUpPanelExpanse { get; set; }

        private void LoadFromDocumentImage()
        {
            // Without an attached entity, the box keeps its current values.
            if (_documentImage_Lnn == null) return;

            // DocumentImage_L02_ID becomes the level-neutral DocumentImage_Lnn_ID, and every other
            // field is copied under the same name. Each assignment goes through the box's own
            // property setter.
            DocumentImage_Lnn_ID = _documentImage_Lnn.DocumentImage_L02_ID;
            ParagraphFID = _documentImage_Lnn.ParagraphFID;
            DocumentFID = _documentImage_Lnn.DocumentFID;
            ImageID = _documentImage_Lnn.ImageID;
            OrderNumber = _documentImage_Lnn.OrderNumber;
            ImageDescription = _documentImage_Lnn.ImageDescription;
            ImagePath = _documentImage_Lnn.ImagePath;
            ImageFileName = _documentImage_Lnn.ImageFileName;
            ImageTitle = _documentImage_Lnn.ImageTitle;
            VideoPosition = _documentImage_Lnn.VideoPosition;
            PrintedOnDocumentYN = _documentImage_Lnn.PrintedOnDocumentYN;
            ContentTypeIorA = _documentImage_Lnn.ContentTypeIorA;
            OriginalAttachmentPath = _documentImage_Lnn.OriginalAttachmentPath;
            OriginalAttachmentFileName = _documentImage_Lnn.OriginalAttachmentFileName;
            AttachmentTypeID = _documentImage_Lnn.AttachmentTypeID;
            AttachmentPath = _documentImage_Lnn.AttachmentPath;
            AttachmentFileName = _documentImage_Lnn.AttachmentFileName;
            CreationDateTime = _documentImage_Lnn.CreationDateTime;
        }
    }

    public class PopUpPanelExpanseClass
    {
        public bool IsExpanded { get; set; }
    }
}
