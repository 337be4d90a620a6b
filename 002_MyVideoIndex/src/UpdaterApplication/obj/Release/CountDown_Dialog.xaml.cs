/*
 * Code-behind for a countdown window bound to a CountDown_Dialog_ViewModel. Its Postpone button
 * closes it with a true result, whereas the email-validation dialog returns false.
 */
using System.Windows;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class CountDown_Dialog : Window
    {
        public CountDown_Dialog(long currentLoginCounter, Shell_View shellView)
        {
            InitializeComponent();

            DataContext = new CountDown_Dialog_ViewModel(UserEnvironmentSingleton.CreateNewOrPullFromSingleton, currentLoginCounter, shellView);
            PostponeButton.Click += (sender, e) => DialogResult = true;
        }
    }
}
