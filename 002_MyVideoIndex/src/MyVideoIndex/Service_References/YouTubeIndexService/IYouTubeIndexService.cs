/*
 * Declares the WCF contract of the index service as the client calls it. Each operation appears
 * twice: as a blocking method and as a Task-returning Async twin with the same Action and
 * ReplyAction, so both send the same message and the service sees one operation. ConfigurationName
 * ties the contract to client endpoint entries in the configuration, and the account code opens it
 * through the endpoint name held in UserEnvironmentSingleton. A failing channel or service raises
 * an exception from the call, and the account methods turn that into a result.
 */
namespace YouTubeIndexClientService.YouTubeIndexService {

    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="YouTubeIndexService.IYouTubeIndexService")]
    public interface IYouTubeIndexService {

        /// <summary>
        /// Both a video id and a keyword are sent, so each answer belongs to that pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetVideoRank", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetVideoRankResponse")]
        short GetVideoRank(string videoId, string keyword);

        /// <summary>
        /// The Task completes with the same value the blocking call would return, and a channel or
        /// service failure surfaces when the Task is awaited rather than when it is created.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetVideoRank", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetVideoRankResponse")]
        System.Threading.Tasks.Task<short> GetVideoRankAsync(string videoId, string keyword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/IsVideoIndexed", ReplyAction="http://tempuri.org/IYouTubeIndexService/IsVideoIndexedResponse")]
        bool IsVideoIndexed(string videoId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/IsVideoIndexed", ReplyAction="http://tempuri.org/IYouTubeIndexService/IsVideoIndexedResponse")]
        System.Threading.Tasks.Task<bool> IsVideoIndexedAsync(string videoId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/DecryptUserId", ReplyAction="http://tempuri.org/IYouTubeIndexService/DecryptUserIdResponse")]
        string DecryptUserId(string encryptedGUUserID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/DecryptUserId", ReplyAction="http://tempuri.org/IYouTubeIndexService/DecryptUserIdResponse")]
        System.Threading.Tasks.Task<string> DecryptUserIdAsync(string encryptedGUUserID);

        /// <summary>
        /// NewAccount_Create sends new random GUID text as userGuid and treats the bool as whether
        /// the account was made.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/RegisterUser", ReplyAction="http://tempuri.org/IYouTubeIndexService/RegisterUserResponse")]
        bool RegisterUser(string userGuid, string userName, string email, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/RegisterUser", ReplyAction="http://tempuri.org/IYouTubeIndexService/RegisterUserResponse")]
        System.Threading.Tasks.Task<bool> RegisterUserAsync(string userGuid, string userName, string email, string password);

        /// <summary>
        /// Takes the same four strings in the same order as RegisterUser, so callers must keep
        /// userGuid first and password last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/UpdateUserProfile", ReplyAction="http://tempuri.org/IYouTubeIndexService/UpdateUserProfileResponse")]
        bool UpdateUserProfile(string userGuid, string userName, string email, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/UpdateUserProfile", ReplyAction="http://tempuri.org/IYouTubeIndexService/UpdateUserProfileResponse")]
        System.Threading.Tasks.Task<bool> UpdateUserProfileAsync(string userGuid, string userName, string email, string password);

        /// <summary>
        /// The video is identified by its id together with a channel id and a keyword, all as
        /// strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/RemoveUserVideo", ReplyAction="http://tempuri.org/IYouTubeIndexService/RemoveUserVideoResponse")]
        bool RemoveUserVideo(string userGuid, string videoId, string channelId, string keyword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/RemoveUserVideo", ReplyAction="http://tempuri.org/IYouTubeIndexService/RemoveUserVideoResponse")]
        System.Threading.Tasks.Task<bool> RemoveUserVideoAsync(string userGuid, string videoId, string channelId, string keyword);

        /// <summary>
        /// Login_Get sends the account GUID text, a new session GUID, the machine name and the
        /// password as the token. AccountVerificationId_Verify instead sends the verification id as
        /// the session id and the verification code as the token.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/ValidateUserSession", ReplyAction="http://tempuri.org/IYouTubeIndexService/ValidateUserSessionResponse")]
        bool ValidateUserSession(string userGuid, string sessionId, string machineId, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/ValidateUserSession", ReplyAction="http://tempuri.org/IYouTubeIndexService/ValidateUserSessionResponse")]
        System.Threading.Tasks.Task<bool> ValidateUserSessionAsync(string userGuid, string sessionId, string machineId, string token);

        /// <summary>
        /// Same shape as ValidateUserSession. Login_Get sends the program version GUID as text in
        /// the token slot, with Guid.Empty when no version is given.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/CheckAccessRights", ReplyAction="http://tempuri.org/IYouTubeIndexService/CheckAccessRightsResponse")]
        bool CheckAccessRights(string userGuid, string sessionId, string machineId, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/CheckAccessRights", ReplyAction="http://tempuri.org/IYouTubeIndexService/CheckAccessRightsResponse")]
        System.Threading.Tasks.Task<bool> CheckAccessRightsAsync(string userGuid, string sessionId, string machineId, string token);

        /// <summary>
        /// This operation and the two after it also end with a token string, after the account GUID
        /// and their own data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/SaveUserSettings", ReplyAction="http://tempuri.org/IYouTubeIndexService/SaveUserSettingsResponse")]
        bool SaveUserSettings(string userGuid, string settingName, string settingValue, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/SaveUserSettings", ReplyAction="http://tempuri.org/IYouTubeIndexService/SaveUserSettingsResponse")]
        System.Threading.Tasks.Task<bool> SaveUserSettingsAsync(string userGuid, string settingName, string settingValue, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/AddMarketingCampaign", ReplyAction="http://tempuri.org/IYouTubeIndexService/AddMarketingCampaignResponse")]
        bool AddMarketingCampaign(string userGuid, string campaignName, string campaignData, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/AddMarketingCampaign", ReplyAction="http://tempuri.org/IYouTubeIndexService/AddMarketingCampaignResponse")]
        System.Threading.Tasks.Task<bool> AddMarketingCampaignAsync(string userGuid, string campaignName, string campaignData, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/SetVideoTags", ReplyAction="http://tempuri.org/IYouTubeIndexService/SetVideoTagsResponse")]
        bool SetVideoTags(string userGuid, string videoId, string tags, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/SetVideoTags", ReplyAction="http://tempuri.org/IYouTubeIndexService/SetVideoTagsResponse")]
        System.Threading.Tasks.Task<bool> SetVideoTagsAsync(string userGuid, string videoId, string tags, string token);

        /// <summary>
        /// Takes the plain account GUID text, not the encrypted id; the account code maps true to
        /// AccountPaidUp.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/HasSubscription", ReplyAction="http://tempuri.org/IYouTubeIndexService/HasSubscriptionResponse")]
        bool HasSubscription(string userGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/HasSubscription", ReplyAction="http://tempuri.org/IYouTubeIndexService/HasSubscriptionResponse")]
        System.Threading.Tasks.Task<bool> HasSubscriptionAsync(string userGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetVideoTitle", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetVideoTitleResponse")]
        string GetVideoTitle(string userGuid, string videoId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetVideoTitle", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetVideoTitleResponse")]
        System.Threading.Tasks.Task<string> GetVideoTitleAsync(string userGuid, string videoId);

        /// <summary>
        /// Selected by an int ID rather than an account GUID, and answers with an array of
        /// MarketingData records.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetMarketingData", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetMarketingDataResponse")]
        YouTubeIndexClientService.YouTubeIndexService.MarketingData[] GetMarketingData(int ID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetMarketingData", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetMarketingDataResponse")]
        System.Threading.Tasks.Task<YouTubeIndexClientService.YouTubeIndexService.MarketingData[]> GetMarketingDataAsync(int ID);

        /// <summary>
        /// Login_Get passes the login name here, even though the parameter is named userId, and
        /// treats a null or empty answer as an unknown account.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetEncryptedId", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetEncryptedIdResponse")]
        string GetEncryptedId(string userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetEncryptedId", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetEncryptedIdResponse")]
        System.Threading.Tasks.Task<string> GetEncryptedIdAsync(string userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetUserEmail", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetUserEmailResponse")]
        string GetUserEmail(string userGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetUserEmail", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetUserEmailResponse")]
        System.Threading.Tasks.Task<string> GetUserEmailAsync(string userGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetChannelName", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetChannelNameResponse")]
        string GetChannelName(string channelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetChannelName", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetChannelNameResponse")]
        System.Threading.Tasks.Task<string> GetChannelNameAsync(string channelId);

        /// <summary>
        /// The account code requires the answer to be GUID text; anything Guid.TryParse rejects
        /// counts as a wrong login or a wrong verification code.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetUserGuidKey", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetUserGuidKeyResponse")]
        string GetUserGuidKey(string encryptedUserGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetUserGuidKey", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetUserGuidKeyResponse")]
        System.Threading.Tasks.Task<string> GetUserGuidKeyAsync(string encryptedUserGuid);

        /// <summary>
        /// Takes the encrypted id. When it answers false, a login that otherwise succeeded reports
        /// AccountNotVerified.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/IsUserGuidValid", ReplyAction="http://tempuri.org/IYouTubeIndexService/IsUserGuidValidResponse")]
        bool IsUserGuidValid(string encryptedUserGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/IsUserGuidValid", ReplyAction="http://tempuri.org/IYouTubeIndexService/IsUserGuidValidResponse")]
        System.Threading.Tasks.Task<bool> IsUserGuidValidAsync(string encryptedUserGuid);

        /// <summary>
        /// The time arrives as a string, so callers must parse it in whatever format the service
        /// uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetServerTime", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetServerTimeResponse")]
        string GetServerTime();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetServerTime", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetServerTimeResponse")]
        System.Threading.Tasks.Task<string> GetServerTimeAsync();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetServiceVersion", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetServiceVersionResponse")]
        string GetServiceVersion();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetServiceVersion", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetServiceVersionResponse")]
        System.Threading.Tasks.Task<string> GetServiceVersionAsync();

        /// <summary>
        /// Takes a whole OCCustomer record from this service namespace and answers with a long.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/CreateCustomer", ReplyAction="http://tempuri.org/IYouTubeIndexService/CreateCustomerResponse")]
        long CreateCustomer(YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/CreateCustomer", ReplyAction="http://tempuri.org/IYouTubeIndexService/CreateCustomerResponse")]
        System.Threading.Tasks.Task<long> CreateCustomerAsync(YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetClientToken", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetClientTokenResponse")]
        string GetClientToken();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/GetClientToken", ReplyAction="http://tempuri.org/IYouTubeIndexService/GetClientTokenResponse")]
        System.Threading.Tasks.Task<string> GetClientTokenAsync();

        /// <summary>
        /// Login_Get passes the account GUID text as customerId and an OCCustomer from this
        /// namespace, not the view model's OCCustomer, with only LoginName set. It stores the long
        /// answer as CurrentLoginCounter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/UpdateCustomer", ReplyAction="http://tempuri.org/IYouTubeIndexService/UpdateCustomerResponse")]
        long UpdateCustomer(string customerId, YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/UpdateCustomer", ReplyAction="http://tempuri.org/IYouTubeIndexService/UpdateCustomerResponse")]
        System.Threading.Tasks.Task<long> UpdateCustomerAsync(string customerId, YouTubeIndexClientService.YouTubeIndexService.OCCustomer customer);

        /// <summary>
        /// Unlike the other operations, userGuid is a System.Guid here, so callers pass the Guid
        /// value itself rather than its text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/RecordStatistics", ReplyAction="http://tempuri.org/IYouTubeIndexService/RecordStatisticsResponse")]
        bool RecordStatistics(System.Guid userGuid, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statistics);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/RecordStatistics", ReplyAction="http://tempuri.org/IYouTubeIndexService/RecordStatisticsResponse")]
        System.Threading.Tasks.Task<bool> RecordStatisticsAsync(System.Guid userGuid, YouTubeIndexClientService.YouTubeIndexService.StatisticalData statistics);

        /// <summary>
        /// The whole file travels as one byte array in a single message. The caller therefore holds
        /// it fully in memory, and its size is limited by the binding's message size settings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/UploadVideoFile", ReplyAction="http://tempuri.org/IYouTubeIndexService/UploadVideoFileResponse")]
        bool UploadVideoFile(byte[] fileData, string fileName, string userGuid, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IYouTubeIndexService/UploadVideoFile", ReplyAction="http://tempuri.org/IYouTubeIndexService/UploadVideoFileResponse")]
        System.Threading.Tasks.Task<bool> UploadVideoFileAsync(byte[] fileData, string fileName, string userGuid, string token);
    }
}
