/*
 * Code-behind for a window bound to a CountDownValidateEmail_Dialog_ViewModel. That view model is
 * built from the shared user environment, the login counter, the verification ID, the user GUID,
 * the application's shell view and the window itself.
 */
using System;
using System.Windows;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class CountDownValidateEmail_Dialog : Window
    {
        public CountDownValidateEmail_Dialog(long currentLoginCounter, string accountVerificationID, Guid? currentGUUserID)
        {
            InitializeComponent();

            DataContext = new CountDownValidateEmail_Dialog_ViewModel(UserEnvironmentSingleton.CreateNewOrPullFromSingleton, currentLoginCounter,
                accountVerificationID, currentGUUserID, ((App)Application.Current).ShellView, this);
            // Setting DialogResult to false closes the window. This works only when the window was
            // opened with ShowDialog.
            PostponeButton.Click += (sender, e) => DialogResult = false;
        }

        public Window ThisDialogWindow { get; set; }

        public Window GetWindow()
        {
            return Window.GetWindow(this);
        }
    }
}
