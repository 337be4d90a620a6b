using System;
using System.IO;
using CaldaZa;
using Declarations;
using MyVideoIndex.UtilityLibrary.CommandControls;
using Xunit;

namespace MyVideoIndex.Tests
{
    public class PlayerStateTests
    {
        [Fact]
        public void Play_goes_on_with_the_players_video_only_while_it_is_the_selected_one_and_not_stopped()
        {
            string a = @"C:\Videos\a.mp4", b = @"C:\Videos\b.mp4";
            Assert.True(PlayServices.GoesOnWithPlayerVideo(MediaState.Paused, a, a));
            Assert.True(PlayServices.GoesOnWithPlayerVideo(MediaState.Playing, a, a));
            Assert.False(PlayServices.GoesOnWithPlayerVideo(MediaState.Paused, a, b));
            Assert.False(PlayServices.GoesOnWithPlayerVideo(MediaState.Stopped, a, a));
            Assert.False(PlayServices.GoesOnWithPlayerVideo(MediaState.NothingSpecial, null, a));
        }

        [Fact]
        public void A_paragraphs_video_plays_from_its_path_with_the_environment_expanded_once_the_file_is_there()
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
    }
}
