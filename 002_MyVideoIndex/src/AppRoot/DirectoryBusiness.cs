using System.IO;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// The folders a website keeps below the program's root folder.
    /// </summary>
    public static class DirectoryBusiness
    {
        /// <summary>
        /// The folder of the type for the website, relative to PathUtility.RootPath (AppData: "AppData\&lt;website&gt;").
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
