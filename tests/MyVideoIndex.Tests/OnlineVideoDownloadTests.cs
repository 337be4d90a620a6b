/*
 * Checks OnlineVideoDownloadWorker's pure helpers and the download folder. FileName joins a video
 * ID with a format's extension, and DownloadAddress fills an address template. MetadataText writes
 * a text body from a YouTube Video, and VideoInfo.GetDownloadFolder puts downloads under the
 * shared storage folder.
 */
using System;
using System.IO;
using Google.Apis.YouTube.v3.Data;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Views;
using Xunit;

namespace MyVideoIndex.Tests
{
    /// <summary>
    /// The folder test changes the storage path of the shared Buffer singleton. xUnit does not run
    /// tests of one collection at the same time, so no other test in "Buffer" runs while that path
    /// is changed.
    /// </summary>
    [Collection("Buffer")]
    public class OnlineVideoDownloadTests
    {
        [Fact]
        public void Downloads_are_named_by_the_video_and_fetched_from_the_address_the_template_makes()
        {
            Assert.Equal("abc-123.mp4", OnlineVideoDownloadWorker.FileName("abc-123", OnlineVideoDownloadWorker.FormatMP4));
            Assert.Equal("abc-123.mp3", OnlineVideoDownloadWorker.FileName("abc-123", OnlineVideoDownloadWorker.FormatMP3));
            // The template's {0} takes the video ID escaped for an address ("a b" becomes
            // "a%20b"), {1} takes the format's name and {2} takes the resolution.
            Assert.Equal("http://videos.example/get?v=a%20b&type=mp3&res=720",
                OnlineVideoDownloadWorker.DownloadAddress("http://videos.example/get?v={0}&type={1}&res={2}", "a b", OnlineVideoDownloadWorker.FormatMP3, 720));
        }

        [Fact]
        public void Downloads_go_into_the_Videos_folder_of_the_shared_storage_folder_which_is_made()
        {
            var storage = MyVideoIndex.Views.Buffer.Instance.StorageAccess.CurrentCommonStorage;
            string before = storage.AppSharedFilesFolderPath;
            string shared = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            try
            {
                // The new path is a fresh temporary folder that does not exist yet, so the
                // Directory.Exists check shows that GetDownloadFolder creates the Videos folder.
                // finally restores the old path and removes the folder.
                storage.AppSharedFilesFolderPath = shared;
                string folder = VideoInfo.GetDownloadFolder();
                Assert.Equal(Path.Combine(shared, "Videos"), folder);
                Assert.True(Directory.Exists(folder));
            }
            finally
            {
                storage.AppSharedFilesFolderPath = before;
                if (Directory.Exists(shared)) Directory.Delete(shared, true);
            }
        }

        [Fact]
        public void A_missing_address_a_bad_template_a_video_ID_that_cant_name_a_file_or_an_unknown_format_are_refused()
        {
            // The overload without a template throws InvalidOperationException, and so does the
            // template "{0}.{1}".
            Assert.Throws<InvalidOperationException>(() => OnlineVideoDownloadWorker.DownloadAddress("vid1", OnlineVideoDownloadWorker.FormatMP4, 360));
            Assert.Throws<InvalidOperationException>(() => OnlineVideoDownloadWorker.DownloadAddress("{0}.{1}", "vid1", OnlineVideoDownloadWorker.FormatMP4, 360));
            // A video ID holding a path separator, or only blanks, cannot name a file; 7 is
            // outside the accepted formats.
            Assert.Throws<ArgumentException>(() => OnlineVideoDownloadWorker.FileName("a/b", OnlineVideoDownloadWorker.FormatMP4));
            Assert.Throws<ArgumentException>(() => OnlineVideoDownloadWorker.FileName(" ", OnlineVideoDownloadWorker.FormatMP4));
            Assert.Throws<ArgumentOutOfRangeException>(() => OnlineVideoDownloadWorker.FileName("vid1", 7));
        }

        [Fact]
        public void The_metadata_file_holds_the_title_address_description_and_the_chosen_fields()
        {
            var video = new Video
            {
                Id = "vid1",
                Snippet = new VideoSnippet { Title = "Knots", Description = "How to tie them", ChannelTitle = "Sea school", PublishedAt = "2019-04-01T10:00:00Z" },
                ContentDetails = new VideoContentDetails { Duration = "PT4M13S" }
            };

            // Only Duration, Year and Size are chosen, so the channel line is left out. PT4M13S
            // shows as 4:13, the year is read from PublishedAt, and the size is the last argument,
            // in bytes.
            string text = OnlineVideoDownloadWorker.MetadataText(video, new DownloadOptions { Duration = true, Year = true, Size = true }, 360, 2048);

            Assert.Contains("Title: Knots", text);
            Assert.Contains("Address: https://www.youtube.com/watch?v=vid1", text);
            Assert.Contains("Duration: 4:13", text);
            Assert.Contains("Year: 2019", text);
            Assert.Contains("Size: 2048 bytes", text);
            Assert.DoesNotContain("Channel:", text);
            // The description comes last and ends with a newline.
            Assert.EndsWith("How to tie them" + Environment.NewLine, text);
        }
    }
}
