using System;
using System.Windows;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Verifies the account's e-mail with the code the verification e-mail brought, or sends that e-mail again.
    /// </summary>
    public partial class CountDownValidateEmail_Dialog : Window
    {
        public CountDownValidateEmail_Dialog(long currentLoginCounter, string accountVerificationID, Guid? currentGUUserID)
        {
            InitializeComponent();

            DataContext = new CountDownValidateEmail_Dialog_ViewModel(UserEnvironmentSingleton.CreateNewOrPullFromSingleton, currentLoginCounter,
                accountVerificationID, currentGUUserID, ((App)Application.Current).ShellView, this);
            PostponeButton.Click += (sender, e) => DialogResult = false;
        }

        /// <summary>
        /// The window the dialog's view model works with.
        /// </summary>
        public Window ThisDialogWindow { get; set; }

        public Window GetWindow()
        {
            return Window.GetWindow(this);
        }
    }
}
