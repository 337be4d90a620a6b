/*
 * Drives a WPF first-run dialog that registers the installation, chooses a storage folder and
 * activates a licence against a remote service. The constructor reads the stored licence record,
 * the storage path and the service endpoint from the shared user environment, and it shows either
 * the "register" controls or the licence controls depending on whether the stored GUID parses. The
 * e-mail lookup and register commands fill in the customer GUID. The activate command then runs a
 * three-call exchange with the service and writes the licence record and settings; a successful
 * run closes the dialog. The storage-folder commands share a draft path field between the folder
 * browser and the change-storage dialog, and most commands are disabled while an activation is
 * running.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Threading;
using GalreRen.GarteLixService;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using System.Windows;
using System.Windows.Input;
using CaldaZa;
using Commands;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// View model bound to InicializeSystem_Dialog. It also serves as the data object of
    /// ChangeLocalStorage_Dialog, which is why the storage commands take that dialog or its text
    /// box as the command parameter.
    /// </summary>
    public class InicializeSystem_Dialog_ViewModel : ObservableObject_Base
    {




        #region PRIVATE Variables
        private UserEnvironmentSingleton _userEnvironmentSingleton;
        private InicializeSystem_Dialog _view;

      /// <summary>
      /// Folder picked but not yet committed. It is seeded with the current path when the change
      /// dialog opens, replaced by the folder browser's choice, and cleared once the change dialog
      /// commits a path.
      /// </summary>
      private string _localStorageLocationDraftPendingChange;

      /// <summary>
      /// Licence record from the user environment. The constructor reads e-mail and GUID from it,
      /// and a successful activation writes the new values back into this same object.
      /// </summary>
      private SystemLicense _blackBoxDbcontext;
      /// <summary>
      /// True only while OnActivateSystem is talking to the service; IsActivationInProgress reads
      /// it to disable the other commands.
      /// </summary>
      private bool _sendSystemActivationRequestInProgress;
      /// <summary>
      /// Length of the retry lock-out in seconds, set to 30 in the constructor.
      /// </summary>
      private int _sendSystemActivationButton_numberOfSecondsCountdown_initialValue;
      /// <summary>
      /// Seconds remaining before activation may be retried; any value above 0 disables the
      /// activate command and adds the count to its button text.
      /// </summary>
      private long _numberOfSecondsLeftTillCanRetryActivationAgain;
      private string _endUserEmailAddress;
      /// <summary>
      /// Starts as the configured endpoint and is replaced by the client's actual endpoint address
      /// on each service call; it is used only to build error messages.
      /// </summary>
      private string _ecServerConnectionString;
      private string _errorMessage;
      private Visibility _eCLicenseRelatedControlVisibility;
      private Visibility _registerNowControlVisibility;
      private bool _registerNowControlEnabledYN;
      private string _kEEPIT_Storage_Root_URL;

      private RelayCommand _validateECConnectionCommand;
      private RelayCommand _registerOnWebsiteCommand;
      private RelayCommand _activateSystemCommand;
      private RelayCommand _getNewKEEPITStoragePathCommand;
      private RelayCommand _openChangeLocalStorageLocationDialogCommand;
      private RelayCommand _close_ChangeLocalStorageDialogCommand;

      private bool _justRegisteredYN;
      private long _retrieved_customer_id;
      private string _retrieved_customerGuid_string;
      private bool _eulaAcceptedYN;
      /// <summary>
      /// Created on the first countdown and reused afterwards, so its single Tick handler is never
      /// attached twice.
      /// </summary>
      private DispatcherTimer _activationRetryTimer;
      /// <summary>
      /// Held in a field only for the length of one activation, so VerifyHandshakeResponse can use
      /// the same client; the finally block resets it to null.
      /// </summary>
      private GarteLixServiceClient _activationService;






      #endregion "PRIVATE Variables"


        public InicializeSystem_Dialog_ViewModel(LMatrixEntities context, Views.InicializeSystem_Dialog view, UserEnvironmentSingleton userEnvironmentSingleton)
        {

            _userEnvironmentSingleton = userEnvironmentSingleton;

            _view = view;

            _blackBoxDbcontext = _userEnvironmentSingleton.SolsatoContext;

            _kEEPIT_Storage_Root_URL = _userEnvironmentSingleton.KEEPIT_Storage_Root_URL;

            _sendSystemActivationButton_numberOfSecondsCountdown_initialValue = 30;
            _ecServerConnectionString = UserEnvironmentSingleton.GarteLixServiceEndpoint;
            _registerNowControlEnabledYN = true;
            // When the record is null, e-mail and GUID stay null and the GUID parse below fails.
            if (_blackBoxDbcontext != null)
            {
                _endUserEmailAddress = _blackBoxDbcontext.email;
                _retrieved_customerGuid_string = _blackBoxDbcontext.LGuid;
            }
            Guid registeredGuid;
            // TryParse returns false for a null, empty or malformed string. For example, no stored
            // LGuid gives registeredYN false: the register controls are shown and the licence
            // controls are collapsed.
            bool registeredYN = Guid.TryParse(_retrieved_customerGuid_string, out registeredGuid);
            _registerNowControlVisibility = registeredYN ? Visibility.Collapsed : Visibility.Visible;
            _eCLicenseRelatedControlVisibility = registeredYN ? Visibility.Visible : Visibility.Collapsed;
      
           
      }


        #region Launch_Code

        /// <summary>
        /// Set to true only by OnRegisterOnWebsite after the registration dialog produced a
        /// parsable GUID.
        /// </summary>
        public bool JustRegisteredYN
      {
            get
            {
                return _justRegisteredYN;
           }
            set
            {
                if (_justRegisteredYN == value) return;
                _justRegisteredYN = value;
                RaisePropertyChanged("JustRegisteredYN");
           }
}



      public long Retrieved_customer_id
      {
         get
         {
                return _retrieved_customer_id;
         }
         set
         {
                if (_retrieved_customer_id == value) return;
                _retrieved_customer_id = value;
                RaisePropertyChanged("Retrieved_customer_id");
         }
      }

      /// <summary>
      /// Non-empty value is one of the conditions in CanExecute_ActivateSystem; it is filled by the
      /// e-mail lookup, by registration, or from the stored record.
      /// </summary>
      public string Retrieved_customerGuid_string
      {
        get
        {
                return _retrieved_customerGuid_string;
        }
        set
        {
                if (_retrieved_customerGuid_string == value) return;
                _retrieved_customerGuid_string = value;
                RaisePropertyChanged("Retrieved_customerGuid_string");
        }
      }


      /// <summary>
      /// Image path, title colour and background colour below all come from the environment's
      /// _UserStyle_TraversDark style object.
      /// </summary>
      public string ApplicationImageName
      {
         get
         {
                return _userEnvironmentSingleton._UserStyle_TraversDark._ApplicationBitmap_ManageUser_Path;
         }
      }



      public string TitleTextColor
      {
        get
        {
                return _userEnvironmentSingleton._UserStyle_TraversDark.TitleTextColor;
        }
      }


      public string DialogBackgroundColor
      {
        get
        {
                return _userEnvironmentSingleton._UserStyle_TraversDark.BackgroundColor;
        }
      }

        /// <summary>
        /// Initialised from the environment; in this class it changes only when the change-storage
        /// dialog commits a rooted path.
        /// </summary>
        public string KEEPITStoragePath
        {
            get
            {
                return _kEEPIT_Storage_Root_URL;
            }
            set
            {
                if (_kEEPIT_Storage_Root_URL == value) return;
                _kEEPIT_Storage_Root_URL = value;
                RaisePropertyChanged("KEEPITStoragePath");
      }
        }
        #endregion "Launch_Code"




        #region Connect_To_Editorial_Content

        /// <summary>
        /// Example: with 30 seconds left the button reads "Activate (30)", and at 0 it reads
        /// "Activate". The countdown timer raises change notification for this property on each
        /// tick.
        /// </summary>
        public string SendSystemActivationRequestText
        {
           get
           {
                return _numberOfSecondsLeftTillCanRetryActivationAgain > 0
                    ? "Activate (" + _numberOfSecondsLeftTillCanRetryActivationAgain + ")"
                    : "Activate";
           }
        }

        /// <summary>
        /// Fixed display strings for the dialog's bindings; they have no setters and raise no
        /// change notification.
        /// </summary>
        public string lngActivationTitle
        {
            get
            {
                return "Activation of MyVideoIndex";
            }
        }

        public string lngAlreadyRegistered
        {
            get
            {
                return "Already registered? Type the e-mail address you registered with:";
            }
        }

        public string lngNotRegisteredYet
        {
            get
            {
                return "Not registered yet?";
            }
        }

        public string lngToUseApplication
        {
            get
            {
                return "To use the application, register it, choose its storage folder, accept the licence agreement and activate it on the editorial content (EC) server.";
            }
        }

        public string lngConnectTo
        {
            get
            {
                return "Connect to the EC server";
            }
        }

        public string lngAcceptEULA
        {
            get
            {
                return "I accept the end-user licence agreement.";
            }
        }

        public string  lngEULA
        {
            get
            {
                return "End-user licence agreement: MyVideoIndex is licensed, not sold. The licence is activated for this installation on the maker's server and may not be passed on; the program may not be copied, changed or used without an activated licence.";
            }
        }

        /// <summary>
        /// Pre-filled from the stored licence record; a non-blank value is required by the e-mail
        /// lookup command.
        /// </summary>
        public string EndUserEmail {
          get 
          {
            return _endUserEmailAddress;
          }
          set
          {
            if (_endUserEmailAddress == value) return;
            _endUserEmailAddress = value;
            RaisePropertyChanged("EndUserEmail");
          }
        }

        public Visibility ECLicenseRelatedControlVisibility {
          get
          {
            return _eCLicenseRelatedControlVisibility;
          }
          set
          {
            if (_eCLicenseRelatedControlVisibility == value) return;
            _eCLicenseRelatedControlVisibility = value;
            RaisePropertyChanged("ECLicenseRelatedControlVisibility");
          }
        }

        public Visibility RegisterNowControlVisibility
        {
          get
          {
                return _registerNowControlVisibility;
          }
          set
          {
                if (_registerNowControlVisibility == value) return;
                _registerNowControlVisibility = value;
                RaisePropertyChanged("RegisterNowControlVisibility");
          }
        }

        public bool RegisterNowControlEnabledYN
        {
          get
          {
                return _registerNowControlEnabledYN;
          }
          set
          {
                if (_registerNowControlEnabledYN == value) return;
                _registerNowControlEnabledYN = value;
                RaisePropertyChanged("RegisterNowControlEnabledYN");
          }
        }

        public string ErrorMessage
        {
          get
          {
                return _errorMessage;
          }
          set
          {
                if (_errorMessage == value) return;
                _errorMessage = value;
                RaisePropertyChanged("ErrorMessage");
          }
        }

        /// <summary>
        /// Each command property creates its RelayCommand on first read and returns the same
        /// instance afterwards; its CanExecute predicate is re-evaluated whenever command state is
        /// re-queried.
        /// </summary>
        public ICommand ValidateECConnectionCommand
        {
          get
          {
                if (_validateECConnectionCommand == null)
                    _validateECConnectionCommand = new RelayCommand(ValidateECConnection, param => CanExecute_ValidateECConnection());

                return _validateECConnectionCommand;
          }
}


      /// <summary>
      /// Lookup needs a non-blank e-mail and no activation running.
      /// </summary>
      private bool CanExecute_ValidateECConnection()
      {
        return !string.IsNullOrWhiteSpace(EndUserEmail) && !IsActivationInProgress();
      }


        /// <summary>
        /// Looks up the e-mail on the service. On success it stores the customer id and GUID,
        /// switches to the licence controls and reports the storage-folder status; any exception
        /// becomes an error message instead.
        /// </summary>
        private void ValidateECConnection(object param)
        {
            // Clears the previous message so an earlier failure does not linger after a successful
            // lookup.
            ErrorMessage = null;
            GarteLixServiceClient service = null;
            try
            {
                service = new GarteLixServiceClient(UserEnvironmentSingleton.GarteLixServiceEndpoint);
                _ecServerConnectionString = service.Endpoint.Address.ToString();

                Guid customer_guid;
                // Short-circuit: GetCustomerKey is only called for a registered e-mail, and a key
                // that is not a GUID is treated like no registration.
                if (!service.IsEmailRegistered(EndUserEmail) || !Guid.TryParse(service.GetCustomerKey(EndUserEmail), out customer_guid))
                {
                    ErrorMessage = "No registration of " + EndUserEmail + " was found on " + _ecServerConnectionString + ".";
                    return;
                }

                long customer_id = service.LookupCustomerID(customer_guid);
                // Example: an id of 0, or a key that parsed to Guid.Empty, fails this check even
                // though the service answered.
                if (!ValidateCustomerRegistration(customer_id, customer_guid))
                {
                    ErrorMessage = "The EC server does not confirm the registration of " + EndUserEmail + ".";
                    return;
                }

                Retrieved_customer_id = customer_id;
                Retrieved_customerGuid_string = customer_guid.ToString();
                RegisterNowControlVisibility = Visibility.Collapsed;
                ECLicenseRelatedControlVisibility = Visibility.Visible;
                // FileValidationStatus returns null when the folder is acceptable, so a good path
                // leaves no message and a missing one asks for the folder.
                ErrorMessage = FileValidationStatus();
            }
            catch (Exception ex)
            {
                ErrorMessage = "The EC server " + _ecServerConnectionString + " could not be reached: " + ex.Message;
            }
            finally
            {
                // Runs on every exit, including the two early returns, and passes the client to
                // CloseOrAbort even if the constructor call threw and left it null.
                UserEnvironmentSingleton.CloseOrAbort(service);
            }
        }

        private bool ValidateCustomerRegistration(long customer_id, Guid customer_guid)
        {
            // Example: (0, any GUID) gives false, and (42, Guid.Empty) gives false.
            return customer_id > 0 && customer_guid != Guid.Empty;
        }

        /// <summary>
        /// Returns null when the path is usable, otherwise a message for the user; callers assign
        /// the result straight to ErrorMessage.
        /// </summary>
        private string FileValidationStatus()
        {
            if (string.IsNullOrWhiteSpace(KEEPITStoragePath))
                return "Please choose the storage folder.";

            // A path is rejected only if it neither exists nor is rooted. "videos" (relative,
            // absent) gets the message, while "D:\Videos" passes even if absent because activation
            // creates it. An existing relative path also passes.
            if (!Directory.Exists(KEEPITStoragePath) && !Path.IsPathRooted(KEEPITStoragePath))
                return "The storage folder " + KEEPITStoragePath + " is not a full path.";

            return null;
        }

        #endregion "Connect_To_Editorial_Content"








        #region Register_On_Website



        public ICommand RegisterOnWebsiteCommand
        {
          get
          {
                if (_registerOnWebsiteCommand == null)
                    _registerOnWebsiteCommand = new RelayCommand(param => OnRegisterOnWebsite(), param => CanExecute_RegisterOnWebsite());

                return _registerOnWebsiteCommand;
          }
}

        /// <summary>
        /// Enabled while RegisterNowControlEnabledYN is true (it starts true) and no activation is
        /// running.
        /// </summary>
        private bool CanExecute_RegisterOnWebsite()
        {
            return RegisterNowControlEnabledYN && !IsActivationInProgress();
        }


        /// <summary>
        /// Shows the registration dialog modally over this view, then reads the outcome from the
        /// environment rather than from the dialog's result.
        /// </summary>
        public void OnRegisterOnWebsite()
        {
            Registration_Dialog registration = new Registration_Dialog(_userEnvironmentSingleton);
            registration.Owner = _view;
            registration.ShowDialog();

            SystemLicense licence = _userEnvironmentSingleton.All_Lxoc_U.user_Lxoc;
            Guid customer_guid;
            // When the dialog was cancelled or failed, the licence is null or its GUID does not
            // parse, and nothing here changes.
            if (licence != null && Guid.TryParse(licence.LGuid, out customer_guid))
            {
                JustRegisteredYN = true;
                Retrieved_customerGuid_string = licence.LGuid;
                // The e-mail is taken from the environment's _OCCustomer, not from the licence
                // record.
                EndUserEmail = _userEnvironmentSingleton._OCCustomer.Email;
                RegisterNowControlVisibility = Visibility.Collapsed;
                ECLicenseRelatedControlVisibility = Visibility.Visible;
            }
      }

        #endregion "Register_On_Website"






        #region Activate_Application

        public ICommand ActivateSystemCommand
        {
          get
          {
                if (_activateSystemCommand == null)
                    _activateSystemCommand = new RelayCommand(OnActivateSystem, param => CanExecute_ActivateSystem());

                return _activateSystemCommand;
          }
          
        }

        /// <summary>
        /// All five must hold. Example: the EULA is ticked and the GUID and path are set, but 12
        /// seconds are still counting down, so the button stays disabled until the timer reaches 0.
        /// </summary>
        private bool CanExecute_ActivateSystem()
        {
            return EULAAcceptedYN
                && !IsActivationInProgress()
                && Able_To_Retry_Activation()
                && !string.IsNullOrEmpty(Retrieved_customerGuid_string)
                && !string.IsNullOrWhiteSpace(KEEPITStoragePath);
        }

        public bool EULAAcceptedYN
        {
            get
            {
                return _eulaAcceptedYN;
            }
            set
            {
                if (_eulaAcceptedYN == value) return;
                _eulaAcceptedYN = value;
                RaisePropertyChanged("EULAAcceptedYN");
            }
        }




        /// <summary>
        /// Repeats the in-progress and lock-out checks because Execute can be invoked without a
        /// prior CanExecute query.
        /// </summary>
        private void OnActivateSystem(object param)
        {
            if (IsActivationInProgress() || !Able_To_Retry_Activation()) return;

            Guid customer_guid;
            if (!Guid.TryParse(Retrieved_customerGuid_string, out customer_guid))
            {
                ErrorMessage = "Please register first.";
                return;
            }

            // Folder problems stop activation before any service call; a null result means the
            // path is acceptable.
            ErrorMessage = FileValidationStatus();
            if (ErrorMessage != null) return;

            // Set before the first network call so the commands whose predicates test it are
            // disabled; the finally block clears it on every exit.
            _sendSystemActivationRequestInProgress = true;
            bool activatedYN = false;
            try
            {
                _activationService = new GarteLixServiceClient(UserEnvironmentSingleton.GarteLixServiceEndpoint);
                _ecServerConnectionString = _activationService.Endpoint.Address.ToString();

                // The exchange is ordered: a token for the GUID, then licence info for that token,
                // then a validity check by GUID on the same client. A blank reply at either of the
                // first two steps ends the attempt.
                string request = _activationService.GetSessionToken(customer_guid.ToString());
                if (!VerifyActivationRequest(request))
                {
                    ErrorMessage = "The EC server did not accept the activation request.";
                    return;
                }

                string response = _activationService.GetLicenseInfo(request);
                if (!VerifyActivationResponse(response) || !VerifyHandshakeResponse(customer_guid))
                {
                    ErrorMessage = "The EC server did not activate the licence.";
                    return;
                }

                // Creates the folder and any missing parents; this does nothing if the folder
                // already exists.
                Directory.CreateDirectory(KEEPITStoragePath);

                // Writes into the record object held since the constructor; ClientCode keeps the
                // service's licence response, and the trial flag is cleared.
                SystemLicense licence = _blackBoxDbcontext;
                licence.LGuid = customer_guid.ToString();
                licence.email = EndUserEmail;
                licence.ClientCode = response;
                licence.IsTrial = false;
                licence.LDActiveYN = true;
                licence.MapDriveSharedCenter = KEEPITStoragePath;
                // Persists the changed record through its change-aware write against
                // SystemLicense.Collection().
                licence.Write_This_Entity_Using_ChangeAware_Encapsulation(SystemLicense.Collection());

                // Also stores the storage path in the application settings and saves them to disk.
                MyVideoIndex.Properties.Settings.Default.KEEPIT_Storage_FileShare_Root = KEEPITStoragePath;
                MyVideoIndex.Properties.Settings.Default.Save();
                activatedYN = true;
            }
            catch (Exception ex)
            {
                ErrorMessage = "The EC server " + _ecServerConnectionString + " could not be reached: " + ex.Message;
            }
            finally
            {
                // The client is closed and the field nulled whether the exchange succeeded,
                // returned early or threw.
                UserEnvironmentSingleton.CloseOrAbort(_activationService);
                _activationService = null;
                _sendSystemActivationRequestInProgress = false;
            }

            if (activatedYN)
            {
                // Setting DialogResult on a window opened with ShowDialog closes it and gives the
                // caller true.
                _view.DialogResult = true;
                return;
            }

            // Reached only when the try block ended through an exception. The early returns for a
            // rejected request or licence leave the method after the finally block, so they start
            // no countdown.
            StartActivationRetryCountdown();
        }

        /// <summary>
        /// Starts the retry lock-out. Example: the counter is set to 30 and falls by one per
        /// one-second tick; after 30 ticks it reaches 0, the timer stops and activation can be
        /// retried.
        /// </summary>
        private void StartActivationRetryCountdown()
        {
            _numberOfSecondsLeftTillCanRetryActivationAgain = _sendSystemActivationButton_numberOfSecondsCountdown_initialValue;
            RaisePropertyChanged("SendSystemActivationRequestText");

            // The timer and its handler are created only once; later calls just reset the counter
            // and restart it.
            if (_activationRetryTimer == null)
            {
                // DispatcherTimer ticks on the UI thread, so the handler touches the counter and
                // raises notifications on the same thread as the bindings.
                _activationRetryTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
                _activationRetryTimer.Tick += (sender, e) =>
                {
                    _numberOfSecondsLeftTillCanRetryActivationAgain--;
                    if (_numberOfSecondsLeftTillCanRetryActivationAgain <= 0)
                    {
                        _numberOfSecondsLeftTillCanRetryActivationAgain = 0;
                        _activationRetryTimer.Stop();
                        // Command buttons do not re-query on their own when the counter changes,
                        // so this forces WPF to re-evaluate CanExecute and re-enable Activate.
                        CommandManager.InvalidateRequerySuggested();
                    }
                    RaisePropertyChanged("SendSystemActivationRequestText");
                };
            }

            _activationRetryTimer.Start();
        }

        private bool Able_To_Retry_Activation()
        {
            // Zero or below means no lock-out.
            return _numberOfSecondsLeftTillCanRetryActivationAgain <= 0;
        }

        private bool IsActivationInProgress()
        {
            return _sendSystemActivationRequestInProgress;
        }

        /// <summary>
        /// Only checks that a token came back; its content is not inspected.
        /// </summary>
        private bool VerifyActivationRequest(string request)
        {
            return !string.IsNullOrWhiteSpace(request);
        }

        /// <summary>
        /// Only checks for a non-blank response, which is later stored as ClientCode.
        /// </summary>
        private bool VerifyActivationResponse(string response)
        {
            return !string.IsNullOrWhiteSpace(response);
        }


        private bool VerifyHandshakeResponse( Guid customer_guid)
        {
            // Requires the client that is still open inside OnActivateSystem's try block; once the
            // finally block runs, the field is null and this returns false.
            return _activationService != null && _activationService.IsLicenseValid(customer_guid.ToString());
        }

        #endregion "Activate_Application"



        #region RelatedTo_LocalStorageChange

        public ICommand GetNewKEEPITStoragePathCommand
        {
          get
          {
                if (_getNewKEEPITStoragePathCommand == null)
                    _getNewKEEPITStoragePathCommand = new RelayCommand(OnGetNewStoragePath, param => CanExecute_GetNewKEEPITStoragePath());

                return _getNewKEEPITStoragePathCommand;
          }
}

        /// <summary>
        /// Folder browsing is always allowed, even during activation.
        /// </summary>
        private bool CanExecute_GetNewKEEPITStoragePath()
        {
            return true;
        }

        /// <summary>
        /// Lets the user pick a folder. A cancelled browser changes nothing, and an accepted one
        /// updates the draft and the given text box without committing the path.
        /// </summary>
        private void OnGetNewStoragePath(object param)
        {
            using (var folderDialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                // Starts from the draft if there is one, else the committed path, else an empty
                // selection.
                folderDialog.SelectedPath = _localStorageLocationDraftPendingChange ?? KEEPITStoragePath ?? string.Empty;
                if (folderDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                _localStorageLocationDraftPendingChange = folderDialog.SelectedPath;
            }

            // The command parameter is expected to be the path text box of the change dialog; any
            // other parameter leaves only the draft updated.
            TextBox pathTextBox = param as TextBox;
            if (pathTextBox != null) pathTextBox.Text = _localStorageLocationDraftPendingChange;
        }

        public ICommand OpenChangeLocalStorageLocationDialogCommand
        {
          get
          {
                if (_openChangeLocalStorageLocationDialogCommand == null)
                    _openChangeLocalStorageLocationDialogCommand = new RelayCommand(param => OnOpenChangeLocalStorageLocationDialog(), param => CanExecute_OpenChangeLocalStorageLocationDialog());

                return _openChangeLocalStorageLocationDialogCommand;
          }
}

        private bool CanExecute_OpenChangeLocalStorageLocationDialog()
        {
            return !IsActivationInProgress();
        }


        /// <summary>
        /// Seeds the draft with the current path so the folder browser opens there, shows the
        /// change dialog modally with this view model, then re-evaluates the folder so ErrorMessage
        /// reflects the committed or unchanged path.
        /// </summary>
        public void OnOpenChangeLocalStorageLocationDialog()
        {
            _localStorageLocationDraftPendingChange = KEEPITStoragePath;

            ChangeLocalStorage_Dialog changeLocalStorage = new ChangeLocalStorage_Dialog(this);
            changeLocalStorage.Owner = _view;
            changeLocalStorage.ShowDialog();

            ErrorMessage = FileValidationStatus();
        }

        public ICommand Close_ChangeLocalStorageDialogCommand
        {
          get
          {
                if (_close_ChangeLocalStorageDialogCommand == null)
                    _close_ChangeLocalStorageDialogCommand = new RelayCommand(OnClose_ChangeLocalStorageDialog, param => CanExecute_Close_ChangeLocalStorageDialog());

                return _close_ChangeLocalStorageDialogCommand;
          }
}

        private bool CanExecute_Close_ChangeLocalStorageDialog()
        {
            return true;
        }

        /// <summary>
        /// Commits the path typed or picked in the change dialog. A blank or non-rooted entry shows
        /// a warning and leaves that dialog open.
        /// </summary>
        public void OnClose_ChangeLocalStorageDialog(object param)
        {
            ChangeLocalStorage_Dialog changeLocalStorage = param as ChangeLocalStorage_Dialog;
            if (changeLocalStorage == null) return;
            string newPath = changeLocalStorage.PathTextBox.Text;

            if (string.IsNullOrWhiteSpace(newPath) || !Path.IsPathRooted(newPath))
            {
                MessageBox.Show("Please choose a full path for the storage folder.", "Storage folder", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Stored trimmed; the rooted check above was done on the untrimmed text.
            KEEPITStoragePath = newPath.Trim();
            _localStorageLocationDraftPendingChange = null;
            // Hands the new path to the shared Buffer instance's MoveSharedFilesFolderOnClosing
            // before the dialog closes.
            Views.Buffer.Instance.MoveSharedFilesFolderOnClosing(KEEPITStoragePath);

            // Closes the change-storage dialog with a true result, returning control to
            // OnOpenChangeLocalStorageLocationDialog.
            changeLocalStorage.DialogResult = true;
        }

        #endregion "Change LOCAL EC Storage_Location"

    }
}
