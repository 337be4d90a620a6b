/*
 * Session-wide helpers for accounts: static state for the signed-in user and the remote database,
 * a reset and a settings save, the login and about dialogs, and string checks for account input.
 * SingletonDB and Shell_ViewModel.CurrentAccountStatus are static, so a ClearPrail reset is seen
 * at once by every reader.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using CaldaZa;
using MyVideoIndex.Views;

namespace MyVideoIndex.UtilityLibrary
{
    public static class SingletonDB
    {
        public static Guid? CurrentGUUserID { get; set; }

        public static string RemoteConnectionString { get; private set; }

        public static Guid RemoteEFDatabaseID { get; private set; }

        /// <summary>
        /// Each call replaces the connection string and makes a fresh GUID, so the ID changes even
        /// when the same string is passed again.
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
        public static void saveUserDefaults()
        {
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Forgets the current user and sets the status back to NoAccount; saved settings are left
        /// as they are.
        /// </summary>
        public static void ClearPrail()
        {
            SingletonDB.CurrentGUUserID = null;
            ViewModel.Shell_ViewModel.CurrentAccountStatus = AccountStatus.NoAccount;
        }
    }

    public static class VersionInfo
    {
        public static Guid CurrentVersion
        {
            // The manifest module's version ID, a GUID that identifies the compiled module, not
            // the assembly's version number.
            get { return typeof(VersionInfo).Assembly.ManifestModule.ModuleVersionId; }
        }
    }

    public static class Dialogs
    {
        public static bool? ShowLogin_Dialog()
        {
            Login_Dialog loginDialog = new Login_Dialog();
            Window owner = ((App)Application.Current).ShellView;
            // The shell becomes the owner only when it exists and is visible; otherwise the dialog
            // opens with no owner, at its default position.
            if (owner != null && owner.IsVisible)
            {
                loginDialog.Owner = owner;
                loginDialog.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            }

            return loginDialog.ShowDialog();
        }

        public static void ShowAbout()
        {
            AssemblyName name = typeof(Dialogs).Assembly.GetName();
            MessageBox.Show("MyVideoIndex " + name.Version, "About MyVideoIndex", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }

    public class Lxoc_U
    {
        public SystemLicense user_Lxoc { get; set; }
    }

    public class UserStyle
    {
        public string _ApplicationBitmap_ManageUser_Path { get; set; }

        public string TitleTextColor { get; set; }

        public string BackgroundColor { get; set; }
    }

    public static class AccountInputExtensions
    {
        public static bool IsNullOrEmptyOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        public static bool ContainsOnlyLettersAndNumbers(this string text)
        {
            // Null or empty text is rejected before Validator.IsValid is asked.
            return !string.IsNullOrEmpty(text) && ViewModel.ViewModels2.Validator.IsValid(text);
        }

        public static bool ContainsEmoji(this string text)
        {
            // Any UTF-16 surrogate counts, so every character beyond the Basic Multilingual Plane
            // matches, as do OtherSymbol characters; e.g. "ok©" gives true.
            return text != null && text.Any(c => char.IsSurrogate(c)
                || char.GetUnicodeCategory(c) == System.Globalization.UnicodeCategory.OtherSymbol);
        }
    }
}
