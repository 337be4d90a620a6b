/*
 * Encrypts the connection strings, WCF binding and WCF client sections of a configuration file
 * kept in the same directory as the running assembly. Main opens that file through an explicit map
 * and then handles each section in turn. A section that is already protected is skipped; otherwise
 * it is protected with the DPAPI-based provider and the file is saved. A second run therefore
 * leaves encrypted sections unchanged.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Norlania
{
    class Program
    {
        static void Main(string[] args)
        {
            string myfileNames = string.Empty;
            foreach (string j in args)
            {
                myfileNames = myfileNames + " " + j;
            }

            myfileNames = myfileNames + "MyVideoIndexViewer.exe.config";

            var path = System.IO.Path.GetDirectoryName(Assembly.GetAssembly(typeof(Program)).Location);

            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
            fileMap.ExeConfigFilename = path + "\\MyVideoIndexViewer.exe.config";
            // ConfigurationUserLevel.None opens the mapped file itself rather than a per-user
            // configuration file.
            System.Configuration.Configuration _config = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

            // If the file lacks this section, GetSection returns null and the IsProtected check
            // throws.
            ConfigurationSection appSettings = _config.GetSection("connectionStrings");

            // Encrypt the segment.
            if (!appSettings.SectionInformation.IsProtected)
            {
                appSettings.SectionInformation.ProtectSection(
                    "DataProtectionConfigurationProvider");
                // Save the current configuration.
                appSettings.SectionInformation.ForceSave = true;
                // The file is saved as soon as each section is protected, so sections handled
                // before a later failure stay encrypted on disk.
                _config.Save(ConfigurationSaveMode.Minimal);
            }

            ConfigurationSection appSettings1 = _config.GetSection("system.serviceModel/bindings");

            // Encrypt the segment.
            if (!appSettings1.SectionInformation.IsProtected)
            {
                appSettings1.SectionInformation.ProtectSection(
                    "DataProtectionConfigurationProvider");
                // Save the current configuration.
                appSettings1.SectionInformation.ForceSave = true;
                _config.Save(ConfigurationSaveMode.Minimal);
            }

            ConfigurationSection appSettings2 = _config.GetSection("system.serviceModel/client");

            // Encrypt the segment.
            if (!appSettings2.SectionInformation.IsProtected)
            {
                appSettings2.SectionInformation.ProtectSection(
                    "DataProtectionConfigurationProvider");
                // Save the current configuration.
                appSettings2.SectionInformation.ForceSave = true;
                _config.Save(ConfigurationSaveMode.Minimal);
            }
        }

        public static string AssemblyDirectory
        {
            get
            {
                // CodeBase is a file URI, so unescaping its path turns sequences such as %20 back
                // into a usable local directory path.
                UriBuilder uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
                return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
            }
        }
    }
}
