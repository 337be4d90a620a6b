/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup; no state,
 * events or methods are added here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using MyVideoIndex.UtilityLibrary;
using NLog;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for YoutubeVideoView_Playlist_RelatedPlaylists_UC.xaml
    /// </summary>
    public partial class YoutubeVideoView_Playlist_RelatedPlaylists_UC : UserControl
    {
        public YoutubeVideoView_Playlist_RelatedPlaylists_UC()
        {
            // Loads the markup so its elements exist and are connected to this instance's fields.
            InitializeComponent();
        }
    }
}
