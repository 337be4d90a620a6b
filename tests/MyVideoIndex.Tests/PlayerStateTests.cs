using System;
using System.IO;
using Declarations;
using MyVideoIndex.UtilityLibrary.CommandControls;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The players keep their state (the last video shown, mute, volume) in an XML file that they read back on start;
    // Play resumes a paused video only while it is still the one to play.
    public class PlayerStateTests
    {
        [Fact]
        public void The_player_state_is_written_and_read_back_and_an_unreadable_file_is_written_anew()
        {
            string before = StateManagerServices.StateFilePathName;
            string folder = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"));
            try
            {
                StateManagerServices.StateFilePathName = Path.Combine(folder, "PlayerState.xml");
                StateManagerServices.Current.LastVideoID = "vid1";
                StateManagerServices.Current.IsMute = true;
                StateManagerServices.SaveState();

                StateManagerServices.Current.LastVideoID = "other";
                StateManagerServices.Current.IsMute = false;
                StateManagerServices.SyncStateManager();
                Assert.Equal("vid1", StateManagerServices.Current.LastVideoID);
                Assert.True(StateManagerServices.Current.IsMute);

                File.WriteAllText(StateManagerServices.StateFilePathName, "not xml");
                StateManagerServices.SyncStateManager();
                Assert.Contains("<LastVideoID>vid1</LastVideoID>", File.ReadAllText(StateManagerServices.StateFilePathName));
            }
            finally
            {
                StateManagerServices.StateFilePathName = before;
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
        }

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
