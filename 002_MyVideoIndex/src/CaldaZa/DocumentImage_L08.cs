/*
 * Holds one image record as plain public auto-properties with no logic, validation or defaults, so
 * callers set and read every value directly.
 */
namespace CaldaZa
{
    using System;
    
    public class DocumentImage_L08
    {
        public System.Guid DocumentImage_L08_ID { get; set; }
        public System.Guid DocumentFID { get; set; }
        /// <summary>
        /// The eight DHL_..._FID values are non-nullable ints, so an unassigned one reads as 0
        /// rather than null.
        /// </summary>
        public int DHL_01_FID { get; set; }
        public int DHL_02_FID { get; set; }
        public int DHL_03_FID { get; set; }
        public int DHL_04_FID { get; set; }
        public int DHL_05_FID { get; set; }
        public int DHL_06_FID { get; set; }
        public int DHL_07_FID { get; set; }
        public int DHL_08_FID { get; set; }
        public int ParagraphFID { get; set; }
        /// <summary>
        /// ImageID and OrderNumber are shorts, so values outside -32768 to 32767 cannot be stored.
        /// </summary>
        public short ImageID { get; set; }
        public short OrderNumber { get; set; }
        public string ImagePath { get; set; }
        public string ImageFileName { get; set; }
        public string ImageThumbFileName { get; set; }
        public string ImageTitle { get; set; }
        public string ImageDescription { get; set; }
        /// <summary>
        /// Nullable values stay null until assigned, so readers should check HasValue first; no
        /// unit or range is enforced here.
        /// </summary>
        public Nullable<decimal> VideoPosition { get; set; }
        public Nullable<decimal> SectionLength { get; set; }
        /// <summary>
        /// As a byte, the counter holds only 0 to 255.
        /// </summary>
        public Nullable<byte> SectionRepeatCounter { get; set; }
        public string SRTTextLang1 { get; set; }
        public string SRTTextLang2 { get; set; }
        public string SRTTextLang3 { get; set; }
        public Nullable<bool> PrintedOnDocumentYN { get; set; }
        public string ContentTypeIorA { get; set; }
        public string OriginalAttachmentPath { get; set; }
        public string OriginalAttachmentFileName { get; set; }
        public Nullable<byte> AttachmentTypeID { get; set; }
        public string AttachmentPath { get; set; }
        public string AttachmentFileName { get; set; }
        /// <summary>
        /// Nothing here fills this in automatically; it stays null unless a caller sets it.
        /// </summary>
        public Nullable<System.DateTime> CreationDateTime { get; set; }
    }
}
