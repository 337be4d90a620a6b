using System;
using MyVideoIndex.Model;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;
using System.Windows;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DI_L04_Box : ObservableObject_Base, IDI_Lnn_Box
    {
        private DP_L04_Box _owner = null;
        private DocumentImage_L04 _DI_L04 = null;

        public DI_L04_Box(LMatrixEntities context, DP_L04_Box owner, DocumentImage_L04 documentImage_L04)
        {
        }

        #region IDI_Lnn_Box Members
        public IDP_Lnn_Box Owner { get => default; set {} }
        public DocumentImage_L04 DI_Lnn { get => default; set {} }
        public Guid DocumentImage_Lnn_ID { get => default; set {} }
        public int ParagraphFID { get => default; set {} }
        public Guid DocumentFID { get => default; set {} }
        public short ImageID { get => default; set {} }
        public short OrderNumber { get => default; set {} }
        public string ImageDescription { get => default; set {} }
        public string ImageFullPathAndName { get => default; }
        public string ThumbImageFullPathAndName { get => default; }
        public string ImagePath { get => default; set {} }
        public string ImageFileName { get => default; set {} }
        public string ImageTitle { get => default; set {} }
        public decimal? VideoPosition { get => default; set {} }
        public bool? PrintedOnDocumentYN { get => default; set {} }
        public string ContentTypeIorA { get => default; set {} }
        public string OriginalAttachmentPath { get => default; set {} }
        public string OriginalAttachmentFileName { get => default; set {} }
        public byte? AttachmentTypeID { get => default; set {} }
        public string AttachmentPath { get => default; set {} }
        public string AttachmentFileName { get => default; set {} }

        public string AttachmentTypeImage
        {
            get
            {
                return this.ImageFullPathAndName;
            }
        }

        public DateTime? CreationDateTime { get => default; set {} }
        public string CreationDateTimeFormatted { get => default; }
        #endregion
    }
}
