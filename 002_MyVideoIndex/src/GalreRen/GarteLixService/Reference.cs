#pragma warning disable 1591

namespace GalreRen.GarteLixService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebDocument", Namespace="http://gartelix.com/WebDocument")]
    [System.SerializableAttribute()]
    public partial class WebDocument : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid GUUserFIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid GUWebDocumentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocArchImagesFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocArchImagesPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocArchiveFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocArchivePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocAvailableCountryCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCategoryFIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocCodeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountAttachmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountDataFieldsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountDownloadedVideosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountHeaderItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountImagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountMapLocationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountNofEditsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountNofViewsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountOnlineVideosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountParagraphsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Int64> WebDocCountTextLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WebDocCountWebPagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocCreatorTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte WebDocEndUserEditingRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte WebDocEndUserMP3DownloadRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte WebDocEndUserVideoDownloadRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte WebDocEndUserViewingRightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocImageFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocImagePathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocKeywordsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocLanguageCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] WebDocThumbnailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime WebDocLastPublishingDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WebDocPaymentFreeDownloadLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WebDocProgressStatusFIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Byte[] WebDocSmallThumbnailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocThumbnailFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebDocThumbnailFullPathAndNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WebDocEditPriceCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WebDocMP3DownloadPriceCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WebDocVideoDownloadPriceCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WebDocViewPriceCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UploadImageOpacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime WebDocCreationDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime WebDocOriginalPublishingDateTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid GUWebDocumentID {
            get {
                return this.GUWebDocumentIDField;
            }
            set {
                if ((this.GUWebDocumentIDField.Equals(value) != true)) {
                    this.GUWebDocumentIDField = value;
                    this.RaisePropertyChanged("GUWebDocumentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid GUUserFID {
            get {
                return this.GUUserFIDField;
            }
            set {
                if ((this.GUUserFIDField.Equals(value) != true)) {
                    this.GUUserFIDField = value;
                    this.RaisePropertyChanged("GUUserFID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string WebDocCodeID {
            get {
                return this.WebDocCodeIDField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocCodeIDField, value) != true)) {
                    this.WebDocCodeIDField = value;
                    this.RaisePropertyChanged("WebDocCodeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string WebDocName {
            get {
                return this.WebDocNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocNameField, value) != true)) {
                    this.WebDocNameField = value;
                    this.RaisePropertyChanged("WebDocName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string WebDocDescription {
            get {
                return this.WebDocDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocDescriptionField, value) != true)) {
                    this.WebDocDescriptionField = value;
                    this.RaisePropertyChanged("WebDocDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string WebDocKeywords {
            get {
                return this.WebDocKeywordsField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocKeywordsField, value) != true)) {
                    this.WebDocKeywordsField = value;
                    this.RaisePropertyChanged("WebDocKeywords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<int> WebDocCategoryFID {
            get {
                return this.WebDocCategoryFIDField;
            }
            set {
                if ((this.WebDocCategoryFIDField.Equals(value) != true)) {
                    this.WebDocCategoryFIDField = value;
                    this.RaisePropertyChanged("WebDocCategoryFID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int WebDocProgressStatusFID {
            get {
                return this.WebDocProgressStatusFIDField;
            }
            set {
                if ((this.WebDocProgressStatusFIDField.Equals(value) != true)) {
                    this.WebDocProgressStatusFIDField = value;
                    this.RaisePropertyChanged("WebDocProgressStatusFID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string WebDocCreatorText {
            get {
                return this.WebDocCreatorTextField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocCreatorTextField, value) != true)) {
                    this.WebDocCreatorTextField = value;
                    this.RaisePropertyChanged("WebDocCreatorText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public byte[] WebDocThumbnail {
            get {
                return this.WebDocThumbnailField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocThumbnailField, value) != true)) {
                    this.WebDocThumbnailField = value;
                    this.RaisePropertyChanged("WebDocThumbnail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public byte[] WebDocSmallThumbnail {
            get {
                return this.WebDocSmallThumbnailField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocSmallThumbnailField, value) != true)) {
                    this.WebDocSmallThumbnailField = value;
                    this.RaisePropertyChanged("WebDocSmallThumbnail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string WebDocImagePath {
            get {
                return this.WebDocImagePathField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocImagePathField, value) != true)) {
                    this.WebDocImagePathField = value;
                    this.RaisePropertyChanged("WebDocImagePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string WebDocThumbnailFileName {
            get {
                return this.WebDocThumbnailFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocThumbnailFileNameField, value) != true)) {
                    this.WebDocThumbnailFileNameField = value;
                    this.RaisePropertyChanged("WebDocThumbnailFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string WebDocImageFileName {
            get {
                return this.WebDocImageFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocImageFileNameField, value) != true)) {
                    this.WebDocImageFileNameField = value;
                    this.RaisePropertyChanged("WebDocImageFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string WebDocThumbnailFullPathAndName {
            get {
                return this.WebDocThumbnailFullPathAndNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocThumbnailFullPathAndNameField, value) != true)) {
                    this.WebDocThumbnailFullPathAndNameField = value;
                    this.RaisePropertyChanged("WebDocThumbnailFullPathAndName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string WebDocArchivePath {
            get {
                return this.WebDocArchivePathField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocArchivePathField, value) != true)) {
                    this.WebDocArchivePathField = value;
                    this.RaisePropertyChanged("WebDocArchivePath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string WebDocArchiveFileName {
            get {
                return this.WebDocArchiveFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocArchiveFileNameField, value) != true)) {
                    this.WebDocArchiveFileNameField = value;
                    this.RaisePropertyChanged("WebDocArchiveFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string WebDocArchImagesPath {
            get {
                return this.WebDocArchImagesPathField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocArchImagesPathField, value) != true)) {
                    this.WebDocArchImagesPathField = value;
                    this.RaisePropertyChanged("WebDocArchImagesPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string WebDocArchImagesFileName {
            get {
                return this.WebDocArchImagesFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocArchImagesFileNameField, value) != true)) {
                    this.WebDocArchImagesFileNameField = value;
                    this.RaisePropertyChanged("WebDocArchImagesFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string WebDocAvailableCountryCode {
            get {
                return this.WebDocAvailableCountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocAvailableCountryCodeField, value) != true)) {
                    this.WebDocAvailableCountryCodeField = value;
                    this.RaisePropertyChanged("WebDocAvailableCountryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string WebDocLanguageCode {
            get {
                return this.WebDocLanguageCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.WebDocLanguageCodeField, value) != true)) {
                    this.WebDocLanguageCodeField = value;
                    this.RaisePropertyChanged("WebDocLanguageCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<int> WebDocCountHeaderItems {
            get {
                return this.WebDocCountHeaderItemsField;
            }
            set {
                if ((this.WebDocCountHeaderItemsField.Equals(value) != true)) {
                    this.WebDocCountHeaderItemsField = value;
                    this.RaisePropertyChanged("WebDocCountHeaderItems");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.Nullable<int> WebDocCountParagraphs {
            get {
                return this.WebDocCountParagraphsField;
            }
            set {
                if ((this.WebDocCountParagraphsField.Equals(value) != true)) {
                    this.WebDocCountParagraphsField = value;
                    this.RaisePropertyChanged("WebDocCountParagraphs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<long> WebDocCountTextLength {
            get {
                return this.WebDocCountTextLengthField;
            }
            set {
                if ((this.WebDocCountTextLengthField.Equals(value) != true)) {
                    this.WebDocCountTextLengthField = value;
                    this.RaisePropertyChanged("WebDocCountTextLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.Nullable<int> WebDocCountImages {
            get {
                return this.WebDocCountImagesField;
            }
            set {
                if ((this.WebDocCountImagesField.Equals(value) != true)) {
                    this.WebDocCountImagesField = value;
                    this.RaisePropertyChanged("WebDocCountImages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public System.Nullable<int> WebDocCountOnlineVideos {
            get {
                return this.WebDocCountOnlineVideosField;
            }
            set {
                if ((this.WebDocCountOnlineVideosField.Equals(value) != true)) {
                    this.WebDocCountOnlineVideosField = value;
                    this.RaisePropertyChanged("WebDocCountOnlineVideos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public System.Nullable<int> WebDocCountDownloadedVideos {
            get {
                return this.WebDocCountDownloadedVideosField;
            }
            set {
                if ((this.WebDocCountDownloadedVideosField.Equals(value) != true)) {
                    this.WebDocCountDownloadedVideosField = value;
                    this.RaisePropertyChanged("WebDocCountDownloadedVideos");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<int> WebDocCountDataFields {
            get {
                return this.WebDocCountDataFieldsField;
            }
            set {
                if ((this.WebDocCountDataFieldsField.Equals(value) != true)) {
                    this.WebDocCountDataFieldsField = value;
                    this.RaisePropertyChanged("WebDocCountDataFields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.Nullable<int> WebDocCountWebPages {
            get {
                return this.WebDocCountWebPagesField;
            }
            set {
                if ((this.WebDocCountWebPagesField.Equals(value) != true)) {
                    this.WebDocCountWebPagesField = value;
                    this.RaisePropertyChanged("WebDocCountWebPages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.Nullable<int> WebDocCountMapLocations {
            get {
                return this.WebDocCountMapLocationsField;
            }
            set {
                if ((this.WebDocCountMapLocationsField.Equals(value) != true)) {
                    this.WebDocCountMapLocationsField = value;
                    this.RaisePropertyChanged("WebDocCountMapLocations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Nullable<int> WebDocCountAttachments {
            get {
                return this.WebDocCountAttachmentsField;
            }
            set {
                if ((this.WebDocCountAttachmentsField.Equals(value) != true)) {
                    this.WebDocCountAttachmentsField = value;
                    this.RaisePropertyChanged("WebDocCountAttachments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.Nullable<int> WebDocCountNofViews {
            get {
                return this.WebDocCountNofViewsField;
            }
            set {
                if ((this.WebDocCountNofViewsField.Equals(value) != true)) {
                    this.WebDocCountNofViewsField = value;
                    this.RaisePropertyChanged("WebDocCountNofViews");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<int> WebDocCountNofEdits {
            get {
                return this.WebDocCountNofEditsField;
            }
            set {
                if ((this.WebDocCountNofEditsField.Equals(value) != true)) {
                    this.WebDocCountNofEditsField = value;
                    this.RaisePropertyChanged("WebDocCountNofEdits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public byte WebDocEndUserViewingRight {
            get {
                return this.WebDocEndUserViewingRightField;
            }
            set {
                if ((this.WebDocEndUserViewingRightField.Equals(value) != true)) {
                    this.WebDocEndUserViewingRightField = value;
                    this.RaisePropertyChanged("WebDocEndUserViewingRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public byte WebDocEndUserEditingRight {
            get {
                return this.WebDocEndUserEditingRightField;
            }
            set {
                if ((this.WebDocEndUserEditingRightField.Equals(value) != true)) {
                    this.WebDocEndUserEditingRightField = value;
                    this.RaisePropertyChanged("WebDocEndUserEditingRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public byte WebDocEndUserVideoDownloadRight {
            get {
                return this.WebDocEndUserVideoDownloadRightField;
            }
            set {
                if ((this.WebDocEndUserVideoDownloadRightField.Equals(value) != true)) {
                    this.WebDocEndUserVideoDownloadRightField = value;
                    this.RaisePropertyChanged("WebDocEndUserVideoDownloadRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public byte WebDocEndUserMP3DownloadRight {
            get {
                return this.WebDocEndUserMP3DownloadRightField;
            }
            set {
                if ((this.WebDocEndUserMP3DownloadRightField.Equals(value) != true)) {
                    this.WebDocEndUserMP3DownloadRightField = value;
                    this.RaisePropertyChanged("WebDocEndUserMP3DownloadRight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public decimal WebDocViewPriceCurrency {
            get {
                return this.WebDocViewPriceCurrencyField;
            }
            set {
                if ((this.WebDocViewPriceCurrencyField.Equals(value) != true)) {
                    this.WebDocViewPriceCurrencyField = value;
                    this.RaisePropertyChanged("WebDocViewPriceCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public decimal WebDocEditPriceCurrency {
            get {
                return this.WebDocEditPriceCurrencyField;
            }
            set {
                if ((this.WebDocEditPriceCurrencyField.Equals(value) != true)) {
                    this.WebDocEditPriceCurrencyField = value;
                    this.RaisePropertyChanged("WebDocEditPriceCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public decimal WebDocVideoDownloadPriceCurrency {
            get {
                return this.WebDocVideoDownloadPriceCurrencyField;
            }
            set {
                if ((this.WebDocVideoDownloadPriceCurrencyField.Equals(value) != true)) {
                    this.WebDocVideoDownloadPriceCurrencyField = value;
                    this.RaisePropertyChanged("WebDocVideoDownloadPriceCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public decimal WebDocMP3DownloadPriceCurrency {
            get {
                return this.WebDocMP3DownloadPriceCurrencyField;
            }
            set {
                if ((this.WebDocMP3DownloadPriceCurrencyField.Equals(value) != true)) {
                    this.WebDocMP3DownloadPriceCurrencyField = value;
                    this.RaisePropertyChanged("WebDocMP3DownloadPriceCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public int WebDocPaymentFreeDownloadLimit {
            get {
                return this.WebDocPaymentFreeDownloadLimitField;
            }
            set {
                if ((this.WebDocPaymentFreeDownloadLimitField.Equals(value) != true)) {
                    this.WebDocPaymentFreeDownloadLimitField = value;
                    this.RaisePropertyChanged("WebDocPaymentFreeDownloadLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public System.DateTime WebDocCreationDateTime {
            get {
                return this.WebDocCreationDateTimeField;
            }
            set {
                if ((this.WebDocCreationDateTimeField.Equals(value) != true)) {
                    this.WebDocCreationDateTimeField = value;
                    this.RaisePropertyChanged("WebDocCreationDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public System.DateTime WebDocOriginalPublishingDateTime {
            get {
                return this.WebDocOriginalPublishingDateTimeField;
            }
            set {
                if ((this.WebDocOriginalPublishingDateTimeField.Equals(value) != true)) {
                    this.WebDocOriginalPublishingDateTimeField = value;
                    this.RaisePropertyChanged("WebDocOriginalPublishingDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public System.DateTime WebDocLastPublishingDateTime {
            get {
                return this.WebDocLastPublishingDateTimeField;
            }
            set {
                if ((this.WebDocLastPublishingDateTimeField.Equals(value) != true)) {
                    this.WebDocLastPublishingDateTimeField = value;
                    this.RaisePropertyChanged("WebDocLastPublishingDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public int UploadImageOpacity {
            get {
                return this.UploadImageOpacityField;
            }
            set {
                if ((this.UploadImageOpacityField.Equals(value) != true)) {
                    this.UploadImageOpacityField = value;
                    this.RaisePropertyChanged("UploadImageOpacity");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
