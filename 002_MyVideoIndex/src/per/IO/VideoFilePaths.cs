/*
 * Joins a video folder and file name into one path, expands environment variables in stored paths,
 * and checks whether a named file is on disk, treating blank input as no file.
 */
using System;
using System.IO;

namespace per.IO
{
    public static class VideoFilePaths
    {
        public static string OriginalVideoFullFilePath(string videoPath, string videoFileName)
        {
            return JoinPathAndFileName(videoPath, videoFileName);
        }

        public static bool LocalVideoFileExists(string videoFullPathAndName)
        {
            if (string.IsNullOrWhiteSpace(videoFullPathAndName)) return false;

            return File.Exists(videoFullPathAndName);
        }

        /// <summary>
        /// Stored paths may name %USERPROFILE% and the like.
        /// </summary>
        public static string ExpandEnvironmentVariables(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;

            return Environment.ExpandEnvironmentVariables(path);
        }

        internal static string JoinPathAndFileName(string path, string fileName)
        {
            // An empty folder returns the name as it is, and a null name with an empty folder
            // gives an empty string instead of null.
            if (string.IsNullOrEmpty(path)) return fileName ?? string.Empty;
            if (string.IsNullOrEmpty(fileName)) return path;

            // A rooted file name replaces the folder outright, as Path.Combine does.
            return Path.Combine(path, fileName);
        }
    }
}
