/*
 * Exposes one DocumentImage_L06 record through the IDI_Lnn_Box interface, so view code can read
 * and write its columns as properties of a box. Nearly every property passes straight through to
 * the record held in the backing field, so edits land on that record itself. The combined image
 * paths, the attachment type image and the formatted creation time are computed on each read by
 * DocumentImage_Lnn_Rules. The box also keeps a reference to its owning DP_L06_Box.
 */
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
        /// <summary>
        /// Both fields are set straight from the arguments with no null check, so a null
        /// documentImage_L06 makes every model accessor below throw a NullReferenceException on
        /// first use.
        /// </summary>
        public DI_L06_Box(LMatrixEntities context, DP_L06_Box owner, DocumentImage_L06 documentImage_L06)
        {
            backingField_Owner = owner;
            backingField_DI_Lnn = documentImage_L06;
        }
        #endregion Constructors

        #region IL06_Box
        /// <summary>
        /// The setter casts to DP_L06_Box, so assigning any other IDP_Lnn_Box implementation throws
        /// InvalidCastException, while null passes the cast.
        /// </summary>
        public IDP_Lnn_Box Owner { get => backingField_Owner; set => backingField_Owner = (DP_L06_Box)value; }

        #region Model Accessors

        /// <summary>
        /// Every accessor below reads the backing field on each access, so assigning a new record
        /// here switches all of them to that record at once.
        /// </summary>
        public DocumentImage_L06 DocumentImage { get => backingField_DI_Lnn; set => backingField_DI_Lnn = value; }

        /// <summary>
        /// Maps the interface's general ID name onto the L06-specific key column.
        /// </summary>
        public Guid DocumentImage_Lnn_ID { get => backingField_DI_Lnn.DocumentImage_L06_ID; set => backingField_DI_Lnn.DocumentImage_L06_ID = value; }

        public Int32 ParagraphFID { get => backingField_DI_Lnn.ParagraphFID; set => backingField_DI_Lnn.ParagraphFID = value; }

        public Guid DocumentFID { get => backingField_DI_Lnn.DocumentFID; set => backingField_DI_Lnn.DocumentFID = value; }

        public Int16 ImageID { get => backingField_DI_Lnn.ImageID; set => backingField_DI_Lnn.ImageID = value; }

        public Int16 OrderNumber { get => backingField_DI_Lnn.OrderNumber; set => backingField_DI_Lnn.OrderNumber = value; }

        public String ImageDescription { get => backingField_DI_Lnn.ImageDescription; set => backingField_DI_Lnn.ImageDescription = value; }

        /// <summary>
        /// Read-only and rebuilt on every read from ImagePath and ImageFileName, so changing either
        /// through its setter changes this result too.
        /// </summary>
        public String ImageFullPathAndName { get => DocumentImage_Lnn_Rules.ImageFullPathAndName(backingField_DI_Lnn.ImagePath, backingField_DI_Lnn.ImageFileName); }

        /// <summary>
        /// Also uses the record's thumbnail file name, which this box exposes no setter for.
        /// </summary>
        public String ThumbImageFullPathAndName { get => DocumentImage_Lnn_Rules.ThumbImageFullPathAndName(backingField_DI_Lnn.ImagePath, backingField_DI_Lnn.ImageFileName, backingField_DI_Lnn.ImageThumbFileName); }

        public String ImagePath { get => backingField_DI_Lnn.ImagePath; set => backingField_DI_Lnn.ImagePath = value; }

        public String ImageFileName { get => backingField_DI_Lnn.ImageFileName; set => backingField_DI_Lnn.ImageFileName = value; }

        public String ImageTitle { get => backingField_DI_Lnn.ImageTitle; set => backingField_DI_Lnn.ImageTitle = value; }

        public Nullable<Decimal> VideoPosition { get => backingField_DI_Lnn.VideoPosition; set => backingField_DI_Lnn.VideoPosition = value; }

        public Nullable<Boolean> PrintedOnDocumentYN { get => backingField_DI_Lnn.PrintedOnDocumentYN; set => backingField_DI_Lnn.PrintedOnDocumentYN = value; }

        public String ContentTypeIorA { get => backingField_DI_Lnn.ContentTypeIorA; set => backingField_DI_Lnn.ContentTypeIorA = value; }

        public String OriginalAttachmentPath { get => backingField_DI_Lnn.OriginalAttachmentPath; set => backingField_DI_Lnn.OriginalAttachmentPath = value; }

        public String OriginalAttachmentFileName { get => backingField_DI_Lnn.OriginalAttachmentFileName; set => backingField_DI_Lnn.OriginalAttachmentFileName = value; }

        public Nullable<Byte> AttachmentTypeID { get => backingField_DI_Lnn.AttachmentTypeID; set => backingField_DI_Lnn.AttachmentTypeID = value; }

        public String AttachmentPath { get => backingField_DI_Lnn.AttachmentPath; set => backingField_DI_Lnn.AttachmentPath = value; }

        public String AttachmentFileName { get => backingField_DI_Lnn.AttachmentFileName; set => backingField_DI_Lnn.AttachmentFileName = value; }

        /// <summary>
        /// Derived from AttachmentTypeID on every read, so it follows any change made through that
        /// property.
        /// </summary>
        public String AttachmentTypeImage { get => DocumentImage_Lnn_Rules.AttachmentTypeImage(backingField_DI_Lnn.AttachmentTypeID); }

        public Nullable<DateTime> CreationDateTime { get => backingField_DI_Lnn.CreationDateTime; set => backingField_DI_Lnn.CreationDateTime = value; }

        /// <summary>
        /// Passes the current clock time, so two reads of the same record can give different text.
        /// </summary>
        public String CreationDateTimeFormatted { get => DocumentImage_Lnn_Rules.CreationDateTimeFormatted(backingField_DI_Lnn.CreationDateTime, DateTime.Now); }
        #endregion Model Accessors
        #endregion IL06_Box
    }
}
