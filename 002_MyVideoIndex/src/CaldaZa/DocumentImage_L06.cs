/*
 * Holds one record of image or attachment data as a mutable set of properties, each a plain
 * get/set over its own private field with no validation, conversion or side effect. Identity
 * Guids, six numbered int keys and a paragraph key link the record to others; the rest carry file
 * paths and names, titles, nullable timing numbers, three text slots, flags and a creation time.
 * There is no constructor and no required call order: a new instance starts with every field at
 * its type's default, and properties can be set or read in any order. Every accessor is marked
 * NoInlining, so each read or write stays a real method call at run time.
 */
namespace CaldaZa
{
    using System;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Equals and GetHashCode are not overridden, so two instances holding the same ID values are
    /// still different keys in a dictionary or set and compare unequal with ==; match records by
    /// DocumentImage_L06_ID or another key instead. Nothing here locks, so one instance shared
    /// across threads needs outside locking.
    /// </summary>
    public class DocumentImage_L06
    {
        /// <summary>
        /// The Guid fields start at the default Guid until set; nothing in this class generates an
        /// ID, so a caller that needs a fresh one supplies it, for example from Guid.NewGuid.
        /// </summary>
        private System.Guid documentImageId;
        private System.Guid documentFid;
        /// <summary>
        /// The six numbered keys and paragraphFid are independent ints that start at zero; setting
        /// one never changes or checks another.
        /// </summary>
        private int dhl01Fid;
        private int dhl02Fid;
        private int dhl03Fid;
        private int dhl04Fid;
        private int dhl05Fid;
        private int dhl06Fid;
        private int paragraphFid;
        /// <summary>
        /// imageId, orderNumber and orderID are shorts, so a caller holding an int must cast; in an
        /// unchecked context (short)40000 wraps to 40000 - 65536 = -25536 instead of failing.
        /// </summary>
        private short imageId;
        private short orderNumber;
        private string imagePath;
        private string imageFileName;
        private string imageThumbFileName;
        private string imageTitle;
        private string imageDescription;
        /// <summary>
        /// The nullable fields start as null, which lets a record tell an unset value apart from
        /// zero or false; readers should test HasValue before taking Value, since Value throws
        /// InvalidOperationException on null.
        /// </summary>
        private System.Nullable<decimal> videoPosition;
        private System.Nullable<decimal> sectionLength;
        /// <summary>
        /// A byte holds 0 to 255, so an unchecked (byte)300 stores 300 - 256 = 44; the same limit
        /// applies to attachmentTypeId.
        /// </summary>
        private System.Nullable<byte> sectionRepeatCounter;
        private string srtTextLang1;
        private string srtTextLang2;
        private string srtTextLang3;
        /// <summary>
        /// Nullable bool gives three states, true, false and unset, unlike isDeletedYN below, which
        /// is a plain bool and reads false until set.
        /// </summary>
        private System.Nullable<bool> printedOnDocumentYN;
        private string contentTypeIorA;
        private string originalAttachmentPath;
        private string originalAttachmentFileName;
        private System.Nullable<byte> attachmentTypeId;
        private string attachmentPath;
        private string attachmentFileName;
        private System.Nullable<System.DateTime> creationDateTime;
        private bool isDeletedYN;
        private short orderID;
        private System.Guid objectGuid;
        /// <summary>
        /// Setting this does not touch ObjectGuid, and setting ObjectGuid does not touch this; the
        /// two Guids are kept apart and can differ.
        /// </summary>
        public System.Guid DocumentImage_L06_ID
        {
            // NoInlining on each accessor stops the JIT from folding the field access into the
            // caller, so the call stays visible in stack traces and profilers; it changes no
            // result.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.documentImageId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.documentImageId = value;
            }
        }
        public System.Guid DocumentFID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.documentFid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.documentFid = value;
            }
        }
        public int DHL_01_FID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dhl01Fid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dhl01Fid = value;
            }
        }
        public int DHL_02_FID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dhl02Fid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dhl02Fid = value;
            }
        }
        public int DHL_03_FID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dhl03Fid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dhl03Fid = value;
            }
        }
        public int DHL_04_FID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dhl04Fid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dhl04Fid = value;
            }
        }
        public int DHL_05_FID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dhl05Fid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dhl05Fid = value;
            }
        }
        public int DHL_06_FID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dhl06Fid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dhl06Fid = value;
            }
        }
        public int ParagraphFID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.paragraphFid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.paragraphFid = value;
            }
        }
        public short ImageID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.imageId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.imageId = value;
            }
        }
        public short OrderNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.orderNumber;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.orderNumber = value;
            }
        }
        /// <summary>
        /// ImagePath and ImageFileName are stored separately and no member joins them; a caller
        /// needing a full location combines them itself, for example with Path.Combine, and handles
        /// either being null.
        /// </summary>
        public string ImagePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.imagePath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.imagePath = value;
            }
        }
        public string ImageFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.imageFileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.imageFileName = value;
            }
        }
        /// <summary>
        /// No check ties the thumbnail name to ImageFileName; either can be set, changed or left
        /// null without the other.
        /// </summary>
        public string ImageThumbFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.imageThumbFileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.imageThumbFileName = value;
            }
        }
        public string ImageTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.imageTitle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.imageTitle = value;
            }
        }
        public string ImageDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.imageDescription;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.imageDescription = value;
            }
        }
        /// <summary>
        /// No unit or range is enforced on VideoPosition or SectionLength, so negative values are
        /// stored as given. A decimal is 16 bytes, so a read racing a write on another thread can
        /// see a torn value.
        /// </summary>
        public Nullable<decimal> VideoPosition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.videoPosition;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.videoPosition = value;
            }
        }
        public Nullable<decimal> SectionLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sectionLength;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sectionLength = value;
            }
        }
        public Nullable<byte> SectionRepeatCounter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sectionRepeatCounter;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sectionRepeatCounter = value;
            }
        }
        /// <summary>
        /// The three text slots are independent strings that start null; nothing here reads, parses
        /// or checks their content.
        /// </summary>
        public string SRTTextLang1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.srtTextLang1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.srtTextLang1 = value;
            }
        }
        public string SRTTextLang2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.srtTextLang2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.srtTextLang2 = value;
            }
        }
        public string SRTTextLang3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.srtTextLang3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.srtTextLang3 = value;
            }
        }
        public Nullable<bool> PrintedOnDocumentYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.printedOnDocumentYN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.printedOnDocumentYN = value;
            }
        }
        /// <summary>
        /// Any string is accepted here, including null or an empty string; the class does not limit
        /// it to particular values, so readers get exactly what was last assigned.
        /// </summary>
        public string ContentTypeIorA
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.contentTypeIorA;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.contentTypeIorA = value;
            }
        }
        /// <summary>
        /// The original and current attachment paths and names are four separate fields; assigning
        /// the current pair leaves the original pair unchanged, so both can be read after a change.
        /// </summary>
        public string OriginalAttachmentPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.originalAttachmentPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.originalAttachmentPath = value;
            }
        }
        public string OriginalAttachmentFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.originalAttachmentFileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.originalAttachmentFileName = value;
            }
        }
        public Nullable<byte> AttachmentTypeID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.attachmentTypeId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.attachmentTypeId = value;
            }
        }
        public string AttachmentPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.attachmentPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.attachmentPath = value;
            }
        }
        public string AttachmentFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.attachmentFileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.attachmentFileName = value;
            }
        }
        /// <summary>
        /// CreationDateTime is not filled in automatically; it stays null until a caller sets it,
        /// and the stored DateTime keeps whatever Kind the caller gave.
        /// </summary>
        public Nullable<System.DateTime> CreationDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.creationDateTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.creationDateTime = value;
            }
        }
        /// <summary>
        /// IsDeletedYN only stores a flag: setting it to true removes nothing and leaves every
        /// other property readable as before.
        /// </summary>
        public bool IsDeletedYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isDeletedYN;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isDeletedYN = value;
            }
        }
        /// <summary>
        /// OrderID and OrderNumber are separate shorts with no link; changing one does not change
        /// the other.
        /// </summary>
        public short OrderID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.orderID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.orderID = value;
            }
        }
        public System.Guid ObjectGuid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.objectGuid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.objectGuid = value;
            }
        }
    }
}
