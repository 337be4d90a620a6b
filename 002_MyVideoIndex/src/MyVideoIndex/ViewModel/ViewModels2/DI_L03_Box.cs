/*
 * Wraps one DocumentImage_L03 entity so it can be handled through the IDI_Lnn_Box interface
 * alongside its DP_L03_Box owner. Almost every property reads or writes straight through to the
 * wrapped entity, so an edit made here changes that entity object directly. The read-only derived
 * values (full image path, thumbnail path, attachment type image, formatted creation time) are
 * worked out by DocumentImage_Lnn_Rules from the entity's current fields each time they are read.
 * None of the setters here raises a property-change notification.
 */
using System;
using System.Windows.Controls;
using MyVideoIndex.UtilityLibrary.Base;
using CaldaZa;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DI_L03_Box : ObservableObject_Base, IDI_Lnn_Box
    {
        /// <summary>
        /// Starts null and is set by the constructor. Every pass-through and derived property
        /// dereferences it, so it must be non-null before any of them is used.
        /// </summary>
        CaldaZa.DocumentImage_L03 _documentImage_L03 = null;
        /// <summary>
        /// Stored as the concrete DP_L03_Box type, although Owner exposes it only as IDP_Lnn_Box.
        /// </summary>
        DP_L03_Box _owner = null;

        /// <summary>
        /// The context argument is neither stored nor used here; only the owner and the entity are
        /// kept. If the entity is null, the constructor still succeeds, but the first property
        /// access throws NullReferenceException.
        /// </summary>
        public DI_L03_Box(LMatrixEntities context, DP_L03_Box owner, DocumentImage_L03 documentImage_L03)
        {
            _owner = owner;
            _documentImage_L03 = documentImage_L03;
        }

        #region Properties

        public IDP_Lnn_Box Owner
        {
            get
            {
                return _owner;
            }

            set
            {
                // The cast means assigning an owner of any other IDP_Lnn_Box type throws
                // InvalidCastException, while null passes the cast and is stored.
                _owner = (DP_L03_Box)value;
            }
        }

        /// <summary>
        /// Replacing the entity redirects every pass-through and derived property to the new object
        /// at once, since none of them caches a value.
        /// </summary>
        public DocumentImage_L03 DocumentImage
        {
            get
            {
                return _documentImage_L03;
            }

            set
            {
                _documentImage_L03 = value;
            }
        }

        /// <summary>
        /// Maps the interface's generic ID name onto the L03-specific key field of the entity.
        /// </summary>
        public Guid DocumentImage_Lnn_ID
        {
            get
            {
                return _documentImage_L03.DocumentImage_L03_ID;
            }

            set
            {
                _documentImage_L03.DocumentImage_L03_ID = value;
            }
        }

        public int ParagraphFID
        {
            get
            {
                return _documentImage_L03.ParagraphFID;
            }

            set
            {
                _documentImage_L03.ParagraphFID = value;
            }
        }

        public Guid DocumentFID
        {
            get
            {
                return _documentImage_L03.DocumentFID;
            }

            set
            {
                _documentImage_L03.DocumentFID = value;
            }
        }

        public short ImageID
        {
            get
            {
                return _documentImage_L03.ImageID;
            }

            set
            {
                _documentImage_L03.ImageID = value;
            }
        }

        public short OrderNumber
        {
            get
            {
                return _documentImage_L03.OrderNumber;
            }

            set
            {
                _documentImage_L03.OrderNumber = value;
            }
        }

        public string ImageDescription
        {
            get
            {
                return _documentImage_L03.ImageDescription;
            }

            set
            {
                _documentImage_L03.ImageDescription = value;
            }
        }

        /// <summary>
        /// Recomputed on every read from ImagePath and ImageFileName, so changing either through
        /// this box changes the result on the next get.
        /// </summary>
        public string ImageFullPathAndName
        {
            get
            {
                return DocumentImage_Lnn_Rules.ImageFullPathAndName(_documentImage_L03.ImagePath, _documentImage_L03.ImageFileName);
            }

        }

        /// <summary>
        /// Also takes ImageThumbFileName, which has no pass-through property of its own in this
        /// class.
        /// </summary>
        public string ThumbImageFullPathAndName
        {
            get
            {
                return DocumentImage_Lnn_Rules.ThumbImageFullPathAndName(_documentImage_L03.ImagePath, _documentImage_L03.ImageFileName, _documentImage_L03.ImageThumbFileName);
            }

        }

        public string ImagePath
        {
            get
            {
                return _documentImage_L03.ImagePath;
            }

            set
            {
                _documentImage_L03.ImagePath = value;
            }
        }

        public string ImageFileName
        {
            get
            {
                return _documentImage_L03.ImageFileName;
            }

            set
            {
                _documentImage_L03.ImageFileName = value;
            }
        }

        public string ImageTitle
        {
            get
            {
                return _documentImage_L03.ImageTitle;
            }

            set
            {
                _documentImage_L03.ImageTitle = value;
            }
        }

        /// <summary>
        /// Nullable, and passed through unchanged, null included.
        /// </summary>
        public decimal? VideoPosition
        {
            get
            {
                return _documentImage_L03.VideoPosition;
            }

            set
            {
                _documentImage_L03.VideoPosition = value;
            }
        }

        public bool? PrintedOnDocumentYN
        {
            get
            {
                return _documentImage_L03.PrintedOnDocumentYN;
            }

            set
            {
                _documentImage_L03.PrintedOnDocumentYN = value;
            }
        }

        public string ContentTypeIorA
        {
            get
            {
                return _documentImage_L03.ContentTypeIorA;
            }

            set
            {
                _documentImage_L03.ContentTypeIorA = value;
            }
        }

        public string OriginalAttachmentPath
        {
            get
            {
                return _documentImage_L03.OriginalAttachmentPath;
            }

            set
            {
                _documentImage_L03.OriginalAttachmentPath = value;
            }
        }

        public string OriginalAttachmentFileName
        {
            get
            {
                return _documentImage_L03.OriginalAttachmentFileName;
            }

            set
            {
                _documentImage_L03.OriginalAttachmentFileName = value;
            }
        }

        /// <summary>
        /// Nullable byte written straight to the entity; AttachmentTypeImage below reads this same
        /// field.
        /// </summary>
        public Byte? AttachmentTypeID
        {
            get
            {
                return _documentImage_L03.AttachmentTypeID;
            }

            set
            {
                _documentImage_L03.AttachmentTypeID = value;
            }
        }

        public string AttachmentPath
        {
            get
            {
                return _documentImage_L03.AttachmentPath;
            }

            set
            {
                _documentImage_L03.AttachmentPath = value;
            }
        }

        public string AttachmentFileName
        {
            get
            {
                return _documentImage_L03.AttachmentFileName;
            }

            set
            {
                _documentImage_L03.AttachmentFileName = value;
            }
        }

        /// <summary>
        /// Depends on AttachmentTypeID alone; the attachment path and file name play no part. A
        /// null ID is handed to the rules class as is.
        /// </summary>
        public string AttachmentTypeImage
        {
            get
            {
                return DocumentImage_Lnn_Rules.AttachmentTypeImage(_documentImage_L03.AttachmentTypeID);
            }

        }

        public DateTime? CreationDateTime
        {
            get
            {
                return _documentImage_L03.CreationDateTime;
            }

            set
            {
                _documentImage_L03.CreationDateTime = value;
            }
        }

        /// <summary>
        /// DateTime.Now is passed in next to the stored time on every read, so the text may differ
        /// between reads of the same unchanged entity; nothing here caches it.
        /// </summary>
        public string CreationDateTimeFormatted
        {
            get
            {
                return DocumentImage_Lnn_Rules.CreationDateTimeFormatted(_documentImage_L03.CreationDateTime, DateTime.Now);
            }

        }
        #endregion
    }
}
