using System;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using System.Windows;
using System.Windows.Input;
using CaldaZa;
using Commands;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class InicializeSystem_Dialog_ViewModel : ObservableObject_Base
    {




        #region PRIVATE Variables
        private UserEnvironmentSingleton _userEnvironmentSingleton;
        private InicializeSystem_Dialog _view;

      private string _localStorageLocationDraftPendingChange;

      private SystemLicense _blackBoxDbcontext;
      private bool _sendSystemActivationRequestInProgress;
      private int _sendSystemActivationButton_numberOfSecondsCountdown_initialValue;
      private long _numberOfSecondsLeftTillCanRetryActivationAgain;
      private string _endUserEmailAddress;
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






      #endregion "PRIVATE Variables"


        public InicializeSystem_Dialog_ViewModel(LMatrixEntities context, Views.InicializeSystem_Dialog view, UserEnvironmentSingleton userEnvironmentSingleton)
        {

            _userEnvironmentSingleton = userEnvironmentSingleton;

            _view = view;

            _blackBoxDbcontext = _userEnvironmentSingleton.SolsatoContext;

            _kEEPIT_Storage_Root_URL = _userEnvironmentSingleton.KEEPIT_Storage_Root_URL;
      
           
      }


        #region Launch_Code

        public bool JustRegisteredYN
      {
            get
            {
            return true;
           }
            set
            {


           }
}



      public long Retrieved_customer_id
      {
         get
         {
            return 0;
         }
         set
         {


         }
      }

      public string Retrieved_customerGuid_string
      {
        get
        {
          return null;
        }
        set
        {


        }
      }


      public string ApplicationImageName
      {
         get
         {
            return null;
         }
      }



      public string TitleTextColor
      {
        get
        {
          return null;
        }
      }


      public string DialogBackgroundColor
      {
        get
        {
          return null;
           
           
        }
      }

        public string KEEPITStoragePath
        {
            get
            {
                return null;


        
            }
            set
            {


          
      }
        }
        #endregion "Launch_Code"




        #region Connect_To_Editorial_Content

        public string SendSystemActivationRequestText
        {
           get
           {
              return null;
           }
        }

        public string lngActivationTitle
        {
            get
            {
               return null;
            }
        }

        public string lngAlreadyRegistered
        {
            get
            {
               return null;
            }
        }

        public string lngNotRegisteredYet
        {
            get
            {
               return null;
            }
        }

        public string lngToUseApplication
        {
            get
            {
               return null;
            }
        }

        public string lngConnectTo
        {
            get
            {
               return null;
            }
        }

        public string lngAcceptEULA
        {
            get
            {
               return null;
            }
        }

        public string  lngEULA
        {
            get
            {
               return null;
            }
        }

        public string EndUserEmail {
          get 
          {
            return null;
          }
          set
          {

          }
        }

        public Visibility ECLicenseRelatedControlVisibility {
          get
          {
            return Visibility.Visible;
          }
          set
          {
             
              

          }
        }

        public Visibility RegisterNowControlVisibility
        {
          get
          {
            return Visibility.Visible;
          }
          set
          {




          }
        }

        public bool RegisterNowControlEnabledYN
        {
          get
          {
            return true;
          }
          set
          {



          }
        }

        public string ErrorMessage
        {
          get
          {
            return null;
          }
          set
          {



          }
        }

        public ICommand ValidateECConnectionCommand
        {
          get
          {
            return null;
          }
}


      private bool CanExecute_ValidateECConnection()
      {
        return true;
      }


        private void ValidateECConnection(object param)
        {



          

        }

        private bool ValidateCustomerRegistration(long customer_id, Guid customer_guid)
        {
            return true;
        }

        private string FileValidationStatus()
        {

            return null;
        }

        #endregion "Connect_To_Editorial_Content"








        #region Register_On_Website



        public ICommand RegisterOnWebsiteCommand
        {
          get
          {
            return null;
          }
}

        private bool CanExecute_RegisterOnWebsite()
        {

            return true;
        }


        public void OnRegisterOnWebsite()
        {


      }

        #endregion "Register_On_Website"






        #region Activate_Application

        public ICommand ActivateSystemCommand
        {
          get
          {
            return null;
          }
          
        }

        private bool CanExecute_ActivateSystem()
        {

            return true;
        }




        private void OnActivateSystem(object param)
        {





        }

        private bool Able_To_Retry_Activation()
        {
            return true;
        }

        private bool IsActivationInProgress()
        {
            return true;
        }

        private bool VerifyActivationRequest(string request)
        {
            return true;
        }

        private bool VerifyActivationResponse(string response)
        {
            return true;
        }


        private bool VerifyHandshakeResponse( Guid customer_guid)
        {
            return true;
        }

        #endregion "Activate_Application"



        #region RelatedTo_LocalStorageChange

        public ICommand GetNewKEEPITStoragePathCommand
        {
          get
          {
            return null;
          }
}

        private bool CanExecute_GetNewKEEPITStoragePath()
        {
            return true;
        }

        private void OnGetNewStoragePath(object param)
        {






        }

        public ICommand OpenChangeLocalStorageLocationDialogCommand
        {
          get
          {
            return null;
          }
}

        private bool CanExecute_OpenChangeLocalStorageLocationDialog()
        {
            return true;
        }


        public void OnOpenChangeLocalStorageLocationDialog()
        {

         

        }

        public ICommand Close_ChangeLocalStorageDialogCommand
        {
          get
          {
            return null;
          }
}

        private bool CanExecute_Close_ChangeLocalStorageDialog()
        {
            return true;
        }

        public void OnClose_ChangeLocalStorageDialog(object param)
        {



            

        }

        #endregion "Change LOCAL EC Storage_Location"

    }
}
