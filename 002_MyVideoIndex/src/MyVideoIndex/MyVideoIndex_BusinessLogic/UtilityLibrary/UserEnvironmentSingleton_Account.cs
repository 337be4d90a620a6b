/*
 * Holds the account side of the shared user environment: the licence record, a registration
 * customer, a fixed style, the shared storage root, and requests sent to the index service.
 * Login_Get, NewAccount_Create and AccountVerificationId_Verify each have an overload that takes
 * an IYouTubeIndexService, which does the work. The matching overload without a service opens a
 * client through WithIndexService and closes it afterwards. Every request catches its exceptions
 * and returns a result carrying ServerNotReached, so callers read ResultSuccess and MessageForUser
 * rather than catching. A successful Login_Get stores the login name and counter, and
 * AccountVerificationResendYN later reads that name as its recipient.
 */
using System;
using System.ServiceModel;
using CaldaZa;
using MyVideoIndex.Views;
using Records;
using YouTubeIndexClientService.YouTubeIndexService;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// The account servers can't be had: their addresses (App.config) point at this machine, so every request ends refused.
    /// </summary>
    public partial class UserEnvironmentSingleton
    {
        public const string GarteLixServiceEndpoint = "BasicHttpBinding_IGarteLixService";

        /// <summary>
        /// WithIndexService passes this string to the client constructor as an endpoint
        /// configuration name, so it must match an endpoint entry in the application's
        /// configuration.
        /// </summary>
        public const string IndexServiceEndpoint = "BasicHttpBinding_IYouTubeIndexService";

        /// <summary>
        /// WrongLogin is shown both for an unknown account name and for a rejected password, so the
        /// user cannot tell which of the two failed.
        /// </summary>
        private const string ServerNotReached = "The account server could not be reached. Please try again later.";
        private const string WrongLogin = "The account name or the password is not right.";

        /// <summary>
        /// Created once with the singleton; ChangeKEEPIT_Storage_Root reads user_Lxoc without a
        /// null check, so LoadStoredLicence must have run before it.
        /// </summary>
        private readonly Lxoc_U _All_Lxoc_U = new Lxoc_U();
        /// <summary>
        /// The colours are ARGB hex strings: an opaque white title on an opaque dark grey
        /// background.
        /// </summary>
        private readonly UserStyle _UserStyle = new UserStyle { TitleTextColor = "#FFFFFFFF", BackgroundColor = "#FF2D2D30" };
        private ViewModel.ViewModels2.OCCustomer _RegistrationCustomer;
        private RecordEntry _CurrentUserEnvironmentState;

        public Lxoc_U All_Lxoc_U
        {
            get { return _All_Lxoc_U; }
        }

        public SystemLicense SolsatoContext
        {
            get { return _All_Lxoc_U.user_Lxoc; }
        }

        /// <summary>
        /// Built on first read, and the e-mail address is copied from the licence only at that
        /// moment. If it is first read before LoadStoredLicence, while user_Lxoc is null, Email
        /// stays unset, and later licence loads do not fill it in.
        /// </summary>
        public ViewModel.ViewModels2.OCCustomer _OCCustomer
        {
            get
            {
                if (_RegistrationCustomer == null)
                {
                    _RegistrationCustomer = new ViewModel.ViewModels2.OCCustomer();
                    if (_All_Lxoc_U.user_Lxoc != null) _RegistrationCustomer.Email = _All_Lxoc_U.user_Lxoc.email;
                }

                return _RegistrationCustomer;
            }
        }

        public UserStyle _UserStyle_TraversDark
        {
            get { return _UserStyle; }
        }

        /// <summary>
        /// Reads the shell view model on every access and caches nothing, so it reflects whatever
        /// view is current.
        /// </summary>
        public Shell_View View_MainWindow
        {
            get { return ViewModel.Shell_ViewModel.Instance.Shell_View; }
        }

        /// <summary>
        /// Built on first read from the Windows account name of the process, then kept for the life
        /// of the singleton.
        /// </summary>
        internal RecordEntry CurrentUserEnvironmentState
        {
            get
            {
                if (_CurrentUserEnvironmentState == null)
                    _CurrentUserEnvironmentState = new RecordEntry(Environment.UserName);

                return _CurrentUserEnvironmentState;
            }
        }

        /// <summary>
        /// Set only by a successful Login_Get, so it is null until the first login succeeds.
        /// </summary>
        public string CurrentUserLoginName { get; private set; }

        /// <summary>
        /// The logins left in the account's trial, as the server counted them at the last login.
        /// </summary>
        public long CurrentLoginCounter { get; set; }

        public int DaysTillCheckNextTimeUserLogin { get; set; }

        /// <summary>
        /// The saved setting wins. Only when it is null or empty does the licence's
        /// MapDriveSharedCenter serve, and the result is still null or empty when neither holds a
        /// value or no licence is loaded.
        /// </summary>
        public string KEEPIT_Storage_Root_URL
        {
            get
            {
                string root = Properties.Settings.Default.KEEPIT_Storage_FileShare_Root;
                if (string.IsNullOrEmpty(root) && _All_Lxoc_U.user_Lxoc != null) root = _All_Lxoc_U.user_Lxoc.MapDriveSharedCenter;
                return root;
            }
        }

        /// <summary>
        /// The shared files must have been moved to newRoot before; the next start reads it from here.
        /// </summary>
        public void ChangeKEEPIT_Storage_Root(string newRoot)
        {
            // The licence record is written before the setting is saved. If that write throws, the
            // in-memory record already holds newRoot but the setting keeps the old root.
            _All_Lxoc_U.user_Lxoc.MapDriveSharedCenter = newRoot;
            _All_Lxoc_U.user_Lxoc.Write_This_Entity_Using_ChangeAware_Encapsulation(SystemLicense.Collection());
            Properties.Settings.Default.KEEPIT_Storage_FileShare_Root = newRoot;
            Properties.Settings.Default.Save();
        }

        #region Licence record

        public void LoadStoredLicence()
        {
            // When no record is stored, a new licence marked as a trial is used, so user_Lxoc is
            // never null after this call.
            SystemLicense stored = new Services.RecordDialog(SystemLicense.Store).GetRecord();
            _All_Lxoc_U.user_Lxoc = stored ?? new SystemLicense { IsTrial = true };
        }

        /// <summary>
        /// True whenever the loaded licence fails any check in IsSystemInitialized, including when
        /// no licence has been loaded.
        /// </summary>
        public bool IsFirstRun
        {
            get { return !IsSystemInitialized(_All_Lxoc_U.user_Lxoc); }
        }

        /// <summary>
        /// All four conditions must hold: a licence exists, LDActiveYN is set, TrashedYN is clear,
        /// and LGuid parses as GUID text. An LGuid such as "abc" therefore makes the system count
        /// as uninitialized.
        /// </summary>
        public static bool IsSystemInitialized(SystemLicense licence)
        {
            Guid lguid;
            return licence != null
                && licence.LDActiveYN
                && !licence.TrashedYN
                && Guid.TryParse(licence.LGuid, out lguid);
        }

        #endregion

        #region Account requests

        /// <summary>
        /// Each call opens and closes its own client; nothing is kept between logins.
        /// </summary>
        public LoginResult Login_Get(string accountLoginName, string password, Guid? version, string toOpenURL)
        {
            return WithIndexService(service => Login_Get(service, accountLoginName, password, version, toOpenURL));
        }

        /// <summary>
        /// GetEncryptedId answers the account's encrypted GUID for its login name, GetUserGuidKey the GUID itself;
        /// UpdateCustomer counts the login and answers the logins left in the trial.
        /// </summary>
        public LoginResult Login_Get(IYouTubeIndexService service, string accountLoginName, string password, Guid? version, string toOpenURL)
        {
            var result = new LoginResult();
            try
            {
                // The login name goes in and an encrypted id comes out. A null or empty id, or a
                // key that is not GUID text, ends the login with WrongLogin before any password
                // check.
                string encryptedUserGuid = service.GetEncryptedId(accountLoginName);
                Guid accountID;
                if (string.IsNullOrEmpty(encryptedUserGuid) || !Guid.TryParse(service.GetUserGuidKey(encryptedUserGuid), out accountID))
                {
                    result.MessageForUser = WrongLogin;
                    return result;
                }

                string userGuid = accountID.ToString();
                // A fresh session GUID is made for every attempt and sent with the machine name
                // and the password as the token.
                string sessionID = Guid.NewGuid().ToString();
                if (!service.ValidateUserSession(userGuid, sessionID, Environment.MachineName, password))
                {
                    result.MessageForUser = WrongLogin;
                    return result;
                }

                // A null version is sent as the text of Guid.Empty, that is
                // "00000000-0000-0000-0000-000000000000".
                if (!service.CheckAccessRights(userGuid, sessionID, Environment.MachineName, (version ?? Guid.Empty).ToString()))
                {
                    result.MessageForUser = "This account may not use this version of the program.";
                    return result;
                }

                // Reached only after the name, password and version checks have passed.
                result.AccountID = accountID;
                result.AccountVerificationID = encryptedUserGuid;
                // The verification check comes first, so an unverified account is reported as
                // AccountNotVerified even if it has a subscription; only verified accounts are
                // asked about a subscription.
                if (!service.IsUserGuidValid(encryptedUserGuid))
                    result.AccountStatus = AccountStatus.AccountNotVerified;
                else
                    result.AccountStatus = service.HasSubscription(userGuid) ? AccountStatus.AccountPaidUp : AccountStatus.AccountVerified;
                // The customer sent carries only LoginName, and the long that comes back is stored
                // as the login counter.
                result.CurrentLoginCounter = service.UpdateCustomer(userGuid, new OCCustomer { LoginName = accountLoginName });

                result.LoginSuccess = true;
                result.ResultSuccess = true;
                // The singleton's login state changes only here, after every service call has
                // succeeded. A failure at any earlier step leaves the previous name and counter in
                // place.
                CurrentUserLoginName = accountLoginName;
                CurrentLoginCounter = result.CurrentLoginCounter;
            }
            catch (Exception ex)
            {
                // Any exception thrown by a service call, including one from UpdateCustomer after
                // the checks have passed, ends up here, and the flags set only at the end of the
                // try block stay unset.
                result.Failed(ex, ServerNotReached);
            }

            return result;
        }

        public ResultBase NewAccount_Create(string accountLoginName, string password, string email, string referrer)
        {
            return WithIndexService(service => NewAccount_Create(service, accountLoginName, password, email, referrer));
        }

        public ResultBase NewAccount_Create(IYouTubeIndexService service, string accountLoginName, string password, string email, string referrer)
        {
            var result = new ResultBase();
            try
            {
                // Every attempt proposes a new random GUID for the account, and the service's bool
                // answer decides which message the user sees.
                result.ResultSuccess = service.RegisterUser(Guid.NewGuid().ToString(), accountLoginName, email, password);
                result.MessageForUser = result.ResultSuccess
                    ? "The account was created. A verification e-mail was sent to " + email + "."
                    : "The server did not create the account: the name or the e-mail address may be taken.";
            }
            catch (Exception ex)
            {
                result.Failed(ex, ServerNotReached);
            }

            return result;
        }

        public VerificationResult AccountVerificationId_Verify(string accountVerificationID, string verificationCode)
        {
            return WithIndexService(service => AccountVerificationId_Verify(service, accountVerificationID, verificationCode));
        }

        /// <summary>
        /// The verification code is the session's password; once the session is open the service counts the account verified.
        /// </summary>
        public VerificationResult AccountVerificationId_Verify(IYouTubeIndexService service, string accountVerificationID, string verificationCode)
        {
            var result = new VerificationResult();
            try
            {
                Guid accountID;
                // The conditions short-circuit in this order. An empty code fails with no service
                // call at all, and the verification id is sent as the session id with the code as
                // the token. Any failing step gives the same message.
                if (string.IsNullOrEmpty(verificationCode)
                    || !Guid.TryParse(service.GetUserGuidKey(accountVerificationID), out accountID)
                    || !service.ValidateUserSession(accountID.ToString(), accountVerificationID, Environment.MachineName, verificationCode)
                    || !service.IsUserGuidValid(accountVerificationID))
                {
                    result.MessageForUser = "The verification code is not right.";
                    return result;
                }

                result.ResultSuccess = true;
                // AccountNotVerified cannot occur here, because IsUserGuidValid has already
                // passed.
                result.AccountStatus = service.HasSubscription(accountID.ToString()) ? AccountStatus.AccountPaidUp : AccountStatus.AccountVerified;
            }
            catch (Exception ex)
            {
                result.Failed(ex, ServerNotReached);
            }

            return result;
        }

        /// <summary>
        /// Does not use the index service. It posts a message to the registration server through
        /// the business library, so the messages WithIndexService gives about that service do not
        /// describe it.
        /// </summary>
        public ResultBase AccountVerificationResendYN(string accountVerificationID, string currentUserID, long currentLoginCounter)
        {
            var result = new ResultBase();
            try
            {
                var message = new CaldaZa.Message();
                // Local time, not UTC.
                message._Event_DateAndTime = DateTime.Now;
                message._LGuid = currentUserID;
                // The recipient is the name stored by the last successful Login_Get, so it is null
                // if no login has succeeded.
                message._Recipient = CurrentUserLoginName;
                message._Sender = Properties.Settings.Default.EmailAdminAccount;
                message._Subject = "Account verification";
                message._Body = "Send the verification e-mail again. Verification ID = " + accountVerificationID + ", logins left = " + currentLoginCounter;
                message._DescriptionOverride = "";

                // The server address and the script both come from the application settings.
                BusinessLib.BusinessLogic.Message.Instance.Message_Write_Post(Properties.Settings.Default.RegistrationServer, message, Properties.Settings.Default.RegistrationMessageScript);
                result.ResultSuccess = true;
            }
            catch (Exception ex)
            {
                result.Failed(ex, ServerNotReached);
            }

            return result;
        }

        /// <summary>
        /// The new() constraint lets a failure result be built even when the client cannot be
        /// created. The request overloads catch their own exceptions, so this catch mostly sees
        /// failures from constructing the client, such as a missing endpoint entry.
        /// </summary>
        private static TResult WithIndexService<TResult>(Func<IYouTubeIndexService, TResult> request) where TResult : ResultBase, new()
        {
            var result = new TResult();
            YouTubeIndexServiceClient service = null;
            try
            {
                service = new YouTubeIndexServiceClient(IndexServiceEndpoint);
                // The finally block runs after request returns, so the client is closed only once
                // the whole request has completed.
                return request(service);
            }
            catch (Exception ex)
            {
                result.Failed(ex, ServerNotReached);
                return result;
            }
            finally
            {
                CloseOrAbort(service);
            }
        }

        /// <summary>
        /// Faulted is tested first because Close on a faulted channel throws. Any other failure
        /// while closing falls back to Abort, which releases the channel without waiting.
        /// </summary>
        public static void CloseOrAbort(ICommunicationObject client)
        {
            // A null client occurs when its constructor threw before the assignment.
            if (client == null) return;
            try
            {
                if (client.State == CommunicationState.Faulted) client.Abort();
                else client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }

        #endregion
    }
}
