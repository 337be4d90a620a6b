/*
 * Holds one record's values as public auto-implemented properties with no validation or logic, so
 * any caller can read or overwrite every field.
 */
using System;

namespace CaldaZa
{
	public class DocumentImage_L04
	{
		public System.Guid DocumentImage_L04_ID {get;set;}
		public System.Guid DocumentFID {get;set;}
		/// <summary>
		/// These non-nullable integers read 0 when never assigned, the same as an explicit 0.
		/// </summary>
		public System.Int32 DHL_01_FID {get;set;}
		public System.Int32 DHL_02_FID {get;set;}
		public System.Int32 DHL_03_FID {get;set;}
		public System.Int32 DHL_04_FID {get;set;}
		public System.Int32 ParagraphFID {get;set;}
		public System.Int16 ImageID {get;set;}
		public System.Int16 OrderNumber {get;set;}
		/// <summary>
		/// Strings start as null rather than empty, so readers must handle null.
		/// </summary>
		public System.String ImagePath {get;set;}
		public System.String ImageFileName {get;set;}
		public System.String ImageThumbFileName {get;set;}
		public System.String ImageTitle {get;set;}
		public System.String ImageDescription {get;set;}
		/// <summary>
		/// These nullable values stay null until assigned, so a missing value differs from 0.
		/// </summary>
		public System.Decimal? VideoPosition {get;set;}
		public System.Decimal? SectionLength {get;set;}
		public System.Byte? SectionRepeatCounter {get;set;}
		public System.String SRTTextLang1 {get;set;}
		public System.String SRTTextLang2 {get;set;}
		public System.String SRTTextLang3 {get;set;}
		public System.Boolean? PrintedOnDocumentYN {get;set;}
		public System.String ContentTypeIorA {get;set;}
		public System.String OriginalAttachmentPath {get;set;}
		public System.String OriginalAttachmentFileName {get;set;}
		public System.Byte? AttachmentTypeID {get;set;}
		public System.String AttachmentPath {get;set;}
		public System.String AttachmentFileName {get;set;}
		public System.DateTime? CreationDateTime {get;set;}
		/// <summary>
		/// Unlike the nullable flag above, this bool defaults to false and can never be null.
		/// </summary>
		public bool IsDeletedYN { get; set; }
		public short OrderID { get; set; }
		public Guid ObjectGuid { get; set; }
		public Guid? DocumentParagraphID_Ref { get; set; }
	}
}
