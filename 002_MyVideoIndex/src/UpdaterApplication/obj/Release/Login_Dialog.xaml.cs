using System.Windows;
using Authentication;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Logs the user in to the account on the maker's server, or creates a new account.
    /// </summary>
    public partial class Login_Dialog : Window
    {
        private readonly LoginViewModel _ViewModel;

        public Login_Dialog()
        {
            InitializeComponent();

            _ViewModel = new LoginViewModel(UserEnvironmentSingleton.CreateNewOrPullFromSingleton);
            DataContext = _ViewModel;

            PasswordBox.PasswordChanged += (sender, e) => _ViewModel.Account_Password = PasswordBox.Password;
            PasswordRepeatBox.PasswordChanged += (sender, e) => _ViewModel.Account_Password_Repeat = PasswordRepeatBox.Password;
        }
    }
}
