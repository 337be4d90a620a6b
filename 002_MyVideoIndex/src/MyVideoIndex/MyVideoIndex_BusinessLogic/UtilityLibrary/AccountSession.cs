using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using CaldaZa;
using MyVideoIndex.Views;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// The session's account and its remote database.
    /// </summary>
    public static class SingletonDB
    {
        /// <summary>
        /// ID of the account signed in on the maker's server.
        /// </summary>
        public static Guid? CurrentGUUserID { get; set; }

        /// <summary>
        /// The remote database the account's points are merged with.
        /// </summary>
        public static string RemoteConnectionString { get; private set; }

        public static Guid RemoteEFDatabaseID { get; private set; }

        /// <summary>
        /// Takes the remote database (its connection string) for this session; answers the new ID of the connection.
        /// </summary>
        public static Guid NewRemoteEFDatabaseID(string connectionString)
        {
            RemoteConnectionString = connectionString;
            RemoteEFDatabaseID = Guid.NewGuid();
            return RemoteEFDatabaseID;
        }
    }

    public static class UtilityClass
    {
        /// <summary>
        /// Saves the user's settings (the storage folder and the other user-scoped settings).
        /// </summary>
        public static void saveUserDefaults()
        {
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Forgets the session's account: its ID and its status.
        /// </summary>
        public static void ClearPrail()
        {
            SingletonDB.CurrentGUUserID = null;
            ViewModel.Shell_ViewModel.CurrentAccountStatus = AccountStatus.NoAccount;
        }
    }

    public static class VersionInfo
    {
        /// <summary>
        /// ID of this build of the program, sent with a login.
        /// </summary>
        public static Guid CurrentVersion
        {
            get { return typeof(VersionInfo).Assembly.ManifestModule.ModuleVersionId; }
        }
    }

    public static class Dialogs
    {
        /// <summary>
        /// Opens the login (or new account) dialog over the main window.
        /// </summary>
        public static bool? ShowLogin_Dialog()
        {
            Login_Dialog loginDialog = new Login_Dialog();
            Window owner = ((App)Application.Current).ShellView;
            if (owner != null && owner.IsVisible)
            {
                loginDialog.Owner = owner;
                loginDialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            }

            return loginDialog.ShowDialog();
        }

        /// <summary>
        /// Shows the program's name and version.
        /// </summary>
        public static void ShowAbout()
        {
            AssemblyName name = typeof(Dialogs).Assembly.GetName();
            MessageBox.Show("MyVideoIndex " + name.Version, "About MyVideoIndex", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    /// <summary>
    /// The licence records of the signed-in user.
    /// </summary>
    public class Lxoc_U
    {
        /// <summary>
        /// This installation's licence record.
        /// </summary>
        public SystemLicense user_Lxoc { get; set; }
    }

    /// <summary>
    /// The look of the account dialogs.
    /// </summary>
    public class UserStyle
    {
        public string _ApplicationBitmap_ManageUser_Path { get; set; }

        public string TitleTextColor { get; set; }

        public string BackgroundColor { get; set; }
    }

    /// <summary>
    /// Checks of what the user types into the account dialogs.
    /// </summary>
    public static class AccountInputExtensions
    {
        public static bool IsNullOrEmptyOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// True when the text holds only English letters and digits (and at least one), as Validator checks them.
        /// </summary>
        public static bool ContainsOnlyLettersAndNumbers(this string text)
        {
            return !string.IsNullOrEmpty(text) && ViewModel.ViewModels2.Validator.IsValid(text);
        }

        /// <summary>
        /// True when the text holds an emoji or another pictographic symbol.
        /// </summary>
        public static bool ContainsEmoji(this string text)
        {
            return text != null && text.Any(c => char.IsSurrogate(c)
                || char.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.OtherSymbol);
        }
    }
}
