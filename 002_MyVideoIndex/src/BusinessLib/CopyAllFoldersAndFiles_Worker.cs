/*
 * Static copy state: two storage paths and the worker that CopyHelper.RecursiveCopy sets while
 * running and clears afterwards.
 */
using System.ComponentModel;

namespace BusinessLib
{
    public static class CopyAllFoldersAndFiles_Worker
    {
        public static string CurrentStoragePath { get; set; }

        public static string NewStoragePath { get; set; }

        public static BackgroundWorker worker;
    }
}
