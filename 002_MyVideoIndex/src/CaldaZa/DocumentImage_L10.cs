/*
 * Holds one document image entry as a plain mutable record. It carries two Guid keys, ten DHL
 * integer keys, a paragraph key, ordering numbers, image and attachment paths and names, text
 * fields, nullable video timing and repeat values, three SRT texts and a creation time. Every
 * public property reads or writes exactly one private field, with no validation, conversion or
 * change notification. Callers can therefore set and read members in any order, and the object
 * keeps no other state.
 */
using System;

namespace CaldaZa
{
    /// <summary>
    /// There is no explicit constructor, so a new instance starts with each field at its type's
    /// default. Numbers read as zero, strings and nullable members read as null, and callers must
    /// null-check before using them.
    /// </summary>
    public class DocumentImage_L10
    {
        private Guid documentImageL10Id, documentFid;
        /// <summary>
        /// These are non-nullable ints, so a key that was never assigned reads as 0 and cannot be
        /// told apart from one explicitly set to 0.
        /// </summary>
        private int dhl01Fid,
            dhl02Fid,
            dhl03Fid,
            dhl04Fid,
            dhl05Fid,
            dhl06Fid,
            dhl07Fid,
            dhl08Fid,
            dhl09Fid,
            dhl10Fid,
            paragraphFid;
        /// <summary>
        /// Short holds -32768 to 32767. Assigning from an int needs a cast, which wraps silently in
        /// an unchecked context: (short)40000 gives -25536.
        /// </summary>
        private short imageId, orderNumber;
        private string imagePath,
            imageFileName,
            imageThumbFileName,
            imageTitle,
            imageDescription;
        /// <summary>
        /// Being nullable, these can record "no value" separately from 0m. Nothing ties them to
        /// each other or forbids negative numbers.
        /// </summary>
        private decimal? videoPosition,
            sectionLength;
        /// <summary>
        /// Byte holds 0 to 255, and an unchecked cast wraps: (byte)256 gives 0. Null stays distinct
        /// from 0.
        /// </summary>
        private byte? sectionRepeatCounter;
        private string srtTextLang1,
            srtTextLang2,
            srtTextLang3;
        /// <summary>
        /// Nullable bool gives three states: true, false and null for not set.
        /// </summary>
        private bool? printedOnDocumentYN;
        private string contentTypeIorA,
            originalAttachmentPath,
            originalAttachmentFileName;
        private byte? attachmentTypeId;
        private string attachmentPath,
            attachmentFileName;
        /// <summary>
        /// Stored exactly as assigned; no time zone or DateTimeKind normalization is applied.
        /// </summary>
        private System.DateTime? creationDateTime;

        /// <summary>
        /// Like every property below, the setter stores the value directly. Assigning the same
        /// value twice, or any Guid at all, is accepted without checks.
        /// </summary>
        public Guid DocumentImage_L10_ID
        {
            get => documentImageL10Id;
            set
            {
                documentImageL10Id = value;
            }
        }
        public Guid DocumentFID
        {
            get => documentFid;
            set
            {
                documentFid = value;
            }
        }
        /// <summary>
        /// The ten DHL properties are independent; setting one never changes or checks the others.
        /// </summary>
        public int DHL_01_FID
        {
            get => dhl01Fid;
            set
            {
                dhl01Fid = value;
            }
        }
        public int DHL_02_FID
        {
            get => dhl02Fid;
            set
            {
                dhl02Fid = value;
            }
        }
        public int DHL_03_FID
        {
            get => dhl03Fid;
            set
            {
                dhl03Fid = value;
            }
        }
        public int DHL_04_FID
        {
            get => dhl04Fid;
            set
            {
                dhl04Fid = value;
            }
        }
        public int DHL_05_FID
        {
            get => dhl05Fid;
            set
            {
                dhl05Fid = value;
            }
        }
        public int DHL_06_FID
        {
            get => dhl06Fid;
            set
            {
                dhl06Fid = value;
            }
        }
        public int DHL_07_FID
        {
            get => dhl07Fid;
            set
            {
                dhl07Fid = value;
            }
        }
        public int DHL_08_FID
        {
            get => dhl08Fid;
            set
            {
                dhl08Fid = value;
            }
        }
        public int DHL_09_FID
        {
            get => dhl09Fid;
            set
            {
                dhl09Fid = value;
            }
        }
        public int DHL_10_FID
        {
            get => dhl10Fid;
            set
            {
                dhl10Fid = value;
            }
        }
        public int ParagraphFID
        {
            get => paragraphFid;
            set
            {
                paragraphFid = value;
            }
        }
        public short ImageID
        {
            get => imageId;
            set
            {
                imageId = value;
            }
        }
        public short OrderNumber
        {
            get => orderNumber;
            set
            {
                orderNumber = value;
            }
        }
        /// <summary>
        /// Strings are stored by reference as given, so null, empty or whitespace values are all
        /// accepted and no path joining or existence check happens here.
        /// </summary>
        public string ImagePath
        {
            get => imagePath;
            set
            {
                imagePath = value;
            }
        }
        public string ImageFileName
        {
            get => imageFileName;
            set
            {
                imageFileName = value;
            }
        }
        public string ImageThumbFileName
        {
            get => imageThumbFileName;
            set
            {
                imageThumbFileName = value;
            }
        }
        public string ImageTitle
        {
            get => imageTitle;
            set
            {
                imageTitle = value;
            }
        }
        public string ImageDescription
        {
            get => imageDescription;
            set
            {
                imageDescription = value;
            }
        }
        /// <summary>
        /// No check compares the position with SectionLength or SectionRepeatCounter; consumers
        /// must enforce any relation between them.
        /// </summary>
        public decimal? VideoPosition
        {
            get => videoPosition;
            set
            {
                videoPosition = value;
            }
        }
        public decimal? SectionLength
        {
            get => sectionLength;
            set
            {
                sectionLength = value;
            }
        }
        public byte? SectionRepeatCounter
        {
            get => sectionRepeatCounter;
            set
            {
                sectionRepeatCounter = value;
            }
        }
        /// <summary>
        /// The three SRT text slots are separate fields; filling one does not populate or clear the
        /// others.
        /// </summary>
        public string SRTTextLang1
        {
            get => srtTextLang1;
            set
            {
                srtTextLang1 = value;
            }
        }
        public string SRTTextLang2
        {
            get => srtTextLang2;
            set
            {
                srtTextLang2 = value;
            }
        }
        public string SRTTextLang3
        {
            get => srtTextLang3;
            set
            {
                srtTextLang3 = value;
            }
        }
        public bool? PrintedOnDocumentYN
        {
            get => printedOnDocumentYN;
            set
            {
                printedOnDocumentYN = value;
            }
        }
        /// <summary>
        /// Any string is accepted here; the setter does not restrict it to a fixed set of values.
        /// </summary>
        public string ContentTypeIorA
        {
            get => contentTypeIorA;
            set
            {
                contentTypeIorA = value;
            }
        }
        public string OriginalAttachmentPath
        {
            get => originalAttachmentPath;
            set
            {
                originalAttachmentPath = value;
            }
        }
        public string OriginalAttachmentFileName
        {
            get => originalAttachmentFileName;
            set
            {
                originalAttachmentFileName = value;
            }
        }
        /// <summary>
        /// Nullable byte, so an unset type reads as null rather than 0.
        /// </summary>
        public byte? AttachmentTypeID
        {
            get => attachmentTypeId;
            set
            {
                attachmentTypeId = value;
            }
        }
        public string AttachmentPath
        {
            get => attachmentPath;
            set
            {
                attachmentPath = value;
            }
        }
        public string AttachmentFileName
        {
            get => attachmentFileName;
            set
            {
                attachmentFileName = value;
            }
        }
        /// <summary>
        /// Returns whatever was last assigned, or null if never set; nothing fills it in
        /// automatically.
        /// </summary>
        public DateTime? CreationDateTime
        {
            get => creationDateTime;
            set
            {
                creationDateTime = value;
            }
        }
    }
}
