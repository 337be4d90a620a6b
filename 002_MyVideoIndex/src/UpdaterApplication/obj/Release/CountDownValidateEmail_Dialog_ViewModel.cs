/*
 * Backs the email-verification dialog shown for an unverified account. It keeps the verification
 * id, login counter and user id handed in by its creator, and exposes three commands that the
 * dialog binds. Verifying sends the stored id and the code the user typed to
 * UserEnvironmentSingleton.AccountVerificationId_Verify, then closes the dialog through
 * DialogResult, which is true only for a paid-up account. Resending asks the same environment to
 * mail the code again. The constructor fills the dialog's window reference first, and enables
 * postponing and starts the timer only when the dialog is already loaded.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Commands;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CountDownValidateEmail_Dialog_ViewModel : ObservableObject_Base
    {
        private System.Timers.Timer timer;
        /// <summary>
        /// Login counter from the login result; it is exposed as CountdownCounter and passed on to
        /// CountDown_Dialog and to the resend request.
        /// </summary>
        private long currentLoginCounter;
        private UserEnvironmentSingleton userEnvironment;
        private long lastLoginCounter;
        /// <summary>
        /// Verification id issued for the account; it is paired with the user's typed code when
        /// verifying and sent again when resending.
        /// </summary>
        private string verificationCode;
        private Guid? currentUserId;
        private int daysTillNextCheck;
        private Shell_View shellView;
        private CountDownValidateEmail_Dialog dialog;
        private bool postponeButtonEnabled;
        private string dialogVerificationCode;
        private bool sendVerificationEmailAgainButtonEnabled;
        private RelayCommand openRegistrationDialogCommand;
        private RelayCommand verifyCodeCommand;
        private RelayCommand sendVerificationEmailAgainCommand;

        public CountDownValidateEmail_Dialog_ViewModel(UserEnvironmentSingleton userEnvironmentSingleton, long currentLoginCounter, string verificationCode, Guid? CurrentGUUserID, Shell_View shell_view, CountDownValidateEmail_Dialog countDownValidateEmail_Dialog)
        {
            this.userEnvironment = userEnvironmentSingleton;
            this.currentLoginCounter = currentLoginCounter;
            this.daysTillNextCheck = this.userEnvironment.DaysTillCheckNextTimeUserLogin;
            this.verificationCode = verificationCode;
            this.currentUserId = CurrentGUUserID;
            this.shellView = shell_view;
            this.dialog = countDownValidateEmail_Dialog;
            this.timer = new System.Timers.Timer();
            this.openRegistrationDialogCommand = new RelayCommand(this.OnOpenRegistrationDialog);
            // The predicate reports false while DialogVerificationCode is null or empty, so
            // verification is never attempted without a typed code.
            this.verifyCodeCommand = new RelayCommand(d => this.OnVerifyCode(), d => !string.IsNullOrEmpty(this.DialogVerificationCode));
            this.sendVerificationEmailAgainCommand = new RelayCommand(d => this.OnSendVerificationEmailAgainCommand());
            // ThisDialogWindow is filled from GetWindow only when unset; if it stays null, or the
            // dialog is not yet loaded, postponing stays disabled and the timer is not started
            // here.
            if (this.dialog.ThisDialogWindow == null)
            {
                this.dialog.ThisDialogWindow = this.dialog.GetWindow();
            }
            if (this.dialog.ThisDialogWindow != null)
            {
                if (countDownValidateEmail_Dialog.IsLoaded)
                {
                    this.postponeButtonEnabled = true;
                    // Interval is in milliseconds, so 10000 is ten seconds.
                    this.timer.Interval = 10000;
                    this.timer.Start();
                }
            }
        }

        /// <summary>
        /// Plain getter and setter with no change notification, so a binding will not see values
        /// assigned in code.
        /// </summary>
        public long CountdownCounter
        {
            get
            {
                return this.currentLoginCounter;
            }
            set
            {
                this.currentLoginCounter = value;
            }
        }

        public bool PostponeButtonEnableYN
        {
            get
            {
                return this.postponeButtonEnabled;
            }
            set
            {
                this.postponeButtonEnabled = value;
            }
        }

        public string DialogVerificationCode
        {
            get
            {
                return this.dialogVerificationCode;
            }
            set
            {
                // Raises PropertyChanged only when the text really changes, which avoids redundant
                // binding updates.
                if (this.dialogVerificationCode != value)
                {
                    this.dialogVerificationCode = value;
                    this.OnPropertyChanged("DialogVerificationCode");
                }
            }
        }

        public bool SendVerificationEmailAgainButtonIsEnabledYN
        {
            get
            {
                return this.sendVerificationEmailAgainButtonEnabled;
            }
            set
            {
                this.sendVerificationEmailAgainButtonEnabled = value;
            }
        }

        public ICommand OpenRegistrationDialogCommand
        {
            get
            {
                return this.openRegistrationDialogCommand;
            }
        }

        private bool HasOpenRegistrationDialogCommand()
        {
            return this.openRegistrationDialogCommand != null;
        }

        /// <summary>
        /// Shows CountDown_Dialog modally, owned by the application's ShellView, and closes this
        /// dialog only after that one returns; param is not used.
        /// </summary>
        public void OnOpenRegistrationDialog(object param)
        {
            Shell_View shellView = ((App)System.Windows.Application.Current).ShellView;
            CountDown_Dialog countDownDialog = new CountDown_Dialog(this.currentLoginCounter, this.shellView);
            countDownDialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            countDownDialog.Owner = shellView;
            countDownDialog.ShowDialog();
            this.dialog.Close();
        }

        public ICommand VerifyCodeCommand
        {
            get
            {
                return this.verifyCodeCommand;
            }
        }

        private bool HasVerifyCodeCommand()
        {
            return this.verifyCodeCommand != null;
        }

        /// <summary>
        /// Treats the result as a failure when an exception was recorded or ResultSuccess is false,
        /// showing either the first recorded exception's message or MessageForUser. Assigning
        /// DialogResult closes a window opened with ShowDialog. Only an AccountPaidUp status yields
        /// true and updates the shared Shell_ViewModel.CurrentAccountStatus.
        /// </summary>
        public void OnVerifyCode()
        {
            string elementValueByElementName = this.verificationCode;
            string dialogVerificationCode = this.DialogVerificationCode;
            VerificationResult verificationResult = this.userEnvironment.AccountVerificationId_Verify(elementValueByElementName, dialogVerificationCode);
            if ((verificationResult.ExceptionWasThrown ? true : !verificationResult.ResultSuccess))
            {
                if (!verificationResult.ExceptionWasThrown)
                {
                    MessageBox.Show(verificationResult.MessageForUser, "！！！驗證認證碼發生錯誤！！！", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                else
                {
                    MessageBox.Show(verificationResult.ExceptionList[0].Message, "！！！驗證認證碼發生錯誤！！！", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                this.dialog.DialogResult = false;
            }
            else
            {
                AccountStatus accountStatus = verificationResult.AccountStatus;
                // A successful verification with any status other than AccountPaidUp still closes
                // the dialog, with false.
                if (accountStatus != AccountStatus.AccountPaidUp)
                {
                    this.dialog.DialogResult = false;
                }
                else
                {
                    this.dialog.DialogResult = true;
                    Shell_ViewModel.CurrentAccountStatus = AccountStatus.AccountPaidUp;
                }
            }
        }

        public ICommand SendVerificationEmailAgainCommand
        {
            get
            {
                return this.sendVerificationEmailAgainCommand;
            }
        }

        private bool HasSendVerificationEmailAgainCommand()
        {
            return this.sendVerificationEmailAgainCommand != null;
        }

        /// <summary>
        /// Sends the verification id, the user id as text and the login counter; a null user id
        /// becomes an empty string through Nullable ToString. On success the dialog closes with
        /// false after the confirmation box; on failure it stays open so the user can retry.
        /// </summary>
        public void OnSendVerificationEmailAgainCommand()
        {
            string elementValueByElementName = this.verificationCode;
            if (!this.userEnvironment.AccountVerificationResendYN(elementValueByElementName, this.currentUserId.ToString(), this.currentLoginCounter).ResultSuccess)
            {
                MessageBox.Show("重新發送確認信函發生錯誤。", "請稍候重試。", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                MessageBox.Show("確認信函已重新寄出。", "確認信函已重新寄出。", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                this.dialog.DialogResult = false;
            }
        }

        /// <summary>
        /// These helpers take an object argument in the shape of a command callback; StartTimer
        /// restarts the shared timer, and CanStartTimer only checks that the timer exists.
        /// </summary>
        private void StartTimer(object d)
        {
            this.timer.Start();
        }

        /// <summary>
        /// Drops this view model's reference to the environment before calling
        /// UtilityClass.ClearPrail.
        /// </summary>
        private void ReleaseUserEnvironment(object d)
        {
            this.userEnvironment = null;
            UtilityClass.ClearPrail();
        }

        private bool CanStartTimer(object d)
        {
            return this.timer != null;
        }
    }
}
