using System;
using System.IO;

namespace per.IO
{
    /// <summary>
    /// Video file paths of the document videos: the original file the user picked and the local copy.
    /// </summary>
    public static class VR
    {
        /// <summary>
        /// The original video's path and file name joined; either part may be missing.
        /// </summary>
        public static string OriginalVideoFullFilePath(string videoPath, string videoFileName)
        {
            return JoinPathAndFileName(videoPath, videoFileName);
        }

        /// <summary>
        /// True when a local video file stands at that full path.
        /// </summary>
        public static bool LocalVideoFileExists(string videoFullPathAndName)
        {
            if (string.IsNullOrWhiteSpace(videoFullPathAndName)) return false;

            return File.Exists(videoFullPathAndName);
        }

        /// <summary>
        /// The path with its %VARIABLE% parts replaced by the environment's values (stored paths may name %USERPROFILE% and the like).
        /// </summary>
        public static string ExpandEnvironmentVariables(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;

            return Environment.ExpandEnvironmentVariables(path);
        }

        /// <summary>
        /// A folder and a file name joined; either part may be missing. The entities join their local video path with it.
        /// </summary>
        internal static string JoinPathAndFileName(string path, string fileName)
        {
            if (string.IsNullOrEmpty(path)) return fileName ?? string.Empty;
            if (string.IsNullOrEmpty(fileName)) return path;

            return Path.Combine(path, fileName);
        }
    }
}
