/*
 * Builds the registration window around a Registration_Dialog_ViewModel, which is given this
 * window and the shared environment object. WPF's PasswordBox.Password cannot be bound, so each
 * box copies its text into OCCustomer on every PasswordChanged.
 */
using System.Windows;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class Registration_Dialog : Window
    {
        public Registration_Dialog(UserEnvironmentSingleton userEnvironmentSingleton)
        {
            InitializeComponent();

            var viewModel = new Registration_Dialog_ViewModel(this, userEnvironmentSingleton);
            DataContext = viewModel;

            PasswordBox.PasswordChanged += (sender, e) => viewModel.OCCustomer.Password = PasswordBox.Password;
            PasswordRepeatBox.PasswordChanged += (sender, e) => viewModel.OCCustomer.PasswordRepeat = PasswordRepeatBox.Password;
        }
    }
}
