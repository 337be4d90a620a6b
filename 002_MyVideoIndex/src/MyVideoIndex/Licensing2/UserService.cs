using CaldaZa;
using YouTubeIndexClientService.YouTubeIndexService;

namespace Licensing2
{
    /// <summary>
    /// The licence server's answers for a user who postpones the registration or registers with a licence key
    /// (YouTubeIndexService). Only the server grants either: a server that can't be reached throws, and the
    /// registration stays undone.
    /// </summary>
    public class UserService
    {
        private readonly IYouTubeIndexService _Service;

        public UserService(IYouTubeIndexService service)
        {
            _Service = service;
        }

        /// <summary>
        /// Asks the server to let the user postpone the registration: it hands out a client token and records who
        /// postponed, which it refuses once the user's trial has ended. The licence record keeps the token (it is
        /// not stored: the next start asks again).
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
        /// Registers the installation with a licence key (an encrypted user GUID): the server must confirm the key
        /// and answer the GUID; the activated licence record is then stored.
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
