using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace CaldaZa
{
    /// <summary>
    /// A document with its publishing, pricing and usage data.
    /// </summary>
    public partial class Document
    {
        /// <summary>
        /// DocumentID, Guid
        /// </summary>
        public Guid DocumentID { get; set; }

        /// <summary>
        /// DocCodeID, String
        /// </summary>
        public string DocCodeID { get; set; }

        /// <summary>
        /// DocName, String
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// UserFID, Int16
        /// </summary>
        public Int16 UserFID { get; set; }

        /// <summary>
        /// PublisherGUUserFID, Guid?
        /// </summary>
        public Guid? PublisherGUUserFID { get; set; }

        /// <summary>
        /// DocPassword, String
        /// </summary>
        public string DocPassword { get; set; }

        /// <summary>
        /// DocumentTypeFID, Int16?
        /// </summary>
        public Int16? DocumentTypeFID { get; set; }

        /// <summary>
        /// DocImagePath, String
        /// </summary>
        public string DocImagePath { get; set; }

        /// <summary>
        /// DocThumbnailFileName, String
        /// </summary>
        public string DocThumbnailFileName { get; set; }

        /// <summary>
        /// DocImageFileName, String
        /// </summary>
        public string DocImageFileName { get; set; }

        /// <summary>
        /// DocThumbnailFullPathAndName, String
        /// </summary>
        public string DocThumbnailFullPathAndName { get; set; }

        /// <summary>
        /// DocDescription, String
        /// </summary>
        public string DocDescription { get; set; }

        /// <summary>
        /// DocKeywords, String
        /// </summary>
        public string DocKeywords { get; set; }

        /// <summary>
        /// DocCategoryFID, Int?
        /// </summary>
        public int? DocCategoryFID { get; set; }

        /// <summary>
        /// DocCreatorText, String
        /// </summary>
        public string DocCreatorText { get; set; }

        /// <summary>
        /// IsLockedYN, Boolean?
        /// </summary>
        public bool? IsLockedYN { get; set; }

        /// <summary>
        /// OrderNumber, Int?
        /// </summary>
        public int? OrderNumber { get; set; }

        /// <summary>
        /// DownloadImageOpacity, Double?
        /// </summary>
        public double? DownloadImageOpacity { get; set; }

        /// <summary>
        /// PublishStatusFID, Byte?
        /// </summary>
        public byte? PublishStatusFID { get; set; }

        /// <summary>
        /// PaymentOptionFID, Byte?
        /// </summary>
        public byte? PaymentOptionFID { get; set; }

        /// <summary>
        /// DocAvailableCountryCode, String
        /// </summary>
        public string DocAvailableCountryCode { get; set; }

        /// <summary>
        /// DocAvailableRegionCode, String
        /// </summary>
        public string DocAvailableRegionCode { get; set; }

        /// <summary>
        /// DocAvailableCityCode, String
        /// </summary>
        public string DocAvailableCityCode { get; set; }

        /// <summary>
        /// DocLanguageCode, String
        /// </summary>
        public string DocLanguageCode { get; set; }

        /// <summary>
        /// CountHeaderItems, Int?
        /// </summary>
        public int? CountHeaderItems { get; set; }

        /// <summary>
        /// CountParagraphs, Int?
        /// </summary>
        public int? CountParagraphs { get; set; }

        /// <summary>
        /// CountTextLength, Int64?
        /// </summary>
        public long? CountTextLength { get; set; }

        /// <summary>
        /// CountImages, Int?
        /// </summary>
        public int? CountImages { get; set; }

        /// <summary>
        /// CountOnlineVideos, Int?
        /// </summary>
        public int? CountOnlineVideos { get; set; }

        /// <summary>
        /// CountDownloadedVideos, Int?
        /// </summary>
        public int? CountDownloadedVideos { get; set; }

        /// <summary>
        /// CountDataFields, Int?
        /// </summary>
        public int? CountDataFields { get; set; }

        /// <summary>
        /// CountWebPages, Int?
        /// </summary>
        public int? CountWebPages { get; set; }

        /// <summary>
        /// CountMapLocations, Int?
        /// </summary>
        public int? CountMapLocations { get; set; }

        /// <summary>
        /// CountAttachments, Int?
        /// </summary>
        public int? CountAttachments { get; set; }

        /// <summary>
        /// CountNofDownloads, Int?
        /// </summary>
        public int? CountNofDownloads { get; set; }

        /// <summary>
        /// CountNofUploads, Int?
        /// </summary>
        public int? CountNofUploads { get; set; }

        /// <summary>
        /// CountNofViews, Int?
        /// </summary>
        public int? CountNofViews { get; set; }

        /// <summary>
        /// CountNofEdits, Int?
        /// </summary>
        public int? CountNofEdits { get; set; }

        /// <summary>
        /// CreationDateTime, DateTime?
        /// </summary>
        public DateTime? CreationDateTime { get; set; }

        /// <summary>
        /// LastModificationDate, DateTime?
        /// </summary>
        public DateTime? LastModificationDate { get; set; }

        /// <summary>
        /// OriginalPublishingDateTime, DateTime?
        /// </summary>
        public DateTime? OriginalPublishingDateTime { get; set; }

        /// <summary>
        /// LastPublishingDateTime, DateTime?
        /// </summary>
        public DateTime? LastPublishingDateTime { get; set; }

        /// <summary>
        /// LastWithdrawalDateTime, DateTime?
        /// </summary>
        public DateTime? LastWithdrawalDateTime { get; set; }

        /// <summary>
        /// PrintedDate, DateTime?
        /// </summary>
        public DateTime? PrintedDate { get; set; }

        /// <summary>
        /// EndUserViewingRight, Byte
        /// </summary>
        public byte EndUserViewingRight { get; set; }

        /// <summary>
        /// EndUserEditingRight, Byte
        /// </summary>
        public byte EndUserEditingRight { get; set; }

        /// <summary>
        /// EndUserVideoDownloadRight, Byte
        /// </summary>
        public byte EndUserVideoDownloadRight { get; set; }

        /// <summary>
        /// EndUserMP3DownloadRight, Byte
        /// </summary>
        public byte EndUserMP3DownloadRight { get; set; }

        /// <summary>
        /// CurrencyCode, String
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// ViewPriceCurrency, Decimal?
        /// </summary>
        public decimal? ViewPriceCurrency { get; set; }

        /// <summary>
        /// EditPriceCurrency, Decimal?
        /// </summary>
        public decimal? EditPriceCurrency { get; set; }

        /// <summary>
        /// VideoDownloadPriceCurrency, Decimal?
        /// </summary>
        public decimal? VideoDownloadPriceCurrency { get; set; }

        /// <summary>
        /// MP3DownloadPriceCurrency, Decimal?
        /// </summary>
        public decimal? MP3DownloadPriceCurrency { get; set; }

        /// <summary>
        /// PaymentFreeDownloadLimit, Int?
        /// </summary>
        public int? PaymentFreeDownloadLimit { get; set; }

        /// <summary>
        /// SubscriberCanViewYN, Boolean?
        /// </summary>
        public bool? SubscriberCanViewYN { get; set; }

        /// <summary>
        /// SubscriberCanEditYN, Boolean?
        /// </summary>
        public bool? SubscriberCanEditYN { get; set; }

        /// <summary>
        /// SubscriberCanDownloadVideoYN, Boolean?
        /// </summary>
        public bool? SubscriberCanDownloadVideoYN { get; set; }

        /// <summary>
        /// SubscriberCanDownloadMP3YN, Boolean?
        /// </summary>
        public bool? SubscriberCanDownloadMP3YN { get; set; }

        /// <summary>
        /// CreatedByVersion, String
        /// </summary>
        public string CreatedByVersion { get; set; }

        /// <summary>
        /// PublisherAssignedVersionNumber, String
        /// </summary>
        public string PublisherAssignedVersionNumber { get; set; }

        /// <summary>
        /// LastExportDateTime, DateTime?
        /// </summary>
        public DateTime? LastExportDateTime { get; set; }

        /// <summary>
        /// LastExportServerFilePathName, String
        /// </summary>
        public string LastExportServerFilePathName { get; set; }

        /// <summary>
        /// OriginalSourceDocumentID, Guid?
        /// </summary>
        public Guid? OriginalSourceDocumentID { get; set; }

        /// <summary>
        /// PublisherAssignedVersionID, Int?
        /// </summary>
        public int? PublisherAssignedVersionID { get; set; }

        /// <summary>
        /// AutomaticUpdateYN, Boolean?
        /// </summary>
        public bool? AutomaticUpdateYN { get; set; }

        /// <summary>
        /// VCATImporterCanEditYN, Boolean
        /// </summary>
        public bool VCATImporterCanEditYN { get; set; }

        /// <summary>
        /// CountNofOnlineVideoViews, Int?
        /// </summary>
        public int? CountNofOnlineVideoViews { get; set; }

        /// <summary>
        /// CountNofOfflineVideoViews, Int?
        /// </summary>
        public int? CountNofOfflineVideoViews { get; set; }

        /// <summary>
        /// CountTotalOnlineVideoViewTimeInSeconds, Int64?
        /// </summary>
        public long? CountTotalOnlineVideoViewTimeInSeconds { get; set; }

        /// <summary>
        /// CountTotalOfflineVideoViewTimeInSeconds, Int64?
        /// </summary>
        public long? CountTotalOfflineVideoViewTimeInSeconds { get; set; }

        /// <summary>
        /// IsDeletedYN, Boolean
        /// </summary>
        public bool IsDeletedYN { get; set; }

        /// <summary>
        /// TextPopupWindowLeft, Int?: where the document's text popup window was last placed (screen pixels)
        /// </summary>
        public int? TextPopupWindowLeft { get; set; }

        /// <summary>
        /// TextPopupWindowTop, Int?
        /// </summary>
        public int? TextPopupWindowTop { get; set; }

        /// <summary>
        /// The document's paragraphs and images, by DocumentFID
        /// </summary>
        public virtual System.Collections.Generic.ICollection<DocumentParagraph_L01> DocumentParagraph_L01s { get; set; }
        public virtual System.Collections.Generic.ICollection<DocumentParagraph_L02> DocumentParagraph_L02s { get; set; }
        public virtual System.Collections.Generic.ICollection<DocumentParagraph_L03> DocumentParagraph_L03s { get; set; }
        public virtual System.Collections.Generic.ICollection<DocumentParagraph_L04> DocumentParagraphs { get; set; }
        public virtual System.Collections.Generic.ICollection<DocumentImage_L04> DocumentImages_L04 { get; set; }

        /// <summary>
        /// The document's category (DocCategoryFID) and tables (Table.DOC_GridID)
        /// </summary>
        public virtual Category Category { get; set; }
        public virtual System.Collections.Generic.ICollection<Table> Tables1 { get; set; }

    } // End of Document class 

} // End of namespace
