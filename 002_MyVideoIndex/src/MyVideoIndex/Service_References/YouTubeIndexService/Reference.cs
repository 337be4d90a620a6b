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
            return base.Channel.GetVideoRank(videoId, keyword);
        }

        public System.Threading.Tasks.Task<short> GetVideoRankAsync(string videoId, string keyword) {
            return base.Channel.GetVideoRankAsync(videoId, keyword);
        }

        public bool IsVideoIndexed(string videoId) {
            return base.Channel.IsVideoIndexed(videoId);
        }

        public System.Threading.Tasks.Task<bool> IsVideoIndexedAsync(string videoId) {
            return base.Channel.IsVideoIndexedAsync(videoId);
        }

        public string DecryptUserId(string encryptedGUUserID) {
            return base.Channel.DecryptUserId(encryptedGUUserID);
        }

        public System.Threading.Tasks.Task<string> DecryptUserIdAsync(string encryptedGUUserID) {
            return base.Channel.DecryptUserIdAsync(encryptedGUUserID);
        }

        public bool RegisterUser(string userGuid, string userName, string email, string password) {
            return base.Channel.RegisterUser(userGuid, userName, email, password);
        }

        public System.Threading.Tasks.Task<bool> RegisterUserAsync(string userGuid, string userName, string email, string password) {
            return base.Channel.RegisterUserAsync(userGuid, userName, email, password);
        }

        public bool UpdateUserProfile(string userGuid, string userName, string email, string password) {
            return base.Channel.UpdateUserProfile(userGuid, userName, email, password);
        }

        public System.Threading.Tasks.Task<bool> UpdateUserProfileAsync(string userGuid, string userName, string email, string password) {
            return base.Channel.UpdateUserProfileAsync(userGuid, userName, email, password);
        }

        public bool RemoveUserVideo(string userGuid, string videoId, string channelId, string keyword) {
            return base.Channel.RemoveUserVideo(userGuid, videoId, channelId, keyword);
        }

        public System.Threading.Tasks.Task<bool> RemoveUserVideoAsync(string userGuid, string videoId, string channelId, string keyword) {
            return base.Channel.RemoveUserVideoAsync(userGuid, videoId, channelId, keyword);
        }

        public bool ValidateUserSession(string userGuid, string sessionId, string machineId, string token) {
            return base.Channel.ValidateUserSession(userGuid, sessionId, machineId, token);
        }

        public System.Threading.Tasks.Task<bool> ValidateUserSessionAsync(string userGuid, string sessionId, string machineId, string token) {
            return base.Channel.ValidateUserSessionAsync(userGuid, sessionId, machineId, token);
        }

        public bool CheckAccessRights(string userGuid, string sessionId, string machineId, string token) {
            return base.Channel.CheckAccessRights(userGuid, sessionId, machineId, token);
        }

        public System.Threading.Tasks.Task<bool> CheckAccessRightsAsync(string userGuid, string sessionId, string machineId, string token) {
            return base.Channel.CheckAccessRightsAsync(userGuid, sessionId, machineId, token);
        }

        public bool SaveUserSettings(string userGuid, string settingName, string settingValue, string token) {
            return base.Channel.SaveUserSettings(userGuid, settingName, settingValue, token);
        }

        public System.Threading.Tasks.Task<bool> SaveUserSettingsAsync(string userGuid, string settingName, string settingValue, string token) {
            return base.Channel.SaveUserSettingsAsync(userGuid, settingName, settingValue, token);
        }

        public bool AddMarketingCampaign(string userGuid, string campaignName, string campaignData, string token) {
            return base.Channel.AddMarketingCampaign(userGuid, campaignName, campaignData, token);
        }

        public System.Threading.Tasks.Task<bool> AddMarketingCampaignAsync(string userGuid, string campaignName, string campaignData, string token) {
            return base.Channel.AddMarketingCampaignAsync(userGuid, campaignName, campaignData, token);
        }

        public bool SetVideoTags(string userGuid, string videoId, string tags, string token) {
            return base.Channel.SetVideoTags(userGuid, videoId, tags, token);
        }

        public System.Threading.Tasks.Task<bool> SetVideoTagsAsync(string userGuid, string videoId, string tags, string token) {
            return base.Channel.SetVideoTagsAsync(userGuid, videoId, tags, token);
        }

        public bool HasSubscription(string userGuid) {
            return base.Channel.HasSubscription(userGuid);
        }

        public System.Threading.Tasks.Task<bool> HasSubscriptionAsync(string userGuid) {
            return base.Channel.HasSubscriptionAsync(userGuid);
        }

        public string GetVideoTitle(string userGuid, string videoId) {
            return base.Channel.GetVideoTitle(userGuid, videoId);
        }

        public System.Threading.Tasks.Task<string> GetVideoTitleAsync(string userGuid, string videoId) {
            return base.Channel.GetVideoTitleAsync(userGuid, videoId);
        }

        public YouTubeIndexClientService.YouTubeIndexService.MarketingData[] GetMarketingData(int ID) {
            return base.Channel.GetMarketingData(ID);
        }

        public System.Threading.Tasks.Task<YouTubeIndexClientService.YouTubeIndexService.MarketingData[]> GetMarketingDataAsync(int ID) {
            return base.Channel.GetMarketingDataAsync(ID);
        }

        public string GetEncryptedId(string userId) {
            return base.Channel.GetEncryptedId(userId);
        }

        public System.Threading.Tasks.Task<string> GetEncryptedIdAsync(string userId) {
            return base.Channel.GetEncryptedIdAsync(userId);
        }

        public string GetUserEmail(string userGuid) {
            return base.Channel.GetUserEmail(userGuid);
        }

        public System.Threading.Tasks.Task<string> GetUserEmailAsync(string userGuid) {
            return base.Channel.GetUserEmailAsync(userGuid);
        }

        public string GetChannelName(string channelId) {
            return base.Channel.GetChannelName(channelId);
        }

        public System.Threading.Tasks.Task<string> GetChannelNameAsync(string channelId) {
            return base.Channel.GetChannelNameAsync(channelId);
        }

        public string GetUserGuidKey(string encryptedUserGuid) {
            return base.Channel.GetUserGuidKey(encryptedUserGuid);
        }

        public System.Threading.Tasks.Task<string> GetUserGuidKeyAsync(string encryptedUserGuid) {
            return base.Channel.GetUserGuidKeyAsync(encryptedUserGuid);
        }

        public bool IsUserGuidValid(string encryptedUserGuid) {
            return base.Channel.IsUserGuidValid(encryptedUserGuid);
        }

        public System.Threading.Tasks.Task<bool> IsUserGuidValidAsync(string encryptedUserGuid) {
            return base.Channel.IsUserGuidValidAsync(encryptedUserGuid);
        }

        public string GetServerTime() {
            return base.Channel.GetServerTime();
        }

        public System.Threading.Tasks.Task<string> GetServerTimeAsync() {
            return base.Channel.GetServerTimeAsync();
        }

        public string GetServiceVersion() {
            return base.Channel.GetServiceVersion();
        }

        public System.Threading.Tasks.Task<string> GetServiceVersionAsync() {
            return base.Channel.GetServiceVersionAsync();
        }

        public long CreateCustomer(YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return base.Channel.CreateCustomer(customer);
        }

        public System.Threading.Tasks.Task<long> CreateCustomerAsync(YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return base.Channel.CreateCustomerAsync(customer);
        }

        public string GetClientToken() {
            return base.Channel.GetClientToken();
        }

        public System.Threading.Tasks.Task<string> GetClientTokenAsync() {
            return base.Channel.GetClientTokenAsync();
        }

        public long UpdateCustomer(string customerId, YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return base.Channel.UpdateCustomer(customerId, customer);
        }

        public System.Threading.Tasks.Task<long> UpdateCustomerAsync(string customerId, YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer) {
            return base.Channel.UpdateCustomerAsync(customerId, customer);
        }

        public bool RecordStatistics(System.Guid userGuid, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statistics) {
            return base.Channel.RecordStatistics(userGuid, statistics);
        }

        public System.Threading.Tasks.Task<bool> RecordStatisticsAsync(System.Guid userGuid, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statistics) {
            return base.Channel.RecordStatisticsAsync(userGuid, statistics);
        }

        public bool UploadVideoFile(byte[] fileData, string fileName, string userGuid, string token) {
            return base.Channel.UploadVideoFile(fileData, fileName, userGuid, token);
        }

        public System.Threading.Tasks.Task<bool> UploadVideoFileAsync(byte[] fileData, string fileName, string userGuid, string token) {
            return base.Channel.UploadVideoFileAsync(fileData, fileName, userGuid, token);
        }
    }
}
