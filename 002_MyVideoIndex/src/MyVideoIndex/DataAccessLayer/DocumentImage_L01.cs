/*
 * Holds one image or attachment record as plain get/set properties over private backing fields.
 * The setters do no validation, so every value, null included, is stored exactly as assigned. The
 * stored values cover identifiers, ordering numbers, path and file names, nullable position and
 * length decimals, three language text slots and attachment details. Four extra read-only
 * properties are marked NotMapped, so an Entity Framework mapping skips them. Each read of those
 * four passes current property values to static methods of DocumentImage_Lnn_Rules and returns
 * whatever they compute, with nothing cached on the instance.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
    public class DocumentImage_L01
    {
        /// <summary>
        /// Most backing fields are declared in this block; isDeletedYN, orderID and objectGuid are
        /// declared further down, each beside its own property.
        /// </summary>
        private Guid documentImageId;

        private Guid documentFid;

        /// <summary>
        /// The two int fields and the two short fields below are value types, so a new instance
        /// holds zero in each until something assigns it.
        /// </summary>
        private int dhl01Fid;

        private int paragraphFid;

        private short imageId;

        private short orderNumber;

        private string imagePath;

        private string imageFileName;

        private string imageThumbFileName;

        private string imageTitle;

        private string imageDescription;

        /// <summary>
        /// Nullable decimals keep "no value" (null, the default) apart from an explicit zero, so
        /// code reading VideoPosition or SectionLength must handle null before doing arithmetic.
        /// </summary>
        private decimal? videoPosition;

        private decimal? sectionLength;

        /// <summary>
        /// When set, the counter is limited to the byte range 0 to 255; an int value needs an
        /// explicit cast to be assigned.
        /// </summary>
        private byte? sectionRepeatCounter;

        private string srtTextLang1;

        private string srtTextLang2;

        private string srtTextLang3;

        /// <summary>
        /// A nullable bool has three states (true, false, null), and a new instance starts at null
        /// rather than false.
        /// </summary>
        private bool? printedOnDocumentYN;

        private string contentTypeIorA;

        private string originalAttachmentPath;

        private string originalAttachmentFileName;

        private byte? attachmentTypeId;

        private string attachmentPath;

        private string attachmentFileName;

        /// <summary>
        /// Starts as null and is the only input from this record that CreationDateTimeFormatted
        /// passes to its rule method.
        /// </summary>
        private DateTime? creationDateTime;

        public Guid DocumentImage_L01_ID
        {
            get
            {
                return documentImageId;
            }
            set
            {
                documentImageId = value;
            }
        }

        public Guid DocumentFID
        {
            get
            {
                return documentFid;
            }
            set
            {
                documentFid = value;
            }
        }

        public int DHL_01_FID
        {
            get
            {
                return dhl01Fid;
            }
            set
            {
                dhl01Fid = value;
            }
        }

        public int ParagraphFID
        {
            get
            {
                return paragraphFid;
            }
            set
            {
                paragraphFid = value;
            }
        }

        /// <summary>
        /// ImageID and OrderNumber are short, so assigned values must fit in -32768 to 32767.
        /// </summary>
        public short ImageID
        {
            get
            {
                return imageId;
            }
            set
            {
                imageId = value;
            }
        }

        public short OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                orderNumber = value;
            }
        }

        public string ImagePath
        {
            get
            {
                return imagePath;
            }
            set
            {
                imagePath = value;
            }
        }

        public string ImageFileName
        {
            get
            {
                return imageFileName;
            }
            set
            {
                imageFileName = value;
            }
        }

        public string ImageThumbFileName
        {
            get
            {
                return imageThumbFileName;
            }
            set
            {
                imageThumbFileName = value;
            }
        }

        public string ImageTitle
        {
            get
            {
                return imageTitle;
            }
            set
            {
                imageTitle = value;
            }
        }

        public string ImageDescription
        {
            get
            {
                return imageDescription;
            }
            set
            {
                imageDescription = value;
            }
        }

        public decimal? VideoPosition
        {
            get
            {
                return videoPosition;
            }
            set
            {
                videoPosition = value;
            }
        }

        public decimal? SectionLength
        {
            get
            {
                return sectionLength;
            }
            set
            {
                sectionLength = value;
            }
        }

        public byte? SectionRepeatCounter
        {
            get
            {
                return sectionRepeatCounter;
            }
            set
            {
                sectionRepeatCounter = value;
            }
        }

        public string SRTTextLang1
        {
            get
            {
                return srtTextLang1;
            }
            set
            {
                srtTextLang1 = value;
            }
        }

        public string SRTTextLang2
        {
            get
            {
                return srtTextLang2;
            }
            set
            {
                srtTextLang2 = value;
            }
        }

        public string SRTTextLang3
        {
            get
            {
                return srtTextLang3;
            }
            set
            {
                srtTextLang3 = value;
            }
        }

        public bool? PrintedOnDocumentYN
        {
            get
            {
                return printedOnDocumentYN;
            }
            set
            {
                printedOnDocumentYN = value;
            }
        }

        public string ContentTypeIorA
        {
            get
            {
                return contentTypeIorA;
            }
            set
            {
                contentTypeIorA = value;
            }
        }

        public string OriginalAttachmentPath
        {
            get
            {
                return originalAttachmentPath;
            }
            set
            {
                originalAttachmentPath = value;
            }
        }

        public string OriginalAttachmentFileName
        {
            get
            {
                return originalAttachmentFileName;
            }
            set
            {
                originalAttachmentFileName = value;
            }
        }

        public byte? AttachmentTypeID
        {
            get
            {
                return attachmentTypeId;
            }
            set
            {
                attachmentTypeId = value;
            }
        }

        public string AttachmentPath
        {
            get
            {
                return attachmentPath;
            }
            set
            {
                attachmentPath = value;
            }
        }

        public string AttachmentFileName
        {
            get
            {
                return attachmentFileName;
            }
            set
            {
                attachmentFileName = value;
            }
        }

        public DateTime? CreationDateTime
        {
            get
            {
                return creationDateTime;
            }
            set
            {
                creationDateTime = value;
            }
        }

        /// <summary>
        /// Unlike PrintedOnDocumentYN this flag is non-nullable, so a new instance reads false
        /// until it is set.
        /// </summary>
        private bool isDeletedYN;

        public bool IsDeletedYN
        {
            get
            {
                return isDeletedYN;
            }
            set
            {
                isDeletedYN = value;
            }
        }

        private short orderID;

        public short OrderID
        {
            get
            {
                return orderID;
            }
            set
            {
                orderID = value;
            }
        }

        private Guid objectGuid;

        public Guid ObjectGuid
        {
            get
            {
                return objectGuid;
            }
            set
            {
                objectGuid = value;
            }
        }

        /// <summary>
        /// NotMapped keeps this computed value out of the Entity Framework model, so no column is
        /// expected for it and it has no setter for a loader to call.
        /// </summary>
        [NotMapped]
        public string ImageFullPathAndName
        {
            get
            {
                // Recomputed from ImagePath and ImageFileName on every read, so changing either
                // property changes the next result at once.
                return DocumentImage_Lnn_Rules.ImageFullPathAndName(ImagePath, ImageFileName);
            }
        }

        [NotMapped]
        public string ThumbImageFullPathAndName
        {
            get
            {
                // Passes the main ImageFileName as well as ImageThumbFileName, so the result can
                // depend on all three stored values, not only the thumbnail name.
                return DocumentImage_Lnn_Rules.ThumbImageFullPathAndName(ImagePath, ImageFileName, ImageThumbFileName);
            }
        }

        [NotMapped]
        public string AttachmentTypeImage
        {
            get
            {
                // AttachmentTypeID may be null, and that null is passed to the rule method
                // unchanged rather than being replaced with a default here.
                return DocumentImage_Lnn_Rules.AttachmentTypeImage(AttachmentTypeID);
            }
        }

        [NotMapped]
        public string CreationDateTimeFormatted
        {
            get
            {
                // The current local time is read at the moment of each property read and passed in
                // alongside CreationDateTime. Two reads of an unchanged record can therefore
                // return different text if the rule's output depends on that second argument.
                return DocumentImage_Lnn_Rules.CreationDateTimeFormatted(CreationDateTime, DateTime.Now);
            }
        }
    }
}
