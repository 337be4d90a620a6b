/*
 * Holds the values of one image or attachment record in a plain mutable object: identifiers, seven
 * integer keys plus a paragraph key, ordering numbers, file locations, caption and subtitle text,
 * timing values and flags. Every property simply reads or writes its own private field, with no
 * validation, conversion, events or links between properties. Callers can therefore fill and read
 * the properties in any order. The class declares no constructor, so a new instance starts with
 * the language defaults: 0 for numbers, false for the bool, and null for strings and nullable
 * values.
 */
namespace CaldaZa
{
    using System;

    /// <summary>
    /// DocumentImage_L07
    /// </summary>
    public class DocumentImage_L07
    {
        /// <summary>
        /// This field and documentFid are separate Guid keys, and nothing here links them, so
        /// changing one leaves the other as it was.
        /// </summary>
        private System.Guid documentImageId;
        private System.Guid documentFid;
        /// <summary>
        /// These seven int keys are not nullable, so a record that links to no section at one level
        /// still holds 0 there. Code that reads them has to treat whatever value means "none" by
        /// its own convention. The seven keys are independent, and this class does not check them
        /// against each other.
        /// </summary>
        private int dhl01Fid;
        private int dhl02Fid;
        private int dhl03Fid;
        private int dhl04Fid;
        private int dhl05Fid;
        private int dhl06Fid;
        private int dhl07Fid;
        private int paragraphFid;
        /// <summary>
        /// As a short, imageId only holds values from -32768 to 32767. A caller converting a larger
        /// int must check the range before assigning.
        /// </summary>
        private short imageId;
        /// <summary>
        /// orderNumber and orderID (declared further down) are two separate short values. Setting
        /// one does not update the other, and nothing here keeps them consistent or unique across
        /// records.
        /// </summary>
        private short orderNumber;
        /// <summary>
        /// The folder path and the file names are stored as separate strings, and nothing in this
        /// class joins them. For example, a path "images" and a name "a.jpg" stay as two values
        /// until a caller combines them. Each starts as null until assigned.
        /// </summary>
        private string imagePath;
        private string imageFileName;
        private string imageThumbFileName;
        private string imageTitle;
        private string imageDescription;
        /// <summary>
        /// Because videoPosition and sectionLength are nullable, null stays distinct from 0. C#
        /// lifted arithmetic turns any sum or difference involving a null operand into null, so a
        /// value computed from both is null if either is unset.
        /// </summary>
        private System.Nullable<decimal> videoPosition;
        private System.Nullable<decimal> sectionLength;
        /// <summary>
        /// A byte holds 0 to 255 only. Assigning from a wider type needs a cast, and in the default
        /// unchecked context 300 wraps to 44 (300 minus 256) with no error.
        /// </summary>
        private System.Nullable<byte> sectionRepeatCounter;
        /// <summary>
        /// The three subtitle strings are independent. An unset language stays null rather than
        /// falling back to another language's text.
        /// </summary>
        private string srtTextLang1;
        private string srtTextLang2;
        private string srtTextLang3;
        /// <summary>
        /// As a nullable bool this has three states: true, false and null. A new instance holds
        /// null until a caller assigns a value.
        /// </summary>
        private System.Nullable<bool> printedOnDocumentYN;
        /// <summary>
        /// The setter stores any string, including null or text longer than one character.
        /// Restricting it to the intended codes is up to the caller.
        /// </summary>
        private string contentTypeIorA;
        /// <summary>
        /// The original attachment location and the current attachment location (attachmentPath and
        /// attachmentFileName below) are kept as two independent pairs. Nothing copies values from
        /// one pair to the other.
        /// </summary>
        private string originalAttachmentPath;
        private string originalAttachmentFileName;
        private System.Nullable<byte> attachmentTypeId;
        private string attachmentPath;
        private string attachmentFileName;
        /// <summary>
        /// The DateTime is stored exactly as given, including its Kind. No conversion to local or
        /// universal time happens here.
        /// </summary>
        private System.Nullable<System.DateTime> creationDateTime;
        /// <summary>
        /// Unlike most of the flags, this bool is not nullable, so a new instance reads false until
        /// a caller sets it.
        /// </summary>
        private bool isDeletedYN;
        private short orderID;
        /// <summary>
        /// objectGuid is independent of documentImageId. Assigning one never changes the other.
        /// </summary>
        private System.Guid objectGuid;

        /// <summary>
        /// Uniquely identifies a DocumentImage record.
        /// </summary>
        public System.Guid DocumentImage_L07_ID
        {
            // NoInlining stops the JIT from inlining this accessor into its callers, so every read
            // and write runs as a real method call that appears in stack traces and profilers. The
            // same attribute sits on every getter and setter in the class. Removing it would not
            // change any stored value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return documentImageId;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The setter accepts any Guid without checking for duplicates against other
                // records.
                documentImageId = value;
            }
        }
        /// <summary>
        /// Document GUID
        /// </summary>
        public System.Guid DocumentFID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return documentFid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                documentFid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl01Fid
        {
            // Reading the key returns exactly what was last assigned, or 0 if nothing was
            // assigned. The same holds for the other six numbered keys.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl01Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl01Fid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl02Fid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl02Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl02Fid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl03Fid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl03Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl03Fid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl04Fid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl04Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl04Fid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl05Fid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl05Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl05Fid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl06Fid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl06Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl06Fid = value;
            }
        }
        /// <summary>
        /// MediaWikiIndexDHLSection FK
        /// </summary>
        public int Dhl07Fid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return dhl07Fid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                dhl07Fid = value;
            }
        }
        /// <summary>
        /// DHLParagraph FK
        /// </summary>
        public int ParagraphFID
        {
            // Like the section keys, this key is a non-nullable int, so an unset value reads as 0.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return paragraphFid;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                paragraphFid = value;
            }
        }
        /// <summary>
        /// The getter returns the stored short, and the setter overwrites it with no range or
        /// uniqueness check.
        /// </summary>
        public short ImageID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return imageId;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                imageId = value;
            }
        }
        /// <summary>
        /// Order the images are to be shown in, in this context in the slider
        /// </summary>
        public short OrderNumber
        {
            // The setter accepts negative numbers and repeats, so any sorting by this value must
            // handle ties and negatives itself.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return orderNumber;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                orderNumber = value;
            }
        }
        /// <summary>
        /// Local path of file
        /// </summary>
        public string ImagePath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return imagePath;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                imagePath = value;
            }
        }
        /// <summary>
        /// Filename of the image associated
        /// </summary>
        public string ImageFileName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return imageFileName;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                imageFileName = value;
            }
        }
        /// <summary>
        /// Filename of thumbnail equivalent
        /// </summary>
        public string ImageThumbFileName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return imageThumbFileName;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                imageThumbFileName = value;
            }
        }
        /// <summary>
        /// Title of image to be printed
        /// </summary>
        public string ImageTitle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return imageTitle;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                imageTitle = value;
            }
        }
        /// <summary>
        /// Description/caption of image to be printed
        /// </summary>
        public string ImageDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return imageDescription;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                imageDescription = value;
            }
        }
        /// <summary>
        /// In milliseconds
        /// </summary>
        public System.Nullable<decimal> VideoPosition
        {
            // Decimal keeps fractional values exactly, so a position such as 1500.5 is stored and
            // returned without binary rounding.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return videoPosition;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                videoPosition = value;
            }
        }
        /// <summary>
        /// In milliseconds
        /// </summary>
        public System.Nullable<decimal> SectionLength
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return sectionLength;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                sectionLength = value;
            }
        }
        /// <summary>
        /// stored as Int16
        /// </summary>
        public System.Nullable<byte> SectionRepeatCounter
        {
            // A null counter stays null. Code reading it must choose its own fallback rather than
            // expect 0.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return sectionRepeatCounter;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                sectionRepeatCounter = value;
            }
        }
        /// <summary>
        /// Text to be displayed in primary language
        /// </summary>
        public string SRTTextLang1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return srtTextLang1;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                srtTextLang1 = value;
            }
        }
        /// <summary>
        /// Text to be displayed in 2nd language displayed only when merging into a PDF for PRinting, hence NOT a DB field
        /// </summary>
        public string SRTTextLang2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return srtTextLang2;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                srtTextLang2 = value;
            }
        }
        /// <summary>
        /// Text to be displayed in 2nd language displayed only when merging into a PDF for PRinting, hence NOT a DB field
        /// </summary>
        public string SRTTextLang3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return srtTextLang3;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                srtTextLang3 = value;
            }
        }
        /// <summary>
        /// Will have a default of TRUE - set to false when it is a supplemental audio sub-section
        /// </summary>
        public System.Nullable<bool> PrintedOnDocumentYN
        {
            // The getter returns the stored nullable value unchanged. A caller that needs true or
            // false must handle null itself, for example with GetValueOrDefault.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return printedOnDocumentYN;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                printedOnDocumentYN = value;
            }
        }
        /// <summary>
        /// I=image, V= video
        /// </summary>
        public string ContentTypeIorA
        {
            // The property stores the string as given, without trimming or changing its case.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return contentTypeIorA;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                contentTypeIorA = value;
            }
        }
        /// <summary>
        /// To hold a video file location
        /// </summary>
        public string OriginalAttachmentPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return originalAttachmentPath;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                originalAttachmentPath = value;
            }
        }
        /// <summary>
        /// To hold a file name
        /// </summary>
        public string OriginalAttachmentFileName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return originalAttachmentFileName;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                originalAttachmentFileName = value;
            }
        }
        /// <summary>
        /// FK to our AttachmentType lookup table
        /// </summary>
        public System.Nullable<byte> AttachmentTypeID
        {
            // A null value here means no type was assigned. Any non-null value from 0 to 255 is
            // stored without a lookup check.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return attachmentTypeId;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                attachmentTypeId = value;
            }
        }
        /// <summary>
        /// To hold a video file location
        /// </summary>
        public string AttachmentPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return attachmentPath;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                attachmentPath = value;
            }
        }
        /// <summary>
        /// To hold a file name
        /// </summary>
        public string AttachmentFileName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return attachmentFileName;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                attachmentFileName = value;
            }
        }
        /// <summary>
        /// To hold a file creation time and date
        /// </summary>
        public System.Nullable<System.DateTime> CreationDateTime
        {
            // A null value means no creation time was set, which stays distinct from
            // DateTime.MinValue.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return creationDateTime;
            }


            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                creationDateTime = value;
            }
        }
        /// <summary>
        /// Setting this flag only changes the stored value. Nothing in the class removes or hides
        /// the record when it becomes true.
        /// </summary>
        public bool IsDeletedYN
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return isDeletedYN;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                isDeletedYN = value;
            }
        }
        /// <summary>
        /// OrderID is separate from OrderNumber, and assigning one does not touch the other. Both
        /// are shorts with a range of -32768 to 32767.
        /// </summary>
        public short OrderID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return orderID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                orderID = value;
            }
        }
        /// <summary>
        /// The getter returns the last Guid assigned. The class never generates a value for this
        /// field itself.
        /// </summary>
        public System.Guid ObjectGuid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return objectGuid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                objectGuid = value;
            }
        }
    }
}
