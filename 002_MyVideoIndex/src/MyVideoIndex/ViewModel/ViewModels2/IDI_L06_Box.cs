using System;


using MyVideoIndex.UtilityLibrary.Base;
using CaldaZa;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DI_L06_Box : ObservableObject_Base, IDI_Lnn_Box
    {
        #region PrivateFields
        #region Models Backing Fields
        DP_L06_Box backingField_Owner;
        DocumentImage_L06 backingField_DI_Lnn;
        #endregion Models Backing Fields
        #endregion PrivateFields


        #region Constructors
        public DI_L06_Box(LMatrixEntities context, DP_L06_Box owner, DocumentImage_L06 documentImage_L06)
        {
        }
        #endregion Constructors

        #region IL06_Box
        public IDP_Lnn_Box Owner { get; set; }

        #region Model Accessors

        public DocumentImage_L06 DocumentImage { get; set; }

        public Guid DocumentImage_Lnn_ID { get; set; }

        public Int32 ParagraphFID { get; set; }

        public Guid DocumentFID { get; set; }

        public Int16 ImageID { get; set; }

        public Int16 OrderNumber { get; set; }

        public String ImageDescription { get; set; }

        public String ImageFullPathAndName { get; }

        public String ThumbImageFullPathAndName { get; }

        public String ImagePath { get; set; }

        public String ImageFileName { get; set; }

        public String ImageTitle { get; set; }

        public Nullable<Decimal> VideoPosition { get; set; }

        public Nullable<Boolean> PrintedOnDocumentYN { get; set; }

        public String ContentTypeIorA { get; set; }

        public String OriginalAttachmentPath { get; set; }

        public String OriginalAttachmentFileName { get; set; }

        public Nullable<Byte> AttachmentTypeID { get; set; }

        public String AttachmentPath { get; set; }

        public String AttachmentFileName { get; set; }

        public String AttachmentTypeImage { get; }

        public Nullable<DateTime> CreationDateTime { get; set; }

        public String CreationDateTimeFormatted { get; }
        #endregion Model Accessors
        #endregion IL06_Box
    }
}
