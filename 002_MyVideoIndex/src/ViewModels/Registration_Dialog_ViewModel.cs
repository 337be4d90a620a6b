/*
 * Drives the registration dialog: it binds the shared customer object and the country list to the
 * view, and enables the register command only while the privacy-policy box is checked.
 * Registration posts the customer to the configured server. Only if a GUID comes back does it
 * store that GUID on the loaded user_Lxoc record, post it, write and replicate the record, send a
 * notification message and refresh the main window's tabs. Success closes the dialog and
 * reactivates the main window; failure leaves it open with an error message. Exceptions are
 * wrapped in Xceptions and published instead of being rethrown.
 */
using BusinessLib;
using BusinessLib.BusinessLogic;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;
using MyVideoIndex;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class Registration_Dialog_ViewModel : ObservableObject_Base
    {
        MyVideoIndex.UtilityLibrary.UserEnvironmentSingleton _UserEnvironmentSingleton;
        string _ErrorMessage;
        ObservableCollection<CaldaZa.Country> _Countries;
        Registration_Dialog dialog;
        OCCustomer _OCCustomer;
        int _DialogResultValue;
        SystemLicense _Current_Lxoc;
        string _NewRegisteredUserID;
        bool _AcceptPrivacyPolicyYN;
        global::Commands.RelayCommand _RegisterNewUserOnineCommand;

        /// <summary>
        /// Takes the customer object from the singleton instead of creating one, so values typed
        /// into the dialog end up on that shared instance. The country list is read once here and
        /// exposed without a setter.
        /// </summary>
        public Registration_Dialog_ViewModel(Registration_Dialog view, UserEnvironmentSingleton userEnvironmentSingleton)
        {
            this.dialog = view;
            this._UserEnvironmentSingleton = userEnvironmentSingleton;
            OCCustomer = _UserEnvironmentSingleton._OCCustomer;
            _Countries = BusinessLib.BusinessLogic.Country.Instance.CountryList;
            

        }

        public OCCustomer OCCustomer
        {
            get
            {
                return _OCCustomer;
            }
            set
            {
                if (_OCCustomer == value)
                    return;

                _OCCustomer = value;
                OnPropertyChanged(() => OCCustomer);
            }
        }

        public ObservableCollection<CaldaZa.Country> Countries
        {
            get
            {
                return _Countries;
            }
        }

        /// <summary>
        /// The three lng properties return fixed English text and never raise change notifications.
        /// </summary>
        public string lngRegistrationTitle
        {
            get
            {
                return "Registration";
            }
        }

        public string lngRegisterOnSite
        {
            get
            {
                return "Online Registration";
            }
        }

        public string lngPrivacyPolicy
        {
            get
            {
                return "I will accept the Privacy Policy.";
            }
        }

        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                if (_ErrorMessage == value)
                    return;

                _ErrorMessage = value;
                OnPropertyChanged(() => ErrorMessage);
            }
        }

        public bool PrivacyPolicyAcceptedYN
        {
            get
            {
                return _AcceptPrivacyPolicyYN;
            }
            set
            {
                if (_AcceptPrivacyPolicyYN == value)
                    return;

                _AcceptPrivacyPolicyYN = value;
                OnPropertyChanged(() => PrivacyPolicyAcceptedYN);

                // Makes WPF re-query CanExecute at once, so the register button becomes enabled or
                // disabled as soon as the checkbox changes rather than on the next input event.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        public ICommand RegisterNewUserOnineCommand
        {
            get
            {
                // Created on first read and reused afterwards, so every binding gets the same
                // command instance.
                if (_RegisterNewUserOnineCommand == null)
                    _RegisterNewUserOnineCommand = new global::Commands.RelayCommand(RegisterNewUserOnline, RegisterNewUserOnline_CanExecute);

                return _RegisterNewUserOnineCommand;
            }
        }

        public string ApplicationImageName
        {
            get
            {
                return _UserEnvironmentSingleton._UserStyle_TraversDark._ApplicationBitmap_ManageUser_Path;
            }
        }

        public string TitleTextColor
        {
            get
            {
                return _UserEnvironmentSingleton._UserStyle_TraversDark.TitleTextColor;
            }
        }

        public string DialogBackgroundColor
        {
            get
            {
                return _UserEnvironmentSingleton._UserStyle_TraversDark.BackgroundColor;
            }
        }

        private void ViewCloses()
        {
            // Closes the dialog first, then queues Activate on the main window's dispatcher so
            // focus returns there after the close has been processed. If the main window is not a
            // Shell_View, nothing is activated.
            dialog.Close();

            Shell_View ow = App.Current.MainWindow as Shell_View;
            if (ow != null) ow.Dispatcher.BeginInvoke(new Action(() =>
            {
                ow.Activate();
            }));
        }

        private bool TryToCreateNewLxocAndLGuid()
        {
            try
            {
                
                // Posts the customer fields using the configured server and script. The returned
                // string is taken as the new user ID, and a null or empty result means the server
                // did not store the user.
                _NewRegisteredUserID = BusinessLib.BusinessLogic.OCCustomer.Instance.OCCustomer_Write_Post(MyVideoIndex.Properties.Settings.Default.RegistrationServer, OCCustomer.FirstName, OCCustomer.LastName,  OCCustomer.Password, OCCustomer.Email,  OCCustomer.CountryCode3, MyVideoIndex.Properties.Settings.Default.RegistrationCustomerScript);

                if (string.IsNullOrEmpty(_NewRegisteredUserID))  
                {//Server Error occured. User not written into server.
                    return false;
                }

                Guid guid_check;
                // A non-empty reply that does not parse as a GUID also counts as failure, so
                // nothing local has been changed up to this point.
                if(!Guid.TryParse(_NewRegisteredUserID, out guid_check))
                {//Serve Error occured. User not written into server.
                    return false;
                }

                //------------------ASSIGN A NEW GUAD TO CURRENTLY LOADED VERSION OF TABLE Lxoc----------------------
                _Current_Lxoc = _UserEnvironmentSingleton.All_Lxoc_U.user_Lxoc;
                // From here the GUID is written onto the singleton's currently loaded user_Lxoc
                // record, together with the customer's email and a false trashed flag.
                _Current_Lxoc._LGuid = _NewRegisteredUserID;
                _Current_Lxoc._UndisclosedField2_String = "This guid was stored localy after successful registration on the server.";
                _Current_Lxoc._TrashedYN = false;
                _Current_Lxoc.email = OCCustomer.Email;

                //---------------WRITE THIS LGUID TO SERVER-------------------------------------------
                BusinessLib.BusinessLogic.LGuid.Instance.LGuid_Write_Post(MyVideoIndex.Properties.Settings.Default.RegistrationServer, _Current_Lxoc._LGuid, _UserEnvironmentSingleton.UserID, MyVideoIndex.Properties.Settings.Default.RegistrationLGuidScript);
                //---------------WRITE THIS Lxoc TO SERVER------------------------------------------
                _Current_Lxoc.Write_This_Entity_Using_ChangeAware_Encapsulation(SystemLicense.Collection());
                //--------------------REPLICATE NEW GUID'S----------------------------------------------------
                var err = BusinessLib.BusinessLogic.Lxoc.Instance.LXocLGuidReplication(_Current_Lxoc);
                 
                //---------------WRITE THIS MESSAGE TO SERVER-------------------------------------------
                CaldaZa.Message message = new CaldaZa.Message();
                // The notification message is addressed to the registering user's email, is sent
                // from the configured admin account, and carries the new GUID in its body.
                message._Event_DateAndTime = DateTime.Now;
                message._LGuid = _Current_Lxoc._LGuid;
                message._Recipient = _Current_Lxoc.email;
                message._Sender = MyVideoIndex.Properties.Settings.Default.EmailAdminAccount;
                message._Subject = "Online Registration";
                message._Body = "New online Registration Completed. Lxoc.LGuid =" + _Current_Lxoc._LGuid;
                message._DescriptionOverride = "";

                BusinessLib.BusinessLogic.Message.Instance.Message_Write_Post(MyVideoIndex.Properties.Settings.Default.RegistrationServer, message, MyVideoIndex.Properties.Settings.Default.RegistrationMessageScript);

                // Sets LGuid through the property on the singleton's record. Then, when a main
                // window is present, it rebuilds that window's tab order and selection from the
                // updated data.
                _UserEnvironmentSingleton.All_Lxoc_U.user_Lxoc.LGuid = _Current_Lxoc._LGuid;
                if (_UserEnvironmentSingleton.View_MainWindow != null) _UserEnvironmentSingleton.View_MainWindow.TabViewOrderAndTabSelection(SystemLicense.Collection(), _UserEnvironmentSingleton.All_Lxoc_U, _UserEnvironmentSingleton.UserID, false, false);
            }
            catch (Exception ex)
            {

                // Any exception in the steps above is published through LxocxCP and returned as
                // false, so the caller shows the generic server message even when the failure
                // happened locally.
                CaldaZa.Xceptions x = new CaldaZa.Xceptions(ex, System.Reflection.MethodBase.GetCurrentMethod());
                BusinessLib.BusinessLogic.LxocxCP.Instance.ProcessLogic_StartNewEntity_PublishOnly(x);

                return false;
            }

            return true;
        }
        private void RegisterNewUserOnline(object parameter)
        {
            try
            {
                // Cleared before each attempt so that only the outcome of this attempt is shown.
                ErrorMessage = string.Empty;
                if (TryToCreateNewLxocAndLGuid())
                {
                    ViewCloses();
                    return;
                }

                ErrorMessage = "The registration server could not register you. Please try again later.";

           }
            catch (Exception ex)
            {

                // Catches exceptions from closing the dialog or setting the message;
                // TryToCreateNewLxocAndLGuid catches its own.
                CaldaZa.Xceptions x = new CaldaZa.Xceptions(ex, System.Reflection.MethodBase.GetCurrentMethod());
                BusinessLib.BusinessLogic.LxocxCP.Instance.ProcessLogic_StartNewEntity_PublishOnly(x);
            }
        }

        private bool RegisterNewUserOnline_CanExecute(object parameter)
        {
            // Only the dialog's own privacy-policy flag gates the command; the customer fields are
            // not checked here.
            if (!PrivacyPolicyAcceptedYN)
                return false;

            return true;
        }
    }
}
