/*
 * Typed access to the program's configuration through ApplicationSettingsBase. Each property reads
 * the base indexer under a key equal to its own name. The DefaultSettingValue attribute supplies
 * the value whenever the configuration holds no entry for that key. Application-scoped entries
 * have only getters, so the program cannot change them at run time. The file share root is the one
 * user-scoped entry and the only one with a setter. Every caller reaches these values through the
 * single shared Default instance.
 */
using System.Configuration;

namespace MyVideoIndex.Properties
{
    /// <summary>
    /// Application-scoped settings are read from the applicationSettings section of
    /// MyVideoIndexViewer.exe.config (002_MyVideoIndex/App.config).
    /// The maker's servers can't be had: their addresses point at this machine, where nothing answers.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one instance so that access from several threads is serialized,
        /// and Default hands out this same wrapper, so all callers share one set of values.
        /// </summary>
        private static readonly Settings _Default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return _Default; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("registration@localhost")]
        public string EmailAdminAccount
        {
            // The indexer key must match the declared property name exactly, because the base
            // class looks settings up by that string and throws for a name it does not know.
            get { return (string)this["EmailAdminAccount"]; }
        }

        /// <summary>
        /// A value assigned here changes only the in-memory copy for the current user; it persists
        /// only when Save is called on the settings object.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string KEEPIT_Storage_FileShare_Root
        {
            get { return (string)this["KEEPIT_Storage_FileShare_Root"]; }
            set { this["KEEPIT_Storage_FileShare_Root"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/")]
        public string RegistrationServer
        {
            get { return (string)this["RegistrationServer"]; }
        }

        /// <summary>
        /// The registration server's script that registers a new customer (answers the customer's GUID).
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/generictemplate/ocCustomer.php")]
        public string RegistrationCustomerScript
        {
            get { return (string)this["RegistrationCustomerScript"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/generictemplate/LGuid.php")]
        public string RegistrationLGuidScript
        {
            get { return (string)this["RegistrationLGuidScript"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/generictemplate/message.php")]
        public string RegistrationMessageScript
        {
            get { return (string)this["RegistrationMessageScript"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/update/update.xml")]
        public string UpdateAddress
        {
            get { return (string)this["UpdateAddress"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("MVI")]
        public string WebsiteShortCode
        {
            get { return (string)this["WebsiteShortCode"]; }
        }
    }
}
