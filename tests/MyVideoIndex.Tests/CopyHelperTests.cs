/*
 * Tests copying a folder tree with progress reports and cancellation, and how the view buffer
 * records a newly chosen shared files folder to be moved on closing. Each test works in its own
 * temp folder. The class is in the Buffer collection so that xUnit never runs it in parallel with
 * other classes of that collection, because Buffer.Instance is one shared object whose settings a
 * test changes and then restores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BusinessLib.ShareClasses.Helpers;
using Xunit;
using Buffer = MyVideoIndex.Views.Buffer;

namespace MyVideoIndex.Tests
{
    [Collection("Buffer")]
    public class CopyHelperTests
    {
        /// <summary>
        /// Unlike Progress&lt;T&gt;, which posts reports through a synchronization context, this
        /// collector records each report at once on the calling thread, so the lists are complete
        /// when the copy returns.
        /// </summary>
        class Collect<T> : IProgress<T>
        {
            public readonly List<T> Values = new List<T>();
            public void Report(T value) { Values.Add(value); }
        }

        [Fact]
        public void CopyFolderTree_copies_every_folder_and_file_into_the_new_folder()
        {
            string root = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(root, "old");
            string destination = Path.Combine(root, "new");
            try
            {
                Directory.CreateDirectory(Path.Combine(source, "Documents", "Images"));
                Directory.CreateDirectory(Path.Combine(source, "Empty"));
                Directory.CreateDirectory(destination);
                File.WriteAllText(Path.Combine(source, "index.xml"), "<index/>");
                File.WriteAllText(Path.Combine(source, "Documents", "a.txt"), "first");
                File.WriteAllBytes(Path.Combine(source, "Documents", "Images", "b.png"), new byte[] { 1, 2, 3 });
                // A stale index.xml in the destination shows that an existing file is overwritten.
                File.WriteAllText(Path.Combine(destination, "index.xml"), "stale");

                var files = new Collect<string>();
                var folders = new Collect<int>();
                var copied = new Collect<int>();
                // The first sink receives the copied file paths, and the other two receive integer
                // reports expected to end at 100. The callback returning false means the copy is
                // never cancelled.
                CopyHelper.CopyFolderTree(source, destination, files, () => false, folders, copied);

                Assert.Equal("<index/>", File.ReadAllText(Path.Combine(destination, "index.xml")));
                Assert.Equal("first", File.ReadAllText(Path.Combine(destination, "Documents", "a.txt")));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(destination, "Documents", "Images", "b.png")));
                // The empty folder is recreated too, and the source stays in place, so this is a
                // copy and not a move.
                Assert.True(Directory.Exists(Path.Combine(destination, "Empty")));
                Assert.True(File.Exists(Path.Combine(source, "Documents", "a.txt")));
                Assert.Equal(3, files.Values.Count);
                // File paths are reported relative to the source root.
                Assert.Contains(Path.Combine("Documents", "Images", "b.png"), files.Values);
                Assert.Equal(100, folders.Values.Last());
                Assert.Equal(100, copied.Values.Last());

                // With cancellation requested from the start, the copy throws
                // OperationCanceledException before creating the destination folder. Null progress
                // sinks are accepted.
                Assert.Throws<OperationCanceledException>(() =>
                    CopyHelper.CopyFolderTree(source, Path.Combine(root, "cancelled"), null, () => true, null, null));
                Assert.False(Directory.Exists(Path.Combine(root, "cancelled")));
            }
            finally
            {
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }

        [Fact]
        public void A_folder_chosen_in_the_main_window_takes_the_files_on_closing_or_is_taken_as_it_is_with_nothing_to_move()
        {
            Buffer buffer = Buffer.Instance;
            Buffer.CommonStorage storage = buffer.StorageAccess.CurrentCommonStorage;
            string before = storage.AppSharedFilesFolderPath;
            string root = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            try
            {
                // With no current folder and no session user, choosing a folder records nothing.
                storage.AppSharedFilesFolderPath = null;
                buffer.MoveSharedFilesFolderOnClosing(@"D:\Videos");
                Assert.False(buffer.SettingsDir.ContainsKey("AppSharedFilesFolderPath_Updated"));

                // Once a session user is set, the choice is kept under
                // AppSharedFilesFolderPath_Updated for the move on closing; with no current folder
                // there is still nothing to move.
                buffer.StorageAccess.CurrentSessionUserLoginName = "ann";
                buffer.MoveSharedFilesFolderOnClosing(@"D:\Videos");
                Assert.Equal(@"D:\Videos", buffer.SettingsDir["AppSharedFilesFolderPath_Updated"]);
                Assert.True(buffer.NothingToMove);

                // NothingToMove stays true for a folder that is missing or empty, and turns false
                // once it holds a file.
                storage.AppSharedFilesFolderPath = root;
                Assert.True(buffer.NothingToMove);
                Directory.CreateDirectory(root);
                Assert.True(buffer.NothingToMove);
                File.WriteAllText(Path.Combine(root, "index.xml"), "<index/>");
                Assert.False(buffer.NothingToMove);

                // Choosing the current folder again, in upper case and with a trailing separator,
                // counts as the same folder and drops the pending entry recorded above.
                buffer.MoveSharedFilesFolderOnClosing(root.ToUpperInvariant() + Path.DirectorySeparatorChar);
                Assert.False(buffer.SettingsDir.ContainsKey("AppSharedFilesFolderPath_Updated"));
            }
            finally
            {
                // The buffer is shared, so its folder, user and pending entry are put back.
                storage.AppSharedFilesFolderPath = before;
                buffer.StorageAccess.CurrentSessionUserLoginName = null;
                buffer.SettingsDir.Remove("AppSharedFilesFolderPath_Updated");
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }
    }
}
