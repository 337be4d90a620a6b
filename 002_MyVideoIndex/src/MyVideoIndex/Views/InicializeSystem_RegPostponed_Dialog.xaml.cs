/*
 * Runs the registration step for an unregistered copy. The user must tick the licence checkbox
 * before either action button works. One action activates with a key, and the other postpones
 * registration under a user name. Both calls go through a licence service client that is created
 * lazily and held in _licenceService and _userService. After any exception, and when the window
 * closes, DropLicenceService discards the client so the next call builds a fresh one. A server
 * confirmation ends the dialog with DialogResult true. A refusal keeps the dialog open and shows
 * the reason in MessageText.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.ViewModel;
using MyVideoIndex.UtilityLibrary;
using System.ComponentModel.DataAnnotations;
using YouTubeIndexClientService.YouTubeIndexService;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for InicializeSystem_RegPostponed_Dialog.xaml
    /// </summary>
    public partial class InicializeSystem_RegPostponed_Dialog : Window
    {
        private UserEnvironmentSingleton _userEnvironmentSingleton;
        private string _strNewUserName;
        private Licensing2.UserService _userService;
        private long _startTickCounter;
        private long __currentTickkCounter;
        private int __metaModalForInfo;
        private string __fixedMdbFileLocation;
        private YouTubeIndexServiceClient _licenceService;

        public InicializeSystem_RegPostponed_Dialog(UserEnvironmentSingleton userEnvironmentSingleton)
        {
            InitializeComponent();

            this._userEnvironmentSingleton = userEnvironmentSingleton;
            this._strNewUserName = string.Empty;
            this.ConnectControls();
        }

        /// <summary>
        /// The user name is written into the key box with the caret at its end, Select(length, 0),
        /// so typing appends to it. ConnectControls runs afterwards and never sets KeyTextBox.Text,
        /// so the prefilled name stays.
        /// </summary>
        public InicializeSystem_RegPostponed_Dialog(UserEnvironmentSingleton userEnvironmentSingleton, string strUserName)
        {
            InitializeComponent();

            this._userEnvironmentSingleton = userEnvironmentSingleton;
            this._strNewUserName = strUserName;

            KeyTextBox.Text = this._strNewUserName;
            KeyTextBox.Select(KeyTextBox.Text.Length, 0);
            this.ConnectControls();
        }

        /// <summary>
        /// Sets all captions in code and wires the three buttons. IsChecked is set to true before
        /// the Checked handler is attached, so that assignment does not change the key box's
        /// visibility. Both action buttons start disabled.
        /// </summary>
        private void ConnectControls()
        {
            Title = "MyVideoIndex - Registration";
            TitleLabel.Content = "The program is not registered yet.";
            AcceptLicenseCheckBox.Content = "I accept the licence agreement.";
            KeyTextBox.ToolTip = "Your licence key (to register with it), or your user name (to register later).";
            ShowKeyCheckBox.Content = "Show the key field";
            ShowKeyCheckBox.IsChecked = true;
            ShowKeyCheckBox.Checked += (sender, e) => KeyTextBox.Visibility = Visibility.Visible;
            ShowKeyCheckBox.Unchecked += (sender, e) => KeyTextBox.Visibility = Visibility.Collapsed;
            CancelButton.Content = "Cancel";
            ContinueButton.Content = "Register with the key";
            PostponeButton.Content = "Register later";
            ContinueButton.IsEnabled = false;
            PostponeButton.IsEnabled = false;

            CancelButton.Click += btnCancel_Click;
            ContinueButton.Click += btnContinue_Click;
            PostponeButton.Click += btnPostpone_Click;
        }

        #region Events

        /// <summary>
        /// Accepting the licence enables both actions together, and unchecking disables both again.
        /// </summary>
        public void chkAcceptLicenc_Checked(object sender, RoutedEventArgs e)
        {
            ContinueButton.IsEnabled = true;
            PostponeButton.IsEnabled = true;
        }
        public void chkAcceptLicenc_Unchecked(object sender, RoutedEventArgs e)
        {
            ContinueButton.IsEnabled = false;
            PostponeButton.IsEnabled = false;
        }

        public void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// The old message is cleared first so a stale error never shows next to a new result. The
        /// key is trimmed before it is sent. A false reply keeps the window open with an
        /// explanation. An exception shows the exception's message and drops the client, so a retry
        /// reconnects.
        /// </summary>
        private void btnContinue_Click(object sender, RoutedEventArgs e)
        {
            MessageText.Text = string.Empty;
            try
            {
                if (LicenceService().ActivateWithKey(_userEnvironmentSingleton.All_Lxoc_U.user_Lxoc, KeyTextBox.Text.Trim()))
                {
                    DialogResult = true;
                    return;
                }
                MessageText.Text = "The licence server did not confirm this licence key.";
            }
            catch (Exception ex)
            {
                MessageText.Text = "The licence server could not be reached: " + ex.Message;
                DropLicenceService();
            }
        }

        private void btnPostpone_Click(object sender, RoutedEventArgs e)
        {
            if (doRegPostponedEvent()) DialogResult = true;
        }

        public void InicializeSystem_DialogWindow_Closed(object sender, EventArgs e)
        {
            DropLicenceService();
        }


        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Returns true only when the server accepts the postponement. The acceptance checkbox is
        /// checked again here, independently of the button state. For the user name, blank or
        /// whitespace text falls back to Environment.UserName, and text such as " abc " is sent as
        /// "abc". A refusal or an exception leaves the reason in MessageText and returns false.
        /// </summary>
        private bool doRegPostponedEvent()
        {
            MessageText.Text = string.Empty;
            if (AcceptLicenseCheckBox.IsChecked != true)
            {
                MessageText.Text = "Please accept the licence agreement first.";
                return false;
            }

            string userName = string.IsNullOrWhiteSpace(KeyTextBox.Text) ? Environment.UserName : KeyTextBox.Text.Trim();
            try
            {
                if (LicenceService().PostponeRegistration(_userEnvironmentSingleton.All_Lxoc_U.user_Lxoc, userName))
                    return true;

                MessageText.Text = "The licence server does not let the registration be postponed any more. Please register.";
            }
            catch (Exception ex)
            {
                MessageText.Text = "The licence server could not be reached: " + ex.Message;
                DropLicenceService();
            }

            return false;
        }

        /// <summary>
        /// The client and the UserService wrapping it are created together, and only when
        /// _licenceService is null. Because DropLicenceService nulls only _licenceService, the next
        /// call replaces both objects.
        /// </summary>
        private Licensing2.UserService LicenceService()
        {
            if (_licenceService == null)
            {
                _licenceService = new YouTubeIndexServiceClient(UserEnvironmentSingleton.IndexServiceEndpoint);
                _userService = new Licensing2.UserService(_licenceService);
            }

            return _userService;
        }

        /// <summary>
        /// The field is set to null after CloseOrAbort, so LicenceService builds a new connection
        /// next time instead of reusing the old one.
        /// </summary>
        private void DropLicenceService()
        {
            UserEnvironmentSingleton.CloseOrAbort(_licenceService);
            _licenceService = null;
        }
        #endregion
    }
}
