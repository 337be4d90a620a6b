/*
 * Code-behind that creates a LoginViewModel for the shared user environment and makes it the data
 * context.
 */
using System.Windows;
using Authentication;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.Views
{
    public partial class Login_Dialog : Window
    {
        private readonly LoginViewModel _ViewModel;

        public Login_Dialog()
        {
            InitializeComponent();

            _ViewModel = new LoginViewModel(UserEnvironmentSingleton.CreateNewOrPullFromSingleton);
            DataContext = _ViewModel;

            // PasswordBox.Password is not a dependency property and cannot be bound, so each
            // password box pushes its text into the view model on every change.
            PasswordBox.PasswordChanged += (sender, e) => _ViewModel.Account_Password = PasswordBox.Password;
            PasswordRepeatBox.PasswordChanged += (sender, e) => _ViewModel.Account_Password_Repeat = PasswordRepeatBox.Password;
        }
    }
}
