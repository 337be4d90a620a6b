namespace GalreRen.GarteLixService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GarteLixService.IGarteLixService")]
    public interface IGarteLixService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetWebDocument", ReplyAction="http://tempuri.org/IGarteLixService/GetWebDocumentResponse")]
        WebDocument GetWebDocument(string enGUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetWebDocument", ReplyAction="http://tempuri.org/IGarteLixService/GetWebDocumentResponse")]
        System.Threading.Tasks.Task<WebDocument> GetWebDocumentAsync(string enGUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/CheckWebDocumentExists", ReplyAction="http://tempuri.org/IGarteLixService/CheckWebDocumentExistsResponse")]
        bool CheckWebDocumentExists(System.Guid GUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/CheckWebDocumentExists", ReplyAction="http://tempuri.org/IGarteLixService/CheckWebDocumentExistsResponse")]
        System.Threading.Tasks.Task<bool> CheckWebDocumentExistsAsync(System.Guid GUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetWebDocuments", ReplyAction="http://tempuri.org/IGarteLixService/GetWebDocumentsResponse")]
        WebDocument[] GetWebDocuments(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetWebDocuments", ReplyAction="http://tempuri.org/IGarteLixService/GetWebDocumentsResponse")]
        System.Threading.Tasks.Task<WebDocument[]> GetWebDocumentsAsync(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetMatchingWebDocuments", ReplyAction="http://tempuri.org/IGarteLixService/GetMatchingWebDocumentsResponse")]
        int GetMatchingWebDocuments(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetMatchingWebDocuments", ReplyAction="http://tempuri.org/IGarteLixService/GetMatchingWebDocumentsResponse")]
        System.Threading.Tasks.Task<int> GetMatchingWebDocumentsAsync(System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetWebDocumentsPublishedByMe", ReplyAction="http://tempuri.org/IGarteLixService/GetWebDocumentsPublishedByMeResponse")]
        WebDocument[] GetWebDocumentsPublishedByMe(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetWebDocumentsPublishedByMe", ReplyAction="http://tempuri.org/IGarteLixService/GetWebDocumentsPublishedByMeResponse")]
        System.Threading.Tasks.Task<WebDocument[]> GetWebDocumentsPublishedByMeAsync(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetMatchingWebDocumentsPublishedByMe", ReplyAction="http://tempuri.org/IGarteLixService/GetMatchingWebDocumentsPublishedByMeResponse")]
        int GetMatchingWebDocumentsPublishedByMe(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetMatchingWebDocumentsPublishedByMe", ReplyAction="http://tempuri.org/IGarteLixService/GetMatchingWebDocumentsPublishedByMeResponse")]
        System.Threading.Tasks.Task<int> GetMatchingWebDocumentsPublishedByMeAsync(string enGUUserID, System.Nullable<int> category, string searchString, bool searchContentTooYN, System.Nullable<System.DateTime> creationDateTime_LowerDate, System.Nullable<System.DateTime> creationDateTime_UpperDate, System.Nullable<System.DateTime> lastPublishingDateTime_LowerDate, System.Nullable<System.DateTime> lastPublishingDateTime_UpperDate, int offset, int fetchNext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/SaveOrUpdateWebDocument", ReplyAction="http://tempuri.org/IGarteLixService/SaveOrUpdateWebDocumentResponse")]
        int SaveOrUpdateWebDocument(WebDocument webDocument, byte[] image_file_byte_array);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/SaveOrUpdateWebDocument", ReplyAction="http://tempuri.org/IGarteLixService/SaveOrUpdateWebDocumentResponse")]
        System.Threading.Tasks.Task<int> SaveOrUpdateWebDocumentAsync(WebDocument webDocument, byte[] image_file_byte_array);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Download_WebDocArchive", ReplyAction="http://tempuri.org/IGarteLixService/Download_WebDocArchiveResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(GalreRen.GarteLixService.Download_WebDocArchiveFault), Action="http://tempuri.org/IGarteLixService/Download_WebDocArchiveDownload_WebDocArchiv" +
            "eFaultFault", Name="Download_WebDocArchiveFault", Namespace="http://schemas.datacontract.org/2004/07/GarteLixService")]
        File Download_WebDocArchive(WebDocument webDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Download_WebDocArchive", ReplyAction="http://tempuri.org/IGarteLixService/Download_WebDocArchiveResponse")]
        System.Threading.Tasks.Task<File> Download_WebDocArchiveAsync(WebDocument webDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Download_WebDocPicsArchive", ReplyAction="http://tempuri.org/IGarteLixService/Download_WebDocPicsArchiveResponse")]
        File Download_WebDocPicsArchive(WebDocument webDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Download_WebDocPicsArchive", ReplyAction="http://tempuri.org/IGarteLixService/Download_WebDocPicsArchiveResponse")]
        System.Threading.Tasks.Task<File> Download_WebDocPicsArchiveAsync(WebDocument webDocument);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Upload_WebDocArchive", ReplyAction="http://tempuri.org/IGarteLixService/Upload_WebDocArchiveResponse")]
        bool Upload_WebDocArchive(WebDocument webDocument, byte[] byte_array, string fileNameOnServer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Upload_WebDocArchive", ReplyAction="http://tempuri.org/IGarteLixService/Upload_WebDocArchiveResponse")]
        System.Threading.Tasks.Task<bool> Upload_WebDocArchiveAsync(WebDocument webDocument, byte[] byte_array, string fileNameOnServer);
        
        [System.ServiceModel.OperationContractAttribute(Name="W5702DFC9FAF64CE48277A829A63ECC49", Action="http://tempuri.org/IGarteLixService/W5702DFC9FAF64CE48277A829A63ECC49", ReplyAction="http://tempuri.org/IGarteLixService/W5702DFC9FAF64CE48277A829A63ECC49Response")]
        short ValidateClientCode(string encryptedGUUserID, string encryptedGeneratedClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Name="W5702DFC9FAF64CE48277A829A63ECC49", Action="http://tempuri.org/IGarteLixService/W5702DFC9FAF64CE48277A829A63ECC49", ReplyAction="http://tempuri.org/IGarteLixService/W5702DFC9FAF64CE48277A829A63ECC49Response")]
        System.Threading.Tasks.Task<short> ValidateClientCodeAsync(string encryptedGUUserID, string encryptedGeneratedClientCode);
        
        [System.ServiceModel.OperationContractAttribute(Name="W20862B67C265448593E17D34CFF40B4C", Action="http://tempuri.org/IGarteLixService/W20862B67C265448593E17D34CFF40B4C", ReplyAction="http://tempuri.org/IGarteLixService/W20862B67C265448593E17D34CFF40B4CResponse")]
        bool IsUserActive(string encryptedGUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Name="W20862B67C265448593E17D34CFF40B4C", Action="http://tempuri.org/IGarteLixService/W20862B67C265448593E17D34CFF40B4C", ReplyAction="http://tempuri.org/IGarteLixService/W20862B67C265448593E17D34CFF40B4CResponse")]
        System.Threading.Tasks.Task<bool> IsUserActiveAsync(string encryptedGUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Name="WCC8EA4E405AC4DDE98247ACD31A19FFF", Action="http://tempuri.org/IGarteLixService/WCC8EA4E405AC4DDE98247ACD31A19FFF", ReplyAction="http://tempuri.org/IGarteLixService/WCC8EA4E405AC4DDE98247ACD31A19FFFResponse")]
        string GetUserToken(string encryptedGUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Name="WCC8EA4E405AC4DDE98247ACD31A19FFF", Action="http://tempuri.org/IGarteLixService/WCC8EA4E405AC4DDE98247ACD31A19FFF", ReplyAction="http://tempuri.org/IGarteLixService/WCC8EA4E405AC4DDE98247ACD31A19FFFResponse")]
        System.Threading.Tasks.Task<string> GetUserTokenAsync(string encryptedGUUserID);
        
        [System.ServiceModel.OperationContractAttribute(Name="W876287F5B1BB4C269D4B3DF0C4CCDE03", Action="http://tempuri.org/IGarteLixService/W876287F5B1BB4C269D4B3DF0C4CCDE03", ReplyAction="http://tempuri.org/IGarteLixService/W876287F5B1BB4C269D4B3DF0C4CCDE03Response")]
        bool VerifyPurchase(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W876287F5B1BB4C269D4B3DF0C4CCDE03", Action="http://tempuri.org/IGarteLixService/W876287F5B1BB4C269D4B3DF0C4CCDE03", ReplyAction="http://tempuri.org/IGarteLixService/W876287F5B1BB4C269D4B3DF0C4CCDE03Response")]
        System.Threading.Tasks.Task<bool> VerifyPurchaseAsync(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W6E79AF94A58F4C839B6A8AADFC86CFE0", Action="http://tempuri.org/IGarteLixService/W6E79AF94A58F4C839B6A8AADFC86CFE0", ReplyAction="http://tempuri.org/IGarteLixService/W6E79AF94A58F4C839B6A8AADFC86CFE0Response")]
        bool VerifyDownload(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W6E79AF94A58F4C839B6A8AADFC86CFE0", Action="http://tempuri.org/IGarteLixService/W6E79AF94A58F4C839B6A8AADFC86CFE0", ReplyAction="http://tempuri.org/IGarteLixService/W6E79AF94A58F4C839B6A8AADFC86CFE0Response")]
        System.Threading.Tasks.Task<bool> VerifyDownloadAsync(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W9553B9C884A643C0B624DFCF4BA7487C", Action="http://tempuri.org/IGarteLixService/W9553B9C884A643C0B624DFCF4BA7487C", ReplyAction="http://tempuri.org/IGarteLixService/W9553B9C884A643C0B624DFCF4BA7487CResponse")]
        bool VerifyEditRight(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W9553B9C884A643C0B624DFCF4BA7487C", Action="http://tempuri.org/IGarteLixService/W9553B9C884A643C0B624DFCF4BA7487C", ReplyAction="http://tempuri.org/IGarteLixService/W9553B9C884A643C0B624DFCF4BA7487CResponse")]
        System.Threading.Tasks.Task<bool> VerifyEditRightAsync(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="WC8E6CF5658844E31BA2B7D9A3F0D1C12", Action="http://tempuri.org/IGarteLixService/WC8E6CF5658844E31BA2B7D9A3F0D1C12", ReplyAction="http://tempuri.org/IGarteLixService/WC8E6CF5658844E31BA2B7D9A3F0D1C12Response")]
        bool VerifyViewRight(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="WC8E6CF5658844E31BA2B7D9A3F0D1C12", Action="http://tempuri.org/IGarteLixService/WC8E6CF5658844E31BA2B7D9A3F0D1C12", ReplyAction="http://tempuri.org/IGarteLixService/WC8E6CF5658844E31BA2B7D9A3F0D1C12Response")]
        System.Threading.Tasks.Task<bool> VerifyViewRightAsync(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W1929461D11B54A66876207A337543FB6", Action="http://tempuri.org/IGarteLixService/W1929461D11B54A66876207A337543FB6", ReplyAction="http://tempuri.org/IGarteLixService/W1929461D11B54A66876207A337543FB6Response")]
        bool CheckPublishingRight(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W1929461D11B54A66876207A337543FB6", Action="http://tempuri.org/IGarteLixService/W1929461D11B54A66876207A337543FB6", ReplyAction="http://tempuri.org/IGarteLixService/W1929461D11B54A66876207A337543FB6Response")]
        System.Threading.Tasks.Task<bool> CheckPublishingRightAsync(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W28FDC64AF6BB444D8F858A97F89FC13E", Action="http://tempuri.org/IGarteLixService/W28FDC64AF6BB444D8F858A97F89FC13E", ReplyAction="http://tempuri.org/IGarteLixService/W28FDC64AF6BB444D8F858A97F89FC13EResponse")]
        bool CheckDonationRight(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="W28FDC64AF6BB444D8F858A97F89FC13E", Action="http://tempuri.org/IGarteLixService/W28FDC64AF6BB444D8F858A97F89FC13E", ReplyAction="http://tempuri.org/IGarteLixService/W28FDC64AF6BB444D8F858A97F89FC13EResponse")]
        System.Threading.Tasks.Task<bool> CheckDonationRightAsync(string p1, string p2, string p3, string p4);
        
        [System.ServiceModel.OperationContractAttribute(Name="WCC99AF1AFD3C495BA607AA2F2868DAEE", Action="http://tempuri.org/IGarteLixService/WCC99AF1AFD3C495BA607AA2F2868DAEE", ReplyAction="http://tempuri.org/IGarteLixService/WCC99AF1AFD3C495BA607AA2F2868DAEEResponse")]
        bool IsEmailRegistered(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="WCC99AF1AFD3C495BA607AA2F2868DAEE", Action="http://tempuri.org/IGarteLixService/WCC99AF1AFD3C495BA607AA2F2868DAEE", ReplyAction="http://tempuri.org/IGarteLixService/WCC99AF1AFD3C495BA607AA2F2868DAEEResponse")]
        System.Threading.Tasks.Task<bool> IsEmailRegisteredAsync(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W47ECE6351DE74677BCB90B155B4AFE2B", Action="http://tempuri.org/IGarteLixService/W47ECE6351DE74677BCB90B155B4AFE2B", ReplyAction="http://tempuri.org/IGarteLixService/W47ECE6351DE74677BCB90B155B4AFE2BResponse")]
        string GetCustomerToken(string p1, string p2);
        
        [System.ServiceModel.OperationContractAttribute(Name="W47ECE6351DE74677BCB90B155B4AFE2B", Action="http://tempuri.org/IGarteLixService/W47ECE6351DE74677BCB90B155B4AFE2B", ReplyAction="http://tempuri.org/IGarteLixService/W47ECE6351DE74677BCB90B155B4AFE2BResponse")]
        System.Threading.Tasks.Task<string> GetCustomerTokenAsync(string p1, string p2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/PurchaseUsageRights", ReplyAction="http://tempuri.org/IGarteLixService/PurchaseUsageRightsResponse")]
        int PurchaseUsageRights(System.Guid documentID, System.Guid guuserID, bool buyEndUserViewingRight, bool buyEndUserEditingRight, bool buyEndUserVideoDownloadRight, bool buyEndUserMP3DownloadRight, decimal ViewPriceCurrency, decimal EditPriceCurrency, decimal VideoDownloadPriceCurrency, decimal MP3DownloadPriceCurrency);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/PurchaseUsageRights", ReplyAction="http://tempuri.org/IGarteLixService/PurchaseUsageRightsResponse")]
        System.Threading.Tasks.Task<int> PurchaseUsageRightsAsync(System.Guid documentID, System.Guid guuserID, bool buyEndUserViewingRight, bool buyEndUserEditingRight, bool buyEndUserVideoDownloadRight, bool buyEndUserMP3DownloadRight, decimal ViewPriceCurrency, decimal EditPriceCurrency, decimal VideoDownloadPriceCurrency, decimal MP3DownloadPriceCurrency);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetCurrentCreditBalance", ReplyAction="http://tempuri.org/IGarteLixService/GetCurrentCreditBalanceResponse")]
        decimal GetCurrentCreditBalance(System.Guid guuserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetCurrentCreditBalance", ReplyAction="http://tempuri.org/IGarteLixService/GetCurrentCreditBalanceResponse")]
        System.Threading.Tasks.Task<decimal> GetCurrentCreditBalanceAsync(System.Guid guuserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/ChangePublishingStatus", ReplyAction="http://tempuri.org/IGarteLixService/ChangePublishingStatusResponse")]
        bool ChangePublishingStatus(System.Guid documentID, int newPublishingStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/ChangePublishingStatus", ReplyAction="http://tempuri.org/IGarteLixService/ChangePublishingStatusResponse")]
        System.Threading.Tasks.Task<bool> ChangePublishingStatusAsync(System.Guid documentID, int newPublishingStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetCurrentPublishingStatus", ReplyAction="http://tempuri.org/IGarteLixService/GetCurrentPublishingStatusResponse")]
        int GetCurrentPublishingStatus(System.Guid documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/GetCurrentPublishingStatus", ReplyAction="http://tempuri.org/IGarteLixService/GetCurrentPublishingStatusResponse")]
        System.Threading.Tasks.Task<int> GetCurrentPublishingStatusAsync(System.Guid documentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Donate", ReplyAction="http://tempuri.org/IGarteLixService/DonateResponse")]
        int Donate(System.Guid documentID, System.Guid guuserID, decimal donationAmount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/Donate", ReplyAction="http://tempuri.org/IGarteLixService/DonateResponse")]
        System.Threading.Tasks.Task<int> DonateAsync(System.Guid documentID, System.Guid guuserID, decimal donationAmount);
        
        [System.ServiceModel.OperationContractAttribute(Name="WF86AF69D28244E43938B40156B3F641C", Action="http://tempuri.org/IGarteLixService/WF86AF69D28244E43938B40156B3F641C", ReplyAction="http://tempuri.org/IGarteLixService/WF86AF69D28244E43938B40156B3F641CResponse")]
        string GetServerTime();
        
        [System.ServiceModel.OperationContractAttribute(Name="WF86AF69D28244E43938B40156B3F641C", Action="http://tempuri.org/IGarteLixService/WF86AF69D28244E43938B40156B3F641C", ReplyAction="http://tempuri.org/IGarteLixService/WF86AF69D28244E43938B40156B3F641CResponse")]
        System.Threading.Tasks.Task<string> GetServerTimeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Name="W12DF6EAB733B4CD1BDA4B1CC168DDF66", Action="http://tempuri.org/IGarteLixService/W12DF6EAB733B4CD1BDA4B1CC168DDF66", ReplyAction="http://tempuri.org/IGarteLixService/W12DF6EAB733B4CD1BDA4B1CC168DDF66Response")]
        long AttachCustomer(string p1, YouTubeIndexClientService.YouTubeIndexService.OCCustomer p2);
        
        [System.ServiceModel.OperationContractAttribute(Name="W12DF6EAB733B4CD1BDA4B1CC168DDF66", Action="http://tempuri.org/IGarteLixService/W12DF6EAB733B4CD1BDA4B1CC168DDF66", ReplyAction="http://tempuri.org/IGarteLixService/W12DF6EAB733B4CD1BDA4B1CC168DDF66Response")]
        System.Threading.Tasks.Task<long> AttachCustomerAsync(string p1, YouTubeIndexClientService.YouTubeIndexService.OCCustomer p2);
        
        [System.ServiceModel.OperationContractAttribute(Name="WEA95FE303C494813A4D40366B4938989", Action="http://tempuri.org/IGarteLixService/WEA95FE303C494813A4D40366B4938989", ReplyAction="http://tempuri.org/IGarteLixService/WEA95FE303C494813A4D40366B4938989Response")]
        string GetCustomerKey(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="WEA95FE303C494813A4D40366B4938989", Action="http://tempuri.org/IGarteLixService/WEA95FE303C494813A4D40366B4938989", ReplyAction="http://tempuri.org/IGarteLixService/WEA95FE303C494813A4D40366B4938989Response")]
        System.Threading.Tasks.Task<string> GetCustomerKeyAsync(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W297152A516CA4F6CA5D7EB19011BC79A", Action="http://tempuri.org/IGarteLixService/W297152A516CA4F6CA5D7EB19011BC79A", ReplyAction="http://tempuri.org/IGarteLixService/W297152A516CA4F6CA5D7EB19011BC79AResponse")]
        string GetSessionToken(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W297152A516CA4F6CA5D7EB19011BC79A", Action="http://tempuri.org/IGarteLixService/W297152A516CA4F6CA5D7EB19011BC79A", ReplyAction="http://tempuri.org/IGarteLixService/W297152A516CA4F6CA5D7EB19011BC79AResponse")]
        System.Threading.Tasks.Task<string> GetSessionTokenAsync(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W4B34603AB6684D2DBCBF56FCF0068C90", Action="http://tempuri.org/IGarteLixService/W4B34603AB6684D2DBCBF56FCF0068C90", ReplyAction="http://tempuri.org/IGarteLixService/W4B34603AB6684D2DBCBF56FCF0068C90Response")]
        string GetLicenseInfo(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W4B34603AB6684D2DBCBF56FCF0068C90", Action="http://tempuri.org/IGarteLixService/W4B34603AB6684D2DBCBF56FCF0068C90", ReplyAction="http://tempuri.org/IGarteLixService/W4B34603AB6684D2DBCBF56FCF0068C90Response")]
        System.Threading.Tasks.Task<string> GetLicenseInfoAsync(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W477178177E474E6E8741CECA5A9F1E15", Action="http://tempuri.org/IGarteLixService/W477178177E474E6E8741CECA5A9F1E15", ReplyAction="http://tempuri.org/IGarteLixService/W477178177E474E6E8741CECA5A9F1E15Response")]
        bool IsLicenseValid(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Name="W477178177E474E6E8741CECA5A9F1E15", Action="http://tempuri.org/IGarteLixService/W477178177E474E6E8741CECA5A9F1E15", ReplyAction="http://tempuri.org/IGarteLixService/W477178177E474E6E8741CECA5A9F1E15Response")]
        System.Threading.Tasks.Task<bool> IsLicenseValidAsync(string p1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/LookupCustomerID", ReplyAction="http://tempuri.org/IGarteLixService/LookupCustomerIDResponse")]
        long LookupCustomerID(System.Guid guuserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/LookupCustomerID", ReplyAction="http://tempuri.org/IGarteLixService/LookupCustomerIDResponse")]
        System.Threading.Tasks.Task<long> LookupCustomerIDAsync(System.Guid guuserID);
        
        [System.ServiceModel.OperationContractAttribute(Name="W2379209265724341A3B55219550A4D28", Action="http://tempuri.org/IGarteLixService/W2379209265724341A3B55219550A4D28", ReplyAction="http://tempuri.org/IGarteLixService/W2379209265724341A3B55219550A4D28Response")]
        string GetServerVersion();
        
        [System.ServiceModel.OperationContractAttribute(Name="W2379209265724341A3B55219550A4D28", Action="http://tempuri.org/IGarteLixService/W2379209265724341A3B55219550A4D28", ReplyAction="http://tempuri.org/IGarteLixService/W2379209265724341A3B55219550A4D28Response")]
        System.Threading.Tasks.Task<string> GetServerVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Name="WBA5D363A6EA44C10AEA266498C9DE0A1", Action="http://tempuri.org/IGarteLixService/WBA5D363A6EA44C10AEA266498C9DE0A1", ReplyAction="http://tempuri.org/IGarteLixService/WBA5D363A6EA44C10AEA266498C9DE0A1Response")]
        string GetServiceStatus();
        
        [System.ServiceModel.OperationContractAttribute(Name="WBA5D363A6EA44C10AEA266498C9DE0A1", Action="http://tempuri.org/IGarteLixService/WBA5D363A6EA44C10AEA266498C9DE0A1", ReplyAction="http://tempuri.org/IGarteLixService/WBA5D363A6EA44C10AEA266498C9DE0A1Response")]
        System.Threading.Tasks.Task<string> GetServiceStatusAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/RegisterCustomer", ReplyAction="http://tempuri.org/IGarteLixService/RegisterCustomerResponse")]
        long RegisterCustomer(YouTubeIndexClientService.YouTubeIndexService.OCCustomer ocCustomer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/RegisterCustomer", ReplyAction="http://tempuri.org/IGarteLixService/RegisterCustomerResponse")]
        System.Threading.Tasks.Task<long> RegisterCustomerAsync(YouTubeIndexClientService.YouTubeIndexService.OCCustomer ocCustomer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/UploadStatisticalData", ReplyAction="http://tempuri.org/IGarteLixService/UploadStatisticalDataResponse")]
        bool UploadStatisticalData(System.Guid guuserID, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statisticalData);
                
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGarteLixService/UploadStatisticalData", ReplyAction="http://tempuri.org/IGarteLixService/UploadStatisticalDataResponse")]
        System.Threading.Tasks.Task<bool> UploadStatisticalDataAsync(System.Guid guuserID, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statisticalData);
    }
}
