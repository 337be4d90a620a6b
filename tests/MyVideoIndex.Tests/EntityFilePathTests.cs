using System;
using System.IO;
using CaldaZa;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The paragraph boxes show a video's and an image's files through the entities' computed members.
    public class EntityFilePathTests
    {
        [Fact]
        public void Local_video_path_expands_the_environment_and_is_found_on_disk()
        {
            string folder = Path.Combine(Path.GetTempPath(), "mvi-videos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("MVI_TEST_VIDEOS", folder);
            try
            {
                var video = new DocumentVideo_L01 { VideoPath = "%MVI_TEST_VIDEOS%", VideoFileName = "talk.mp4" };
                Assert.Equal(Path.Combine(folder, "talk.mp4"), video.VideoFullPathAndName);
                Assert.False(video.LocalVideoFileExistsYN);

                File.WriteAllText(Path.Combine(folder, "talk.mp4"), "");
                Assert.True(video.LocalVideoFileExistsYN);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void Original_and_stored_video_paths_join_folder_and_file_name()
        {
            var video = new DocumentVideo_L01 { OriginalVideoPath = Path.Combine("D:", "Camera"), OriginalVideoFileName = "day1.avi" };
            Assert.Equal(Path.Combine("D:", "Camera", "day1.avi"), video.OriginalVideoFilePathAndName);

            var video5 = new DocumentVideo_L05 { VideoPath = "%USERPROFILE%", VideoFileName = "day2.avi" };
            Assert.Equal(Path.Combine("%USERPROFILE%", "day2.avi"), video5.VideoFullFilePath);
        }
    }
}
