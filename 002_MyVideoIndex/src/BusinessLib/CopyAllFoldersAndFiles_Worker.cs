using System.ComponentModel;

namespace BusinessLib
{
    /// <summary>
    /// The copy of all folders and files of the shared storage folder (CurrentStoragePath) into its new place
    /// (NewStoragePath). <see cref="worker"/> is the background worker of the copy while it runs; CancelAsync stops it.
    /// </summary>
    public static class CopyAllFoldersAndFiles_Worker
    {
        public static string CurrentStoragePath { get; set; }

        public static string NewStoragePath { get; set; }

        public static BackgroundWorker worker;
    }
}
