/*
 * Builds the relative folder for a website from a directory type number and a short code, and
 * wraps the path in two small holder objects. A number that names no Enums.DirectoryType value
 * gives that number as the folder name. A null short code gives only the type folder.
 */
using System.IO;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.AppRoot
{
    public static class DirectoryBusiness
    {
        /// <summary>
        /// Relative to PathUtility.RootPath, e.g. "AppData\&lt;website&gt;".
        /// </summary>
        public static DirectoryInformation GetDirectoryInformationByIDAndType(string websiteShortCode, int directoryType)
        {
            string typeFolder = ((Enums.DirectoryType)directoryType).ToString();
            return new DirectoryInformation(new DirectoryEntry(Path.Combine(typeFolder, websiteShortCode ?? string.Empty)));
        }

        public class DirectoryInformation
        {
            public DirectoryInformation(DirectoryEntry strings_Item1)
            {
                Strings_Item1 = strings_Item1;
            }

            public DirectoryEntry Strings_Item1 { get; private set; }
        }

        public class DirectoryEntry
        {
            public DirectoryEntry(string directoryPath)
            {
                DirectoryPath = directoryPath;
            }

            public string DirectoryPath { get; private set; }
        }
    }
}
