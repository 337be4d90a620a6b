/*
 * Pairs a media player with a black Windows Forms panel that fills the control through a
 * WindowsFormsHost.
 */
using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace MyVideoIndex.Views
{
    public class VideoPlayerControl : UserControl
    {
        public VideoPlayerControl()
        {
            // Both the player and the panel are made once, here, and never replaced.
            MediaPlayer = new Implementation.MediaPlayer();
            VideoPanel = new System.Windows.Forms.Panel { BackColor = System.Drawing.Color.Black };
            Content = new WindowsFormsHost { Child = VideoPanel };
        }

        public Implementation.MediaPlayer MediaPlayer { get; private set; }

        /// <summary>
        /// Another name for MediaPlayer; both return the same instance.
        /// </summary>
        public Implementation.MediaPlayer Player
        {
            get { return MediaPlayer; }
        }

        public System.Windows.Forms.Panel VideoPanel { get; private set; }
    }
}
