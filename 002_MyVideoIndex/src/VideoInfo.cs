/*
 * Chooses the folder for downloaded videos and creates it when needed.
 */
using System;
using System.IO;

namespace MyVideoIndex.Views
{
    public static class VideoInfo
    {
        public static string GetDownloadFolder()
        {
            string sharedFolder = Buffer.Instance.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath;
            string folder;
            // A non-empty shared-files folder of the current common storage takes priority, and
            // its Videos subfolder is used. Otherwise the user's Videos folder gets a MyVideoIndex
            // subfolder, and the profile folder stands in when the Videos folder is empty.
            if (!string.IsNullOrEmpty(sharedFolder))
                folder = Path.Combine(sharedFolder, "Videos");
            else
            {
                string videos = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
                if (string.IsNullOrEmpty(videos)) videos = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                folder = Path.Combine(videos, "MyVideoIndex");
            }

            // CreateDirectory does nothing for a folder that already exists, so repeated calls
            // return the same path.
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
