/*
 * A property bag with no logic of its own, holding identifiers, two ordering numbers, file and
 * path names, timing values, three subtitle text slots and flags; any validation or defaulting is
 * left to the code that fills it.
 */
using System;

namespace CaldaZa
{
    public class DocumentImage_L03
    {
        public Guid DocumentImage_L03_ID { get; set; }

        public Guid DocumentFID { get; set; }


        public int DHL_01_FID { get; set; }

        public int DHL_02_FID { get; set; }

        public int DHL_03_FID { get; set; }

        public int ParagraphFID { get; set; }

        public short ImageID { get; set; }

        public short OrderNumber { get; set; }

        public string ImagePath { get; set; }

        public string ImageFileName { get; set; }

        public string ImageThumbFileName { get; set; }

        public string ImageTitle { get; set; }

        public string ImageDescription { get; set; }

        /// <summary>
        /// These three values are nullable, so null (no value set) stays distinct from a real zero.
        /// </summary>
        public decimal? VideoPosition { get; set; }

        public decimal? SectionLength { get; set; }

        public byte? SectionRepeatCounter { get; set; }

        public string SRTTextLang1 { get; set; }

        public string SRTTextLang2 { get; set; }

        public string SRTTextLang3 { get; set; }

        public bool? PrintedOnDocumentYN { get; set; }

        public string ContentTypeIorA { get; set; }

        public string OriginalAttachmentPath { get; set; }

        public string OriginalAttachmentFileName { get; set; }

        public byte? AttachmentTypeID { get; set; }

        public string AttachmentPath { get; set; }

        public string AttachmentFileName { get; set; }

        /// <summary>
        /// Nothing here assigns a creation time, so it stays null until a caller sets it.
        /// </summary>
        public DateTime? CreationDateTime { get; set; }


        /// <summary>
        /// Unlike the nullable PrintedOnDocumentYN, this flag cannot be null and reads false when
        /// never set.
        /// </summary>
        public bool IsDeletedYN { get; set; }

        public short OrderID { get; set; }

        public Guid ObjectGuid { get; set; }
    }
}
