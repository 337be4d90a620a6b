/*
 * Checks PlayServices.GoesOnWithPlayerVideo: it gives true when the state is paused or playing and
 * the two video paths are equal, and false for another video, a stopped player, or no loaded
 * video.
 */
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
    }
}
