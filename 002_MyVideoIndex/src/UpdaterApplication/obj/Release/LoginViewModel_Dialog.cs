/*
 * Bindable members of the login view model used by the login dialog. The credential properties
 * forward to accessor methods. A dialog mode of 1 means a new account, and any other value means
 * log-in. Login, Cancel and SwitchMode take the dialog itself as their command parameter, and
 * Login submits only after the input passes validation.
 */
using System.Windows;
using System.Windows.Input;
using MyVideoIndex.Views;

namespace Authentication
{
    internal partial class LoginViewModel
    {
        private object email;

        public string Account_LoginName
        {
            get { return this.GetUserName(); }
            set { this.SetUserName(value); }
        }

        public string Account_Password
        {
            get { return this.GetPassword(); }
            set { this.SetPassword(value); }
        }

        public string Account_Password_Repeat
        {
            get { return this.GetPasswordRepeat(); }
            set { this.SetPasswordRepeat(value); }
        }

        public string Account_Email
        {
            get { return this.GetEmail(); }
            set { this.SetEmail(value); }
        }

        /// <summary>
        /// NewAccountModeYN, SubmitText and ModeText are all computed from dialogMode, so
        /// SwitchMode has to raise their change notifications by hand.
        /// </summary>
        public bool NewAccountModeYN
        {
            get { return this.dialogMode == 1; }
        }

        public string SubmitText
        {
            get { return this.dialogMode == 1 ? "Create account" : "Log in"; }
        }

        public string ModeText
        {
            get { return this.dialogMode == 1 ? "I have an account" : "New account"; }
        }

        public ICommand LoginCommand
        {
            get { return this.GetLoginCommand(); }
        }

        public ICommand CancelCommand
        {
            get { return this.GetCancelCommand(); }
        }

        public ICommand ModeCommand
        {
            get { return (ICommand)this.modeCommand; }
        }

        public ICommand ShowAboutCommand
        {
            get { return (ICommand)this.showAboutCommand; }
        }

        private void Login(object e)
        {
            Login_Dialog dialog = e as Login_Dialog;
            // Any parameter that is not a Login_Dialog, including null, makes the command do
            // nothing.
            if (dialog == null) return;

            // In new-account mode an empty email is filled from the login name before validation
            // runs, so validation then sees the login name as the email.
            if (this.dialogMode == 1 && string.IsNullOrEmpty(this.GetEmail()))
                this.SetEmail(this.GetUserName());

            string errorMessage;
            // When validation fails, the message is shown with the dialog's title and the dialog
            // stays open for correction.
            if (!this.ValidateInput(dialog, out errorMessage))
            {
                MessageBox.Show(errorMessage, dialog.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            this.SubmitLoginDialog(dialog);
        }

        private void Cancel(object e)
        {
            Login_Dialog dialog = e as Login_Dialog;
            if (dialog != null) dialog.DialogResult = false;
        }

        private void SwitchMode(object e)
        {
            // Any mode other than 1 becomes 1, and 1 becomes 0. After the first switch the mode
            // therefore alternates between 0 and 1.
            this.dialogMode = this.dialogMode == 1 ? 0 : 1;
            base.OnPropertyChanged("NewAccountModeYN");
            base.OnPropertyChanged("SubmitText");
            base.OnPropertyChanged("ModeText");
        }
    }
}
