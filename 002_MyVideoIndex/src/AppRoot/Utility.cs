/*
 * Deletes an encrypted temporary file, but only when it lies directly in DownloadsPath.
 */
using System;
using System.IO;

namespace MyVideoIndex.AppRoot
{
    public static class Utility
    {
        public static bool RemoveEncryptedTempFile(string encryptedPath)
        {
            // Both folders are made absolute, stripped of a trailing separator and compared
            // ignoring case; a file in a subfolder of Downloads, or a missing file, returns false
            // and stays.
            string folder = Path.GetFullPath(Path.GetDirectoryName(encryptedPath) ?? string.Empty).TrimEnd(Path.DirectorySeparatorChar);
            string downloads = Path.GetFullPath(PathUtility.DownloadsPath).TrimEnd(Path.DirectorySeparatorChar);
            if (!string.Equals(folder, downloads, StringComparison.OrdinalIgnoreCase) || !File.Exists(encryptedPath))
                return false;

            File.Delete(encryptedPath);
            return true;
        }
    }
}
