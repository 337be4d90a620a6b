using CaldaZa;
using YouTubeIndexClientService.YouTubeIndexService;

namespace Licensing2
{
    /// <summary>
    /// Only the licence server (YouTubeIndexService) grants a postponed or a key registration: a server that can't
    /// be reached throws, and the registration stays undone.
    /// </summary>
    public class UserService
    {
        private readonly IYouTubeIndexService _Service;

        public UserService(IYouTubeIndexService service)
        {
            _Service = service;
        }

        /// <summary>
        /// The server refuses once the user's trial has ended. The licence record keeps the token, but it is not
        /// stored: the next start asks again.
        /// </summary>
        public bool PostponeRegistration(SystemLicense licence, string userName)
        {
            string clientToken = _Service.GetClientToken();
            if (string.IsNullOrEmpty(clientToken)
                || !_Service.SaveUserSettings(string.Empty, "RegistrationPostponedBy", userName, clientToken))
                return false;

            licence.ClientCode = clientToken;
            licence.IsTrial = true;
            return true;
        }

        /// <summary>
        /// A licence key is an encrypted user GUID.
        /// </summary>
        public bool ActivateWithKey(SystemLicense licence, string licenceKey)
        {
            System.Guid customerGuid;
            if (string.IsNullOrWhiteSpace(licenceKey)
                || !_Service.IsUserGuidValid(licenceKey)
                || !System.Guid.TryParse(_Service.GetUserGuidKey(licenceKey), out customerGuid))
                return false;

            licence.ClientCode = licenceKey;
            licence.LGuid = customerGuid.ToString();
            licence.IsTrial = false;
            licence.LDActiveYN = true;
            licence.Write_This_Entity_Using_ChangeAware_Encapsulation(SystemLicense.Collection());
            return true;
        }
    }
}
