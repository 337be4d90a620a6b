/*
 * Holds the customer details entered during online registration as bindable properties for WPF
 * views. Each setter returns early when the new value equals the stored one; otherwise it stores
 * the value and calls the base class's expression-based OnPropertyChanged, so bound controls
 * refresh only on real changes. The registration dialog view model takes its instance from the
 * user environment singleton. It reads FirstName, LastName, Password, Email and CountryCode3 from
 * it when posting to the registration server.
 */
using BusinessLib;
using BusinessLib.BusinessLogic;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class OCCustomer : ObservableObject_Base
    {
        string _FirstName;
        string _LastName;
        string _Email;
        string _CountryCode3;
        string _Password;
        string _PasswordRepeat;
        bool _PrivacyPolicyAcceptedYN;

        public OCCustomer() { }

        /// <summary>
        /// Assigns through the properties rather than the fields, so each of the five values raises
        /// a change notification. PasswordRepeat and PrivacyPolicyAcceptedYN keep their defaults of
        /// null and false.
        /// </summary>
        public OCCustomer(string firstName, string lastName, string email, string countryCode3, string password)
        {
            FirstName = firstName;
            LastName = lastName;
            Email = email;
            CountryCode3 = countryCode3;
            Password = password;
        }

        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // String == compares by value, so writing an identical string, or null over null,
                // raises no notification.
                if (_FirstName == value)
                    return;

                _FirstName = value;
                OnPropertyChanged(() => FirstName);
            }
        }
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                if (_LastName == value)
                    return;

                _LastName = value;
                OnPropertyChanged(() => LastName);
            }
        }
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (_Email == value)
                    return;

                _Email = value;
                OnPropertyChanged(() => Email);
            }
        }
        public string CountryCode3
        {
            get
            {
                return _CountryCode3;
            }
            set
            {
                if (_CountryCode3 == value)
                    return;

                _CountryCode3 = value;
                OnPropertyChanged(() => CountryCode3);
            }
        }
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                if (_Password == value)
                    return;

                _Password = value;
                OnPropertyChanged(() => Password);
            }
        }
        public string PasswordRepeat
        {
            get
            {
                return _PasswordRepeat;
            }
            set
            {
                if (_PasswordRepeat == value)
                    return;

                _PasswordRepeat = value;
                OnPropertyChanged(() => PasswordRepeat);
            }
        }
        /// <summary>
        /// This flag is separate from the dialog view model's property of the same name, which
        /// keeps its own field; the register command is gated on that one.
        /// </summary>
        public bool PrivacyPolicyAcceptedYN
        {
            get
            {
                return _PrivacyPolicyAcceptedYN;
            }
            set
            {
                if (_PrivacyPolicyAcceptedYN == value)
                    return;

                _PrivacyPolicyAcceptedYN = value;
                OnPropertyChanged(() => PrivacyPolicyAcceptedYN);
            }
        }
    }
}
