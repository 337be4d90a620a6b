/*
 * Code-behind for a WPF user control that holds no logic; its layout and bindings are declared
 * only in the matching XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for YoutubeVideoView_Playlist_RelatedVideos_SimpleListView_UC.xaml
    /// </summary>
    public partial class YoutubeVideoView_Playlist_RelatedVideos_SimpleListView_UC : UserControl
    {
        public YoutubeVideoView_Playlist_RelatedVideos_SimpleListView_UC()
        {
            // Builds the control's content from the markup; named elements stay null until it
            // returns.
            InitializeComponent();
        }
    }
}
