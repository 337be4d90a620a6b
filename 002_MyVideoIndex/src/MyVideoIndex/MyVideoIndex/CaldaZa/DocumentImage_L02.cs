/*
 * Holds one mutable set of image, video-section, subtitle-text and attachment values, where each
 * public property reads and writes its own private backing field with no validation, conversion or
 * side effects. The empty constructor leaves every field at its type's default: strings start as
 * null, nullable values start with no value, and the plain Guid, int, short and bool fields keep
 * their defaults until a caller assigns them. No property depends on another, so values can be set
 * in any order, and reading before writing returns those defaults.
 */
namespace CaldaZa
{
    using System;

    /// <summary>
    /// Every member is a property over a private field of the same type, so the object only stores
    /// what a caller sets; no equality members are overridden, so two instances with equal values
    /// still compare as different references.
    /// </summary>
    public class DocumentImage_L02
    {
        /// <summary>
        /// These identifier fields are kept apart from objectGuid further down, so setting one
        /// never changes the other.
        /// </summary>
        private Guid documentImageId;

        private Guid documentFid;

        /// <summary>
        /// These are plain ints, not nullable, so an unset value reads as 0 and cannot be told
        /// apart from an explicitly stored 0.
        /// </summary>
        private int dhl01Fid;

        private int dhl02Fid;

        private int paragraphFid;

        /// <summary>
        /// Both shorts hold -32768 to 32767; an int must be cast to fit, and an unchecked cast of
        /// 40000 wraps to -25536 (40000 - 65536) before it reaches the setter.
        /// </summary>
        private short imageId;

        private short orderNumber;

        /// <summary>
        /// The path and the file names are stored separately and nothing here joins them, so a
        /// caller that needs a full location must combine them itself.
        /// </summary>
        private string imagePath;

        private string imageFileName;

        private string imageThumbFileName;

        private string imageTitle;

        private string imageDescription;

        /// <summary>
        /// Null here means no value was given and is distinct from 0; a caller reading .Value on a
        /// null entry gets an InvalidOperationException from the language.
        /// </summary>
        private decimal? videoPosition;

        private decimal? sectionLength;

        /// <summary>
        /// A byte? holds 0 to 255 or null; an unchecked cast of the int 256 to byte gives 0, so
        /// out-of-range counts must be checked before assignment.
        /// </summary>
        private byte? sectionRepeatCounter;

        private string srtTextLang1;

        private string srtTextLang2;

        private string srtTextLang3;

        /// <summary>
        /// Three states are possible: null, true and false, and only null means the value was never
        /// set.
        /// </summary>
        private bool? printedOnDocumentYN;

        /// <summary>
        /// Any string is accepted, including null or empty, with no check on its content or length.
        /// </summary>
        private string contentTypeIorA;

        private string originalAttachmentPath;

        private string originalAttachmentFileName;

        private byte? attachmentTypeId;

        private string attachmentPath;

        private string attachmentFileName;

        private DateTime? creationDateTime;

        /// <summary>
        /// It sets nothing, so callers typically fill the object through property setters or an
        /// object initializer.
        /// </summary>
        public DocumentImage_L02()
        {
        }

        /// <summary>
        /// The getter returns the stored field and the setter overwrites it unconditionally, the
        /// same pattern every property below follows.
        /// </summary>
        public Guid DocumentImage_L02_ID
        {
            get
            {
                return this.documentImageId;
            }
            set
            {
                this.documentImageId = value;
            }
        }

        public Guid DocumentFID
        {
            get
            {
                return this.documentFid;
            }
            set
            {
                this.documentFid = value;
            }
        }

        public int DHL_01_FID
        {
            get
            {
                return this.dhl01Fid;
            }
            set
            {
                this.dhl01Fid = value;
            }
        }

        public int DHL_02_FID
        {
            get
            {
                return this.dhl02Fid;
            }
            set
            {
                this.dhl02Fid = value;
            }
        }

        public int ParagraphFID
        {
            get
            {
                return this.paragraphFid;
            }
            set
            {
                this.paragraphFid = value;
            }
        }

        public short ImageID
        {
            get
            {
                return this.imageId;
            }
            set
            {
                this.imageId = value;
            }
        }

        /// <summary>
        /// OrderNumber and OrderID further down are separate short fields; updating one leaves the
        /// other as it was.
        /// </summary>
        public short OrderNumber
        {
            get
            {
                return this.orderNumber;
            }
            set
            {
                this.orderNumber = value;
            }
        }

        public string ImageFileName
        {
            get
            {
                return this.imageFileName;
            }
            set
            {
                this.imageFileName = value;
            }
        }

        /// <summary>
        /// ImagePath's backing field is declared before imageFileName while the properties appear
        /// in the other order, which has no effect on behavior.
        /// </summary>
        public string ImagePath
        {
            get
            {
                return this.imagePath;
            }
            set
            {
                this.imagePath = value;
            }
        }

        public string ImageThumbFileName
        {
            get
            {
                return this.imageThumbFileName;
            }
            set
            {
                this.imageThumbFileName = value;
            }
        }

        public string ImageTitle
        {
            get
            {
                return this.imageTitle;
            }
            set
            {
                this.imageTitle = value;
            }
        }

        public string ImageDescription
        {
            get
            {
                return this.imageDescription;
            }
            set
            {
                this.imageDescription = value;
            }
        }

        public decimal? VideoPosition
        {
            get
            {
                return this.videoPosition;
            }
            set
            {
                this.videoPosition = value;
            }
        }

        public decimal? SectionLength
        {
            get
            {
                return this.sectionLength;
            }
            set
            {
                this.sectionLength = value;
            }
        }

        /// <summary>
        /// Stored exactly as given; nothing here increments or limits the counter.
        /// </summary>
        public byte? SectionRepeatCounter
        {
            get
            {
                return this.sectionRepeatCounter;
            }
            set
            {
                this.sectionRepeatCounter = value;
            }
        }

        public string SRTTextLang1
        {
            get
            {
                return this.srtTextLang1;
            }
            set
            {
                this.srtTextLang1 = value;
            }
        }

        public string SRTTextLang2
        {
            get
            {
                return this.srtTextLang2;
            }
            set
            {
                this.srtTextLang2 = value;
            }
        }

        public string SRTTextLang3
        {
            get
            {
                return this.srtTextLang3;
            }
            set
            {
                this.srtTextLang3 = value;
            }
        }

        /// <summary>
        /// The setter keeps null, true or false as passed, with no fallback to a default.
        /// </summary>
        public bool? PrintedOnDocumentYN
        {
            get
            {
                return this.printedOnDocumentYN;
            }
            set
            {
                this.printedOnDocumentYN = value;
            }
        }

        public string ContentTypeIorA
        {
            get
            {
                return this.contentTypeIorA;
            }
            set
            {
                this.contentTypeIorA = value;
            }
        }

        public string OriginalAttachmentPath
        {
            get
            {
                return this.originalAttachmentPath;
            }
            set
            {
                this.originalAttachmentPath = value;
            }
        }

        public string OriginalAttachmentFileName
        {
            get
            {
                return this.originalAttachmentFileName;
            }
            set
            {
                this.originalAttachmentFileName = value;
            }
        }

        /// <summary>
        /// Like the other byte? fields, this accepts 0 to 255 or null with no lookup against known
        /// type values.
        /// </summary>
        public byte? AttachmentTypeID
        {
            get
            {
                return this.attachmentTypeId;
            }
            set
            {
                this.attachmentTypeId = value;
            }
        }

        public string AttachmentPath
        {
            get
            {
                return this.attachmentPath;
            }
            set
            {
                this.attachmentPath = value;
            }
        }

        public string AttachmentFileName
        {
            get
            {
                return this.attachmentFileName;
            }
            set
            {
                this.attachmentFileName = value;
            }
        }

        /// <summary>
        /// The DateTime is stored as given, with its Kind left unchanged and no conversion to or
        /// from local time.
        /// </summary>
        public DateTime? CreationDateTime
        {
            get
            {
                return this.creationDateTime;
            }
            set
            {
                this.creationDateTime = value;
            }
        }

        /// <summary>
        /// Declared after the other properties but works the same way; as a non-nullable bool it
        /// reads false until set.
        /// </summary>
        private bool isDeletedYN;

        public bool IsDeletedYN
        {
            get
            {
                return this.isDeletedYN;
            }
            set
            {
                this.isDeletedYN = value;
            }
        }

        /// <summary>
        /// This field is independent of orderNumber even though both are shorts describing order.
        /// </summary>
        private short orderID;

        public short OrderID
        {
            get
            {
                return this.orderID;
            }
            set
            {
                this.orderID = value;
            }
        }

        /// <summary>
        /// A second Guid kept apart from documentImageId, so the two can hold different values.
        /// </summary>
        private Guid objectGuid;

        public Guid ObjectGuid
        {
            get
            {
                return this.objectGuid;
            }
            set
            {
                this.objectGuid = value;
            }
        }
    }
}
