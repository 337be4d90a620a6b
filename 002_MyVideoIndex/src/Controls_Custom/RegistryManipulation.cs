/*
 * Reads the KEEPIT storage root from the 32-bit view of HKLM, and adjusts Windows path strings by
 * adding a leading or trailing backslash.
 */
using System;
using Microsoft.Win32;

namespace XMLExportImport
{
    public static partial class RegistryManipulation
    {
        public static string GetRegistryStoredGarteLixKEEPITStoragePath()
        {
            RegistryKey NCKeypath;
            NCKeypath = Registry.LocalMachine.OpenSubKey(@"Software\WOW6432Node\RenroRex-files\GarteLix\");

            // OpenSubKey returns null for a missing key and GetValue returns null for a missing
            // value, so both must exist or this throws NullReferenceException.
            return NCKeypath.GetValue("KEEPIT_Storage_FileShare_Root").ToString();
        }

        /// <summary>
        /// Prepends an extra backward slash in the case of the parameter is a network path.
        /// </summary>
        public static string AddExtraThirdSlashToTheBeginningIfParamaterIsNetworkPath(string path)
        {
            bool contains_networkPath = ContainsNetworkPath(path);

            if (contains_networkPath)
            {
                path = path.Insert(0, @"\");
            }

            return path;
        }

        public static bool ContainsNetworkPath(string path)
        {
            // True only for exactly two leading backslashes: "\\srv\x" passes, while "\\\srv\x"
            // and "C:\x" do not, and null or empty gives false.
            return !string.IsNullOrEmpty(path) && path.StartsWith(@"\\") && !path.StartsWith(@"\\\");
        }

        public static string AppendSlashToTheEndOfThePathIfItIsMissing(string path)
        {
            // path must not be null; "C:\a" becomes "C:\a\" and "C:\a\" is unchanged.
            if (!path.EndsWith(@"\")) path = path + @"\";

            return path;
        }
    }
}
