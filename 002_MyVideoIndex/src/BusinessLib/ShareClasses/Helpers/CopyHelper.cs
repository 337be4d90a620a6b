/*
 * Copies a folder tree on a background thread while driving two progress bars. RecursiveCopy
 * resets the bars, publishes its BackgroundWorker in CopyAllFoldersAndFiles_Worker.worker so it
 * can be cancelled, and returns a Task that completes with the worker. CopyFolderTree does the
 * copying folder by folder, checking the cancel callback before each folder and file and reporting
 * folder and file percentages.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace BusinessLib.ShareClasses.Helpers
{
    public static class CopyHelper
    {
        /// <summary>
        /// CancelAsync on <see cref="CopyAllFoldersAndFiles_Worker.worker"/> stops the copy, as does ct.
        /// </summary>
        public static Task RecursiveCopy(string sourcePath, string destinationPath, IProgress<string> progress, CancellationToken ct, ProgressBar sourceProgressBar, ProgressBar destinationProgressBar)
        {
            // The bars belong to the caller's thread, so they are reset here, before the worker
            // starts.
            sourceProgressBar.Minimum = 0;
            sourceProgressBar.Maximum = 100;
            sourceProgressBar.Value = 0;
            destinationProgressBar.Minimum = 0;
            destinationProgressBar.Maximum = 100;
            destinationProgressBar.Value = 0;

            // created on the caller's (UI) thread, so the bars are set there
            IProgress<int> sourcePercent = new Progress<int>(percent => sourceProgressBar.Value = percent);
            IProgress<int> destinationPercent = new Progress<int>(percent => destinationProgressBar.Value = percent);

            var finished = new TaskCompletionSource<bool>();
            var worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += (s, e) =>
                CopyFolderTree(sourcePath, destinationPath, progress, () => ct.IsCancellationRequested || worker.CancellationPending, sourcePercent, destinationPercent);
            worker.RunWorkerCompleted += (s, e) =>
            {
                // Cleared only if no later copy has replaced it, so a newer worker stays
                // cancellable.
                if (CopyAllFoldersAndFiles_Worker.worker == worker)
                    CopyAllFoldersAndFiles_Worker.worker = null;

                // Cancelling throws OperationCanceledException inside DoWork, so the Task ends
                // faulted with it, not cancelled.
                if (e.Error != null)
                    finished.SetException(e.Error);
                else
                    finished.SetResult(true);
            };

            // Published before the start, so a cancel request can reach the worker from its first
            // step.
            CopyAllFoldersAndFiles_Worker.worker = worker;
            worker.RunWorkerAsync();
            return finished.Task;
        }

        public static void CopyFolderTree(string sourcePath, string destinationPath, IProgress<string> progress, Func<bool> isCancelled, IProgress<int> foldersPercent, IProgress<int> filesPercent)
        {
            string sourceRoot = Path.GetFullPath(sourcePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            // listed before the copy starts, so that a destination inside the source is not copied into itself
            string[] subfolders = Directory.GetDirectories(sourceRoot, "*", SearchOption.AllDirectories);
            string[] folders = new string[subfolders.Length + 1];
            // The root comes first, so its own files are copied before any subfolder's.
            folders[0] = sourceRoot;
            subfolders.CopyTo(folders, 1);
            // Counted once up front; files added during the copy are copied but not counted, which
            // is why the percentage is capped at 100.
            int fileCount = Directory.GetFiles(sourceRoot, "*", SearchOption.AllDirectories).Length;

            int foldersDone = 0;
            int filesDone = 0;
            foreach (string folder in folders)
            {
                ThrowIfCancelled(isCancelled);
                // The root's relative path is empty, so its files land directly in
                // destinationPath; existing files there are overwritten.
                string targetFolder = Path.Combine(destinationPath, RelativePath(sourceRoot, folder));
                Directory.CreateDirectory(targetFolder);

                foreach (string file in Directory.GetFiles(folder))
                {
                    ThrowIfCancelled(isCancelled);
                    File.Copy(file, Path.Combine(targetFolder, Path.GetFileName(file)), true);
                    filesDone++;
                    if (progress != null) progress.Report(RelativePath(sourceRoot, file));
                    // Integer percent: 3 of 8 files gives 300 / 8 = 37.
                    if (filesPercent != null) filesPercent.Report(fileCount == 0 ? 100 : Math.Min(100, filesDone * 100 / fileCount));
                }

                foldersDone++;
                // 2 of 5 folders gives 40; the last folder always gives 100.
                if (foldersPercent != null) foldersPercent.Report(foldersDone * 100 / folders.Length);
            }

            // Leaves the file bar at 100 even when there were no files or some vanished after
            // counting.
            if (filesPercent != null) filesPercent.Report(100);
        }

        private static string RelativePath(string root, string path)
        {
            // Every path here starts with root, so root C:\A and path C:\A\B\c.txt give B\c.txt,
            // and the root itself gives "".
            return path.Length > root.Length ? path.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) : String.Empty;
        }

        private static void ThrowIfCancelled(Func<bool> isCancelled)
        {
            // A null callback never cancels.
            if (isCancelled != null && isCancelled())
                throw new OperationCanceledException();
        }
    }
}
