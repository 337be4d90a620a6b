namespace YouTubeIndexClientService.YouTubeIndexService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class YouTubeIndexServiceClient : System.ServiceModel.ClientBase<YouTubeIndexClientService.YouTubeIndexService.IYouTubeIndexService>, YouTubeIndexClientService.YouTubeIndexService.IYouTubeIndexService {
        
        /// <remarks/>
        public YouTubeIndexServiceClient() {
        }
        
        /// <remarks/>
        public YouTubeIndexServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public YouTubeIndexServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public YouTubeIndexServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public YouTubeIndexServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public short GetVideoRank(string videoId, string keyword) {
            return 0;
        }

        public System.Threading.Tasks.Task<short> GetVideoRankAsync(string videoId, string keyword) {
            return null;
        }

        public bool IsVideoIndexed(string videoId) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> IsVideoIndexedAsync(string videoId) {
            return null;
        }

        public string DecryptUserId(string encryptedGUUserID) {
            return null;
        }

        public System.Threading.Tasks.Task<string> DecryptUserIdAsync(string encryptedGUUserID) {
            return null;
        }

        public bool RegisterUser(string userGuid, string userName, string email, string password) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> RegisterUserAsync(string userGuid, string userName, string email, string password) {
            return null;
        }

        public bool UpdateUserProfile(string userGuid, string userName, string email, string password) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> UpdateUserProfileAsync(string userGuid, string userName, string email, string password) {
            return null;
        }

        public bool RemoveUserVideo(string userGuid, string videoId, string channelId, string keyword) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> RemoveUserVideoAsync(string userGuid, string videoId, string channelId, string keyword) {
            return null;
        }

        public bool ValidateUserSession(string userGuid, string sessionId, string machineId, string token) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> ValidateUserSessionAsync(string userGuid, string sessionId, string machineId, string token) {
            return null;
        }

        public bool CheckAccessRights(string userGuid, string sessionId, string machineId, string token) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> CheckAccessRightsAsync(string userGuid, string sessionId, string machineId, string token) {
            return null;
        }

        public bool SaveUserSettings(string userGuid, string settingName, string settingValue, string token) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> SaveUserSettingsAsync(string userGuid, string settingName, string settingValue, string token) {
            return null;
        }

        public bool AddMarketingCampaign(string userGuid, string campaignName, string campaignData, string token) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> AddMarketingCampaignAsync(string userGuid, string campaignName, string campaignData, string token) {
            return null;
        }

        public bool SetVideoTags(string userGuid, string videoId, string tags, string token) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> SetVideoTagsAsync(string userGuid, string videoId, string tags, string token) {
            return null;
        }

        public bool HasSubscription(string userGuid) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> HasSubscriptionAsync(string userGuid) {
            return null;
        }

        public string GetVideoTitle(string userGuid, string videoId) {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetVideoTitleAsync(string userGuid, string videoId) {
            return null;
        }

        public YouTubeIndexClientService.YouTubeIndexService.MarketingData[] GetMarketingData(int ID) {
            return null;
        }

        public System.Threading.Tasks.Task<YouTubeIndexClientService.YouTubeIndexService.MarketingData[]> GetMarketingDataAsync(int ID) {
            return null;
        }

        public string GetEncryptedId(string userId) {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetEncryptedIdAsync(string userId) {
            return null;
        }

        public string GetUserEmail(string userGuid) {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetUserEmailAsync(string userGuid) {
            return null;
        }

        public string GetChannelName(string channelId) {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetChannelNameAsync(string channelId) {
            return null;
        }

        public string GetUserGuidKey(string encryptedUserGuid) {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetUserGuidKeyAsync(string encryptedUserGuid) {
            return null;
        }

        public bool IsUserGuidValid(string encryptedUserGuid) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> IsUserGuidValidAsync(string encryptedUserGuid) {
            return null;
        }

        public string GetServerTime() {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetServerTimeAsync() {
            return null;
        }

        public string GetServiceVersion() {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetServiceVersionAsync() {
            return null;
        }

        public long CreateCustomer(YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return 0L;
        }

        public System.Threading.Tasks.Task<long> CreateCustomerAsync(YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return null;
        }

        public string GetClientToken() {
            return null;
        }

        public System.Threading.Tasks.Task<string> GetClientTokenAsync() {
            return null;
        }

        public long UpdateCustomer(string customerId, YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return 0L;
        }

        public System.Threading.Tasks.Task<long> UpdateCustomerAsync(string customerId, YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return null;
        }

        public bool RecordStatistics(System.Guid userGuid, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statistics) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> RecordStatisticsAsync(System.Guid userGuid, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statistics) {
            return null;
        }

        public bool UploadVideoFile(byte[] fileData, string fileName, string userGuid, string token) {
            return true;
        }

        public System.Threading.Tasks.Task<bool> UploadVideoFileAsync(byte[] fileData, string fileName, string userGuid, string token) {
            return null;
        }
    }
}
