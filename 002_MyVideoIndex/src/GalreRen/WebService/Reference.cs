namespace GalreRen.GarteLixService {
    using YouTubeIndexClientService.YouTubeIndexService;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GarteLixServiceClient : System.ServiceModel.ClientBase<IGarteLixService>, IGarteLixService {
        
        public GarteLixServiceClient() {
        }

        public GarteLixServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public GarteLixServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public GarteLixServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public GarteLixServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public WebDocument GetWebDocument(string enGUUserID) {
            return base.Channel.GetWebDocument(enGUUserID);
        }

        public System.Threading.Tasks.Task<WebDocument> GetWebDocumentAsync(string enGUUserID) {
            return base.Channel.GetWebDocumentAsync(enGUUserID);
        }

        public bool CheckWebDocumentExists(System.Guid GUUserID) {
            return base.Channel.CheckWebDocumentExists(GUUserID);
        }

        public System.Threading.Tasks.Task<bool> CheckWebDocumentExistsAsync(System.Guid GUUserID) {
            return base.Channel.CheckWebDocumentExistsAsync(GUUserID);
        }

        public WebDocument[] GetWebDocuments(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetWebDocuments(category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public System.Threading.Tasks.Task<WebDocument[]> GetWebDocumentsAsync(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetWebDocumentsAsync(category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public int GetMatchingWebDocuments(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetMatchingWebDocuments(category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public System.Threading.Tasks.Task<int> GetMatchingWebDocumentsAsync(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetMatchingWebDocumentsAsync(category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public WebDocument[] GetWebDocumentsPublishedByMe(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetWebDocumentsPublishedByMe(enGUUserID, category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public System.Threading.Tasks.Task<WebDocument[]> GetWebDocumentsPublishedByMeAsync(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetWebDocumentsPublishedByMeAsync(enGUUserID, category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public int GetMatchingWebDocumentsPublishedByMe(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetMatchingWebDocumentsPublishedByMe(enGUUserID, category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public System.Threading.Tasks.Task<int> GetMatchingWebDocumentsPublishedByMeAsync(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext) {
            return base.Channel.GetMatchingWebDocumentsPublishedByMeAsync(enGUUserID, category, searchString, searchContentTooYN, creationDateTime_LowerDate, creationDateTime_UpperDate, lastPublishingDateTime_LowerDate, lastPublishingDateTime_UpperDate, offset, fetchNext);
        }

        public int SaveOrUpdateWebDocument(WebDocument webDocument, byte[] image_file_byte_array) {
            return base.Channel.SaveOrUpdateWebDocument(webDocument, image_file_byte_array);
        }

        public System.Threading.Tasks.Task<int> SaveOrUpdateWebDocumentAsync(WebDocument webDocument, byte[] image_file_byte_array) {
            return base.Channel.SaveOrUpdateWebDocumentAsync(webDocument, image_file_byte_array);
        }

        public File Download_WebDocArchive(WebDocument webDocument) {
            return base.Channel.Download_WebDocArchive(webDocument);
        }

        public System.Threading.Tasks.Task< File> Download_WebDocArchiveAsync(WebDocument webDocument) {
            return base.Channel.Download_WebDocArchiveAsync(webDocument);
        }

        public File Download_WebDocPicsArchive(WebDocument webDocument) {
            return base.Channel.Download_WebDocPicsArchive(webDocument);
        }

        public System.Threading.Tasks.Task< File> Download_WebDocPicsArchiveAsync(WebDocument webDocument) {
            return base.Channel.Download_WebDocPicsArchiveAsync(webDocument);
        }

        public bool Upload_WebDocArchive(WebDocument webDocument, byte[] byte_array, string fileNameOnServer) {
            return base.Channel.Upload_WebDocArchive(webDocument, byte_array, fileNameOnServer);
        }

        public System.Threading.Tasks.Task<bool> Upload_WebDocArchiveAsync(WebDocument webDocument, byte[] byte_array, string fileNameOnServer) {
            return base.Channel.Upload_WebDocArchiveAsync(webDocument, byte_array, fileNameOnServer);
        }

        public short ValidateClientCode(string encryptedGUUserID, string encryptedGeneratedClientCode) {
            return base.Channel.ValidateClientCode(encryptedGUUserID, encryptedGeneratedClientCode);
        }

        public System.Threading.Tasks.Task<short> ValidateClientCodeAsync(string encryptedGUUserID, string encryptedGeneratedClientCode) {
            return base.Channel.ValidateClientCodeAsync(encryptedGUUserID, encryptedGeneratedClientCode);
        }

        public bool IsUserActive(string encryptedGUUserID) {
            return base.Channel.IsUserActive(encryptedGUUserID);
        }

        public System.Threading.Tasks.Task<bool> IsUserActiveAsync(string encryptedGUUserID) {
            return base.Channel.IsUserActiveAsync(encryptedGUUserID);
        }

        public string GetUserToken(string encryptedGUUserID) {
            return base.Channel.GetUserToken(encryptedGUUserID);
        }

        public System.Threading.Tasks.Task<string> GetUserTokenAsync(string encryptedGUUserID) {
            return base.Channel.GetUserTokenAsync(encryptedGUUserID);
        }

        public bool VerifyPurchase(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyPurchase(p1, p2, p3, p4);
        }

        public System.Threading.Tasks.Task<bool> VerifyPurchaseAsync(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyPurchaseAsync(p1, p2, p3, p4);
        }

        public bool VerifyDownload(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyDownload(p1, p2, p3, p4);
        }

        public System.Threading.Tasks.Task<bool> VerifyDownloadAsync(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyDownloadAsync(p1, p2, p3, p4);
        }

        public bool VerifyEditRight(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyEditRight(p1, p2, p3, p4);
        }

        public System.Threading.Tasks.Task<bool> VerifyEditRightAsync(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyEditRightAsync(p1, p2, p3, p4);
        }

        public bool VerifyViewRight(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyViewRight(p1, p2, p3, p4);
        }

        public System.Threading.Tasks.Task<bool> VerifyViewRightAsync(string p1, string p2, string p3, string p4) {
            return base.Channel.VerifyViewRightAsync(p1, p2, p3, p4);
        }

        public bool CheckPublishingRight(string p1, string p2, string p3, string p4) {
            return base.Channel.CheckPublishingRight(p1, p2, p3, p4);
        }

        public System.Threading.Tasks.Task<bool> CheckPublishingRightAsync(string p1, string p2, string p3, string p4) {
            return base.Channel.CheckPublishingRightAsync(p1, p2, p3, p4);
        }

        public bool CheckDonationRight(string p1, string p2, string p3, string p4) {
            return base.Channel.CheckDonationRight(p1, p2, p3, p4);
        }

        public System.Threading.Tasks.Task<bool> CheckDonationRightAsync(string p1, string p2, string p3, string p4) {
            return base.Channel.CheckDonationRightAsync(p1, p2, p3, p4);
        }

        public bool IsEmailRegistered(string p1) {
            return base.Channel.IsEmailRegistered(p1);
        }

        public System.Threading.Tasks.Task<bool> IsEmailRegisteredAsync(string p1) {
            return base.Channel.IsEmailRegisteredAsync(p1);
        }

        public string GetCustomerToken(string p1, string p2) {
            return base.Channel.GetCustomerToken(p1, p2);
        }

        public System.Threading.Tasks.Task<string> GetCustomerTokenAsync(string p1, string p2) {
            return base.Channel.GetCustomerTokenAsync(p1, p2);
        }

        public int PurchaseUsageRights(System.Guid documentID, System.Guid guuserID, bool buyEndUserViewingRight, bool buyEndUserEditingRight, bool buyEndUserVideoDownloadRight, bool buyEndUserMP3DownloadRight, decimal ViewPriceCurrency, decimal EditPriceCurrency, decimal VideoDownloadPriceCurrency, decimal MP3DownloadPriceCurrency) {
            return base.Channel.PurchaseUsageRights(documentID, guuserID, buyEndUserViewingRight, buyEndUserEditingRight, buyEndUserVideoDownloadRight, buyEndUserMP3DownloadRight, ViewPriceCurrency, EditPriceCurrency, VideoDownloadPriceCurrency, MP3DownloadPriceCurrency);
        }

        public System.Threading.Tasks.Task<int> PurchaseUsageRightsAsync(System.Guid documentID, System.Guid guuserID, bool buyEndUserViewingRight, bool buyEndUserEditingRight, bool buyEndUserVideoDownloadRight, bool buyEndUserMP3DownloadRight, decimal ViewPriceCurrency, decimal EditPriceCurrency, decimal VideoDownloadPriceCurrency, decimal MP3DownloadPriceCurrency) {
            return base.Channel.PurchaseUsageRightsAsync(documentID, guuserID, buyEndUserViewingRight, buyEndUserEditingRight, buyEndUserVideoDownloadRight, buyEndUserMP3DownloadRight, ViewPriceCurrency, EditPriceCurrency, VideoDownloadPriceCurrency, MP3DownloadPriceCurrency);
        }

        public decimal GetCurrentCreditBalance(System.Guid guuserID) {
            return base.Channel.GetCurrentCreditBalance(guuserID);
        }

        public System.Threading.Tasks.Task<decimal> GetCurrentCreditBalanceAsync(System.Guid guuserID) {
            return base.Channel.GetCurrentCreditBalanceAsync(guuserID);
        }

        public bool ChangePublishingStatus(System.Guid documentID, int newPublishingStatus) {
            return base.Channel.ChangePublishingStatus(documentID, newPublishingStatus);
        }

        public System.Threading.Tasks.Task<bool> ChangePublishingStatusAsync(System.Guid documentID, int newPublishingStatus) {
            return base.Channel.ChangePublishingStatusAsync(documentID, newPublishingStatus);
        }

        public int GetCurrentPublishingStatus(System.Guid documentID) {
            return base.Channel.GetCurrentPublishingStatus(documentID);
        }

        public System.Threading.Tasks.Task<int> GetCurrentPublishingStatusAsync(System.Guid documentID) {
            return base.Channel.GetCurrentPublishingStatusAsync(documentID);
        }

        public int Donate(System.Guid documentID, System.Guid guuserID, decimal donationAmount) {
            return base.Channel.Donate(documentID, guuserID, donationAmount);
        }

        public System.Threading.Tasks.Task<int> DonateAsync(System.Guid documentID, System.Guid guuserID, decimal donationAmount) {
            return base.Channel.DonateAsync(documentID, guuserID, donationAmount);
        }

        public string GetServerTime() {
            return base.Channel.GetServerTime();
        }

        public System.Threading.Tasks.Task<string> GetServerTimeAsync() {
            return base.Channel.GetServerTimeAsync();
        }

        public long AttachCustomer(string p1, OCCustomer p2) {
            return base.Channel.AttachCustomer(p1, p2);
        }

        public System.Threading.Tasks.Task<long> AttachCustomerAsync(string p1, OCCustomer p2) {
            return base.Channel.AttachCustomerAsync(p1, p2);
        }

        public string GetCustomerKey(string p1) {
            return base.Channel.GetCustomerKey(p1);
        }

        public System.Threading.Tasks.Task<string> GetCustomerKeyAsync(string p1) {
            return base.Channel.GetCustomerKeyAsync(p1);
        }

        public string GetSessionToken(string p1) {
            return base.Channel.GetSessionToken(p1);
        }

        public System.Threading.Tasks.Task<string> GetSessionTokenAsync(string p1) {
            return base.Channel.GetSessionTokenAsync(p1);
        }

        public string GetLicenseInfo(string p1) {
            return base.Channel.GetLicenseInfo(p1);
        }

        public System.Threading.Tasks.Task<string> GetLicenseInfoAsync(string p1) {
            return base.Channel.GetLicenseInfoAsync(p1);
        }

        public bool IsLicenseValid(string p1) {
            return base.Channel.IsLicenseValid(p1);
        }

        public System.Threading.Tasks.Task<bool> IsLicenseValidAsync(string p1) {
            return base.Channel.IsLicenseValidAsync(p1);
        }

        public long LookupCustomerID(System.Guid guuserID) {
            return base.Channel.LookupCustomerID(guuserID);
        }

        public System.Threading.Tasks.Task<long> LookupCustomerIDAsync(System.Guid guuserID) {
            return base.Channel.LookupCustomerIDAsync(guuserID);
        }

        public string GetServerVersion() {
            return base.Channel.GetServerVersion();
        }

        public System.Threading.Tasks.Task<string> GetServerVersionAsync() {
            return base.Channel.GetServerVersionAsync();
        }

        public string GetServiceStatus() {
            return base.Channel.GetServiceStatus();
        }

        public System.Threading.Tasks.Task<string> GetServiceStatusAsync() {
            return base.Channel.GetServiceStatusAsync();
        }

        public long RegisterCustomer(OCCustomer ocCustomer) {
            return base.Channel.RegisterCustomer(ocCustomer);
        }

        public System.Threading.Tasks.Task<long> RegisterCustomerAsync(OCCustomer ocCustomer) {
            return base.Channel.RegisterCustomerAsync(ocCustomer);
        }

        public bool UploadStatisticalData(System.Guid guuserID, StatisticalData statisticalData) {
            return base.Channel.UploadStatisticalData(guuserID, statisticalData);
        }

        public System.Threading.Tasks.Task<bool> UploadStatisticalDataAsync(System.Guid guuserID, StatisticalData statisticalData) {
            return base.Channel.UploadStatisticalDataAsync(guuserID, statisticalData);
        }
    }
}
