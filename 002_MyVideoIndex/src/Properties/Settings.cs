using System.Configuration;

namespace MyVideoIndex.Properties
{
    /// <summary>
    /// The program's settings. Application-scoped ones are read from the applicationSettings section of
    /// MyVideoIndexViewer.exe.config (002_MyVideoIndex/App.config); the user-scoped one is kept per user.
    /// The maker's servers can't be had: their addresses point at this machine, where nothing answers.
    /// </summary>
    public sealed partial class Settings : ApplicationSettingsBase
    {
        private static readonly Settings _Default = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return _Default; }
        }

        /// <summary>
        /// Sender of the messages the program posts to the registration server.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("registration@localhost")]
        public string EmailAdminAccount
        {
            get { return (string)this["EmailAdminAccount"]; }
        }

        /// <summary>
        /// Root of the shared (KEEPIT) storage folder; chosen on the first run, remembered per user.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string KEEPIT_Storage_FileShare_Root
        {
            get { return (string)this["KEEPIT_Storage_FileShare_Root"]; }
            set { this["KEEPIT_Storage_FileShare_Root"] = value; }
        }

        /// <summary>
        /// The registration server the customer, licence GUID and message posts go to.
        /// </summary>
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

        /// <summary>
        /// The registration server's script that stores a licence GUID.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/generictemplate/LGuid.php")]
        public string RegistrationLGuidScript
        {
            get { return (string)this["RegistrationLGuidScript"]; }
        }

        /// <summary>
        /// The registration server's script that sends a message (e-mail).
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/generictemplate/message.php")]
        public string RegistrationMessageScript
        {
            get { return (string)this["RegistrationMessageScript"]; }
        }

        /// <summary>
        /// Address of the update descriptor (update.xml) the update check reads.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:9/update/update.xml")]
        public string UpdateAddress
        {
            get { return (string)this["UpdateAddress"]; }
        }

        /// <summary>
        /// Short code of the website (brand) this program belongs to.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("MVI")]
        public string WebsiteShortCode
        {
            get { return (string)this["WebsiteShortCode"]; }
        }
    }
}
