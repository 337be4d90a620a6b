using System;
using System.Configuration;
using System.Linq;
using System.Security.Principal;
using System.Windows;
using System.Windows.Input;
using MyVideoIndex;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;

namespace Authentication
{
    internal partial class LoginViewModel : ObservableObject_Base
    {
        private object userName;
        private int dialogMode;
        private object password;
        private object passwordRepeat;
        private object loginCommand;
        private object cancelCommand;
        private object showLoginCommand;
        private object modeCommand;
        private object showAboutCommand;
        private object auxiliaryCommand;

        public LoginViewModel(UserEnvironmentSingleton e)
        {
            this.InitializeCommands(e);
        }

        private void InitializeCommands(UserEnvironmentSingleton e)
        {
            this.showLoginCommand = new ICommand_CSharp.ActionCommand(new Action<object>(this.ShowLoginDialog));
            this.showAboutCommand = new ICommand_CSharp.ActionCommand(new Action<object>(this.ShowAbout));
            this.loginCommand = new ICommand_CSharp.ActionCommand(new Action<object>(this.Login));
            this.cancelCommand = new ICommand_CSharp.ActionCommand(new Action<object>(this.Cancel));
            this.modeCommand = new ICommand_CSharp.ActionCommand(new Action<object>(this.SwitchMode));
        }

        internal string GetUserName()
        {
            return (string)this.userName;
        }

        internal void SetUserName(string e)
        {
            if (!object.ReferenceEquals(this.userName, e))
            {
                this.userName = e;
                base.OnPropertyChanged("Account_LoginName");
            }
        }

        internal string GetPassword()
        {
            return (string)this.password;
        }

        internal void SetPassword(string e)
        {
            if (!object.ReferenceEquals(this.password, e))
            {
                this.password = e;
                base.OnPropertyChanged("Account_Password");
            }
        }

        internal string GetEmail()
        {
            return (string)this.email;
        }

        internal void SetEmail(string e)
        {
            if (!object.ReferenceEquals(this.email, e))
            {
                this.email = e;
                base.OnPropertyChanged("Account_Email");
            }
        }

        internal string GetPasswordRepeat()
        {
            return (string)this.passwordRepeat;
        }

        internal void SetPasswordRepeat(string e)
        {
            if (!object.ReferenceEquals(this.passwordRepeat, e))
            {
                this.passwordRepeat = e;
                base.OnPropertyChanged("Account_Password_Repeat");
            }
        }

        internal ICommand GetLoginCommand()
        {
            return (ICommand)this.loginCommand;
        }

        private bool HasCancelCommand()
        {
            return this.cancelCommand != null;
        }

        private void ShowLoginDialog(object e)
        {
            Dialogs.ShowLogin_Dialog();
        }

        internal ICommand GetCancelCommand()
        {
            return (ICommand)this.cancelCommand;
        }

        private bool HasShowLoginCommand()
        {
            return this.showLoginCommand != null;
        }

        private void SubmitLoginDialog(Login_Dialog e)
        {
            switch (this.dialogMode)
            {
                case 0:
                    {
                        string accountLoginName = this.GetUserName();
                        string str = this.GetPassword();
                        string toOpenURL = "";
                        LoginResult item = UserEnvironmentSingleton.CreateNewOrPullFromSingleton.Login_Get(accountLoginName, str, new Guid?(VersionInfo.CurrentVersion), toOpenURL);
                        if (item.ExceptionWasThrown)
                        {
                            MessageBox.Show(item.ExceptionList[0].Message, "！！！連線到雲端伺服器時發生錯誤！！！", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            break;
                        }
                        if (!item.LoginSuccess)
                        {
                            MessageBox.Show(item.MessageForUser, "！！！登入失敗！！！", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            break;
                        }
                        e.DialogResult = new bool?(true);
                        MyVideoIndex.ViewModel.Shell_ViewModel.CurrentAccountStatus = item.AccountStatus;
                        MyVideoIndex.UtilityLibrary.SingletonDB.CurrentGUUserID = item.AccountID;
                        if (item.AccountStatus == AccountStatus.NoAccount)
                        {
                            MyVideoIndex.ViewModel.Shell_ViewModel.mergeLocalDBWithRemoteDB_YN = false;
                            break;
                        }
                        UtilityClass.saveUserDefaults();
                        string str1 = ConfigurationManager.AppSettings["RemoteConnectionString"];
                        MyVideoIndex.UtilityLibrary.SingletonDB.NewRemoteEFDatabaseID(str1);
                        if (item.AccountStatus == AccountStatus.AccountNotVerified)
                        {
                            MyVideoIndex.Views.Shell_View shellView = ((App)System.Windows.Application.Current).ShellView;
                            CountDownValidateEmail_Dialog countDownValidateEmailDialog = new CountDownValidateEmail_Dialog(item.CurrentLoginCounter, item.AccountVerificationID, item.AccountID);
                            countDownValidateEmailDialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                            countDownValidateEmailDialog.Owner = shellView;
                            countDownValidateEmailDialog.Topmost = false;
                            countDownValidateEmailDialog.ShowDialog();
                        }
                        else if (item.AccountStatus != AccountStatus.AccountPaidUp)
                        {
                            (new CountDown_Dialog(item.CurrentLoginCounter, ((App)System.Windows.Application.Current).ShellView)).ShowDialog();
                        }
                        MyVideoIndex.ViewModel.Shell_ViewModel.MergeLocalAndRemotePoints(item.AccountStatus == AccountStatus.AccountPaidUp);
                        break;
                    }
                case 1:
                    {
                        string accountLoginName1 = this.GetUserName();
                        string str2 = this.GetPassword();
                        string str3 = this.GetEmail();
                        ResultBase resultBase = UserEnvironmentSingleton.CreateNewOrPullFromSingleton.NewAccount_Create(accountLoginName1, str2, str3, "");
                        if (resultBase.ExceptionWasThrown)
                        {
                            MessageBox.Show(resultBase.ExceptionList[0].Message, "！！！連線到雲端伺服器時發生錯誤！！！", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            break;
                        }
                        if (!resultBase.ResultSuccess)
                        {
                            MessageBox.Show(resultBase.MessageForUser, "！！！帳號註冊失敗！！！", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            break;
                        }
                        e.DialogResult = new bool?(true);
                        MessageBox.Show(resultBase.MessageForUser, "帳號註冊成功！！", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        Window window = null;
                        System.Windows.Window window1 = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().Aggregate<System.Windows.Window, System.Windows.Window>(window, (System.Windows.Window current, System.Windows.Window w) => {
                            if (w.IsActive)
                            {
                                return w;
                            }
                            return current;
                        });
                        if (window1 != null)
                        {
                            window1.Show();
                            window1.Activate();
                        }
                        break;
                    }
            }
        }

        private bool ValidateInput(Login_Dialog e, out string errorMessage)
        {
            bool flag;
            string str = "";
            if ((this.dialogMode != 0 ? false : string.IsNullOrEmpty(this.GetUserName())))
            {
                str = "帳號 (電子信箱) 必須輸入內容。";
            }
            if ((this.dialogMode != 0 ? false : this.GetUserName().ContainsEmoji()))
            {
                str = (str.IsNullOrEmptyOrWhiteSpace() ? "帳號 (電子信箱) 內含有特殊符號，請修改。" : string.Concat(str, Environment.NewLine, "帳號 (電子信箱) 內含有特殊符號，請修改。"));
            }
            if ((this.dialogMode != 0 ? false : !this.GetPassword().ContainsOnlyLettersAndNumbers()))
            {
                str = (str.IsNullOrEmptyOrWhiteSpace() ? "密碼只能是英文或數字。" : string.Concat(str, Environment.NewLine, "密碼只能是英文或數字。"));
            }
            if (this.dialogMode == 1)
            {
                if (string.IsNullOrEmpty(this.GetUserName()))
                {
                    str = "帳號 (電子信箱) 必須輸入內容。";
                }
                if (!string.IsNullOrEmpty(this.GetUserName()))
                {
                    try
                    {
                        if (this.GetUserName().Split(new char[] { '@' }).ToList<string>().Count > 2)
                        {
                            str = (str.IsNullOrEmptyOrWhiteSpace() ? "帳號 (電子信箱) 格式不正確。" : string.Concat(str, Environment.NewLine, "帳號 (電子信箱) 格式不正確。"));
                        }
                    }
                    catch (Exception)
                    {
                        str = (str.IsNullOrEmptyOrWhiteSpace() ? "帳號 (電子信箱) 格式不正確。" : string.Concat(str, Environment.NewLine, "帳號 (電子信箱) 格式不正確。"));
                    }
                    if (this.GetUserName().ContainsEmoji())
                    {
                        str = (str.IsNullOrEmptyOrWhiteSpace() ? "帳號 (電子信箱) 內含有特殊符號，請修改。" : string.Concat(str, Environment.NewLine, "帳號 (電子信箱) 內含有特殊符號，請修改。"));
                    }
                }
                if (!this.GetPassword().ContainsOnlyLettersAndNumbers())
                {
                    str = (str.IsNullOrEmptyOrWhiteSpace() ? "密碼只能是英文或數字。" : string.Concat(str, Environment.NewLine, "密碼只能是英文或數字。"));
                }
                if (string.IsNullOrEmpty(this.GetPasswordRepeat()))
                {
                    str = (str.IsNullOrEmptyOrWhiteSpace() ? "請輸入再次確認密碼。" : string.Concat(str, Environment.NewLine, "請輸入再次確認密碼。"));
                }
                if (!string.IsNullOrEmpty(this.GetPasswordRepeat()))
                {
                    try
                    {
                        if (!this.GetPasswordRepeat().ContainsOnlyLettersAndNumbers())
                        {
                            str = (str.IsNullOrEmptyOrWhiteSpace() ? "再次確認密碼只能是英文或數字。" : string.Concat(str, Environment.NewLine, "再次確認密碼只能是英文或數字。"));
                        }
                        if (this.GetPasswordRepeat() != this.GetPassword())
                        {
                            str = (str.IsNullOrEmptyOrWhiteSpace() ? "兩次輸入的密碼錯誤，請重試。" : string.Concat(str, Environment.NewLine, "兩次輸入的密碼錯誤，請重試。"));
                        }
                    }
                    catch (Exception)
                    {
                        str = (str.IsNullOrEmptyOrWhiteSpace() ? "再次確認密碼只能是英文或數字。" : string.Concat(str, Environment.NewLine, "再次確認密碼只能是英文或數字。"));
                    }
                }
            }
            errorMessage = str;
            if (!string.IsNullOrEmpty(str))
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        private bool HasShowAboutCommand()
        {
            return this.showAboutCommand != null;
        }

        private static bool IsRunningAsAdministrator()
        {
            using (WindowsIdentity current = WindowsIdentity.GetCurrent())
            {
                return (new WindowsPrincipal(current)).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        internal static string GetConfigFilePath(ConfigurationUserLevel e)
        {
            return ConfigurationManager.OpenExeConfiguration(e).FilePath;
        }

        private void ShowAbout(object e)
        {
            Dialogs.ShowAbout();
        }
    }
}
