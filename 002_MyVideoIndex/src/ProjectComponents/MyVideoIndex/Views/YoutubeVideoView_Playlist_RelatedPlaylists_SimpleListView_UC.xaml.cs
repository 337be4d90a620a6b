/*
 * Code-behind for a WPF user control whose layout and behaviour live entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for YoutubeVideoView_Playlist_RelatedPlaylists_SimpleListView_UC.xaml
    /// </summary>
    public partial class YoutubeVideoView_Playlist_RelatedPlaylists_SimpleListView_UC : UserControl
    {
        public YoutubeVideoView_Playlist_RelatedPlaylists_SimpleListView_UC()
        {
            // Loads that markup; any element named in it is null before this call.
            InitializeComponent();
        }
    }
}
