/*
 * Starts the application only after a licence load and a login gate have passed; any failure or
 * refusal shuts it down before a main window exists. OnStartup first loads the stored licence,
 * then runs PassLicenceAndAccountGate (first-run setup, repeated login, trial check). It then
 * points shared storage at the user's storage root, builds the shell, registers it with
 * Shell_ViewModel.Instance and as MainWindow, opens a documents-list tab, shows the shell and
 * starts the updater. ShellView reads back whatever OnStartup stored in Shell_ViewModel.Instance.
 */
using System;
using System.Windows;
using BusinessLib.Logging;
using MyVideoIndex.Properties;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.ApplicationUpdate;
using MyVideoIndex.ViewModel;
using MyVideoIndex.Views;

namespace MyVideoIndex
{
    public partial class App : Application
    {
        /// <summary>
        /// Holds the updater that OnStartup creates and starts as its last step, after the shell is
        /// shown.
        /// </summary>
        private Updater _Updater;

        public Shell_View ShellView
        {
            get { return Shell_ViewModel.Instance.Shell_View; }
        }

        public static string WebsiteShortCode
        {
            get { return Settings.Default.WebsiteShortCode; }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // A failure in LoadStoredLicence is reported to the user as the database not opening,
            // and the full exception goes to the log.
            UserEnvironmentSingleton userEnvironment = UserEnvironmentSingleton.CreateNewOrPullFromSingleton;
            try
            {
                userEnvironment.LoadStoredLicence();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.ToString());
                MessageBox.Show("The program's database could not be opened:" + Environment.NewLine + ex.Message, "MyVideoIndex", MessageBoxButton.OK, MessageBoxImage.Error);
                // Shutdown does not end this method, so the return is what keeps the rest of
                // startup from running.
                Shutdown(-1);
                return;
            }

            if (!PassLicenceAndAccountGate(userEnvironment))
            {
                Shutdown();
                return;
            }

            // Set before the shell and the documents list are created.
            Views.Buffer.Instance.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath = userEnvironment.KEEPIT_Storage_Root_URL;

            Shell_View shellView = new Shell_View(userEnvironment.CurrentUserLoginName, e.Args);
            Shell_ViewModel.Instance.Shell_View = shellView;
            MainWindow = shellView;
            // From here on, closing the shell window ends the application.
            ShutdownMode = ShutdownMode.OnMainWindowClose;

            OpenDocumentsList(shellView);
            shellView.Show();

            // The updater receives the environment and its All_Lxoc_U.user_Lxoc; Start gets this
            // application.
            _Updater = new Updater(userEnvironment, userEnvironment.All_Lxoc_U.user_Lxoc);
            _Updater.Start(this);
        }

        /// <summary>
        /// Returns false as soon as the user declines a step. On a first run, the setup dialog runs
        /// first, and the postponed-registration dialog is a second chance if setup is not
        /// accepted. Login then repeats until a login name is set, and cancelling it ends the gate.
        /// An account that is not paid up and has a login counter of 0 or less is refused; with a
        /// counter of 1 it passes.
        /// </summary>
        private bool PassLicenceAndAccountGate(UserEnvironmentSingleton userEnvironment)
        {
            if (userEnvironment.IsFirstRun)
            {
                InicializeSystem_Dialog inicializeSystem = new InicializeSystem_Dialog(userEnvironment);
                if (inicializeSystem.ShowDialog() != true)
                {
                    InicializeSystem_RegPostponed_Dialog regPostponed = new InicializeSystem_RegPostponed_Dialog(userEnvironment);
                    if (regPostponed.ShowDialog() != true)
                        return false;
                }
            }

            // The dialog also closes accepted when it created a new account; that account still has to log in.
            do
            {
                Login_Dialog login = new Login_Dialog();
                if (login.ShowDialog() != true)
                    return false;
            }
            while (userEnvironment.CurrentUserLoginName == null);

            if (Shell_ViewModel.CurrentAccountStatus != AccountStatus.AccountPaidUp && userEnvironment.CurrentLoginCounter <= 0)
            {
                MessageBox.Show("The trial of this account has ended. Please register it to go on.", "MyVideoIndex", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return true;
        }

        private void OpenDocumentsList(Shell_View shell)
        {
            // The list gets its own new LMatrixEntities context, and SetView joins it to a new
            // view before it is added to the shell as a tab.
            List_Documents_ViewModel documentsList = new List_Documents_ViewModel(new CaldaZa.LMatrixEntities());
            ViewModel_Base.SetView(documentsList, new List_Documents_View(), true);
            shell.AddTab(documentsList);
        }
    }
}
