/*
 * Holds one image or attachment entry of a document as settable columns, plus four read-only
 * values that are rebuilt from those columns by DocumentImage_Lnn_Rules each time they are read,
 * with nothing cached on the object.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace CaldaZa
{
	public class DocumentImage_L05
	{
		// @Method-Scheme: Property in DocumentImage_L05.Model

		public System.Guid DocumentImage_L05_ID { get; set; }

		public System.Guid DocumentFID { get; set; }

		public int DHL_01_FID { get; set; }

		public int DHL_02_FID { get; set; }

		public int DHL_03_FID { get; set; }

		public int DHL_04_FID { get; set; }

		public int DHL_05_FID { get; set; }

		public int ParagraphFID { get; set; }

		// @Method-Scheme: Property in Image

		public Int16 ImageID { get; set; }

		public Int16 OrderNumber { get; set; }

		public string ImagePath { get; set; }

		public string ImageFileName { get; set; }

		public string ImageThumbFileName { get; set; }

		public string ImageTitle { get; set; }

		public string ImageDescription { get; set; }        

		/// <summary>
		/// These three are nullable, so an entry can carry no video timing or repeat count at all.
		/// </summary>
		public decimal? VideoPosition { get; set; }

		public decimal? SectionLength { get; set; }

		public byte? SectionRepeatCounter { get; set; }

		public string SRTTextLang1 { get; set; }

		public string SRTTextLang2 { get; set; }

		public string SRTTextLang3 { get; set; }

		public bool? PrintedOnDocumentYN { get; set; }

		public string ContentTypeIorA { get; set; }

		// @Method-Scheme: Property in Attachment

		public string OriginalAttachmentPath { get; set; }

		public string OriginalAttachmentFileName { get; set; }

		public byte? AttachmentTypeID { get; set; }

		public string AttachmentPath { get; set; }

		public string AttachmentFileName { get; set; }

		// @Method-Scheme: Property in Audit

		public DateTime? CreationDateTime { get; set; }

		public bool IsDeletedYN { get; set; }

		public short OrderID { get; set; }

		public Guid ObjectGuid { get; set; }

		// @Method-Scheme: Computed from the columns above

		[NotMapped]
		public string ImageFullPathAndName { get { return DocumentImage_Lnn_Rules.ImageFullPathAndName(ImagePath, ImageFileName); } }

		/// <summary>
		/// NotMapped leaves this derived value out of the database mapping, so it needs no column
		/// and is never saved or loaded.
		/// </summary>
		[NotMapped]
		public string ThumbImageFullPathAndName { get { return DocumentImage_Lnn_Rules.ThumbImageFullPathAndName(ImagePath, ImageFileName, ImageThumbFileName); } }

		/// <summary>
		/// The nullable AttachmentTypeID is passed on as is, so an entry without an attachment type
		/// still reaches the rules method.
		/// </summary>
		[NotMapped]
		public string AttachmentTypeImage { get { return DocumentImage_Lnn_Rules.AttachmentTypeImage(AttachmentTypeID); } }

		/// <summary>
		/// DateTime.Now is passed in, so two reads of an unchanged entry can return different text.
		/// </summary>
		[NotMapped]
		public string CreationDateTimeFormatted { get { return DocumentImage_Lnn_Rules.CreationDateTimeFormatted(CreationDateTime, DateTime.Now); } }
	}
}
