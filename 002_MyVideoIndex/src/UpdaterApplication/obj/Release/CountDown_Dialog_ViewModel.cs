/*
 * Backs the countdown dialog shown after login to accounts that are not paid up. It keeps the
 * login counter as CountdownCounter, enables postponing only while that counter is positive, and
 * starts a ten-second timer. Each tick fetches the environment singleton on first use and copies
 * its CurrentLoginCounter into a separate field. The open command shows the login dialog modally,
 * then closes the window that holds the command's source element.
 */
using System.Timers;
using System.Windows;
using System.Windows.Input;
using Commands;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CountDown_Dialog_ViewModel : ObservableObject_Base
    {
        private System.Timers.Timer timer;
        private long countdownCounter;
        private UserEnvironmentSingleton userEnvironment;
        private Shell_View shellView;
        private long currentLoginCounter;
        private bool postponeButtonEnabled;
        private RelayCommand openRegistrationDialogCommand;

        public CountDown_Dialog_ViewModel(UserEnvironmentSingleton userEnvironmentSingleton, long currentLoginCounter, MyVideoIndex.Views.Shell_View shell_view)
        {
            this.countdownCounter = currentLoginCounter;
            this.shellView = shell_view;
            this.timer = new System.Timers.Timer();
            this.timer.Elapsed += this.OnTimerElapsed;
            this.openRegistrationDialogCommand = new RelayCommand(this.OnOpenRegistrationDialog);
            // For example, a counter of 3 enables postponing, while 0 or a negative value leaves
            // it disabled.
            this.postponeButtonEnabled = this.countdownCounter > 0;
            this.timer.Interval = 10000;
            this.timer.Start();
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so this handler runs off the
        /// UI thread; it updates currentLoginCounter, not CountdownCounter.
        /// </summary>
        private void OnTimerElapsed(object b, ElapsedEventArgs d)
        {
            // The constructor does not set userEnvironment, so the first tick fetches it and later
            // ticks reuse it.
            if (this.userEnvironment == null)
            {
                this.userEnvironment = UserEnvironmentSingleton.CreateNewOrPullFromSingleton;
            }
            this.currentLoginCounter = this.userEnvironment.CurrentLoginCounter;
        }

        public long CountdownCounter
        {
            get
            {
                return this.countdownCounter;
            }
            set
            {
                this.countdownCounter = value;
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

        public void OnOpenRegistrationDialog(object param)
        {
            Login_Dialog loginDialog = new Login_Dialog();
            loginDialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            loginDialog.Owner = this.shellView;
            loginDialog.ShowDialog();
            // param is expected to be an element inside this dialog; when no window can be found
            // for it, closing is skipped.
            Window window = System.Windows.Window.GetWindow(param as DependencyObject);
            if (window != null)
            {
                window.Close();
            }
        }

        private void ShutdownApplication(object b)
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Predicate for ShutdownApplication that always allows it.
        /// </summary>
        private bool CanShutdownApplication(object b)
        {
            return true;
        }
    }
}
