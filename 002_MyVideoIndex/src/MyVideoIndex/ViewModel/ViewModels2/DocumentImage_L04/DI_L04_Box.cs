/*
 * Wraps a level-4 DocumentImage_L04 entity so a DP_L04_Box owner can handle it through the shared
 * IDI_Lnn_Box interface. Most properties read and write the wrapped entity's fields directly, and
 * their setters raise no change notification. The path, thumbnail, attachment-image and
 * formatted-date properties are computed on every read by DocumentImage_Lnn_Rules from the
 * entity's current fields.
 */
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

        /// <summary>
        /// Stores the owner and entity without checking them, so a null documentImage_L04 makes
        /// every entity-backed property throw NullReferenceException when it is read.
        /// </summary>
        public DI_L04_Box(LMatrixEntities context, DP_L04_Box owner, DocumentImage_L04 documentImage_L04)
        {
            _owner = owner;
            _DI_L04 = documentImage_L04;
        }

        #region IDI_Lnn_Box Members
        /// <summary>
        /// The setter casts to DP_L04_Box, so assigning an IDP_Lnn_Box of any other concrete type
        /// throws InvalidCastException, while null is accepted.
        /// </summary>
        public IDP_Lnn_Box Owner { get => _owner; set => _owner = (DP_L04_Box)value; }
        public DocumentImage_L04 DI_Lnn { get => _DI_L04; set => _DI_L04 = value; }
        public Guid DocumentImage_Lnn_ID { get => _DI_L04.DocumentImage_L04_ID; set => _DI_L04.DocumentImage_L04_ID = value; }
        public int ParagraphFID { get => _DI_L04.ParagraphFID; set => _DI_L04.ParagraphFID = value; }
        public Guid DocumentFID { get => _DI_L04.DocumentFID; set => _DI_L04.DocumentFID = value; }
        public short ImageID { get => _DI_L04.ImageID; set => _DI_L04.ImageID = value; }
        public short OrderNumber { get => _DI_L04.OrderNumber; set => _DI_L04.OrderNumber = value; }
        public string ImageDescription { get => _DI_L04.ImageDescription; set => _DI_L04.ImageDescription = value; }
        /// <summary>
        /// Has no setter; the result follows ImagePath and ImageFileName, so changing either one
        /// changes what this returns on the next read.
        /// </summary>
        public string ImageFullPathAndName { get => DocumentImage_Lnn_Rules.ImageFullPathAndName(_DI_L04.ImagePath, _DI_L04.ImageFileName); }
        public string ThumbImageFullPathAndName { get => DocumentImage_Lnn_Rules.ThumbImageFullPathAndName(_DI_L04.ImagePath, _DI_L04.ImageFileName, _DI_L04.ImageThumbFileName); }
        public string ImagePath { get => _DI_L04.ImagePath; set => _DI_L04.ImagePath = value; }
        public string ImageFileName { get => _DI_L04.ImageFileName; set => _DI_L04.ImageFileName = value; }
        public string ImageTitle { get => _DI_L04.ImageTitle; set => _DI_L04.ImageTitle = value; }
        public decimal? VideoPosition { get => _DI_L04.VideoPosition; set => _DI_L04.VideoPosition = value; }
        public bool? PrintedOnDocumentYN { get => _DI_L04.PrintedOnDocumentYN; set => _DI_L04.PrintedOnDocumentYN = value; }
        public string ContentTypeIorA { get => _DI_L04.ContentTypeIorA; set => _DI_L04.ContentTypeIorA = value; }
        public string OriginalAttachmentPath { get => _DI_L04.OriginalAttachmentPath; set => _DI_L04.OriginalAttachmentPath = value; }
        public string OriginalAttachmentFileName { get => _DI_L04.OriginalAttachmentFileName; set => _DI_L04.OriginalAttachmentFileName = value; }
        public byte? AttachmentTypeID { get => _DI_L04.AttachmentTypeID; set => _DI_L04.AttachmentTypeID = value; }
        public string AttachmentPath { get => _DI_L04.AttachmentPath; set => _DI_L04.AttachmentPath = value; }
        public string AttachmentFileName { get => _DI_L04.AttachmentFileName; set => _DI_L04.AttachmentFileName = value; }

        /// <summary>
        /// Recomputed on every read from the nullable AttachmentTypeID, so it follows the current
        /// value, including null.
        /// </summary>
        public string AttachmentTypeImage
        {
            get
            {
                return DocumentImage_Lnn_Rules.AttachmentTypeImage(_DI_L04.AttachmentTypeID);
            }
        }

        public DateTime? CreationDateTime { get => _DI_L04.CreationDateTime; set => _DI_L04.CreationDateTime = value; }
        /// <summary>
        /// Passes DateTime.Now on each read, so the text can differ between reads even when the
        /// stored CreationDateTime does not change.
        /// </summary>
        public string CreationDateTimeFormatted { get => DocumentImage_Lnn_Rules.CreationDateTimeFormatted(_DI_L04.CreationDateTime, DateTime.Now); }
        #endregion
    }
}
