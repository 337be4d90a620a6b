using System;
using System.IO;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Where downloaded videos go.
    /// </summary>
    public static class VideoInfo
    {
        /// <summary>
        /// The Videos folder of the user's shared storage folder, or, while none is set, MyVideoIndex in the user's
        /// videos folder; it is made when missing.
        /// </summary>
        public static string GetDownloadFolder()
        {
            string sharedFolder = Buffer.Instance.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath;
            string folder;
            if (!string.IsNullOrEmpty(sharedFolder))
                folder = Path.Combine(sharedFolder, "Videos");
            else
            {
                string videos = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
                if (string.IsNullOrEmpty(videos)) videos = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                folder = Path.Combine(videos, "MyVideoIndex");
            }

            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
