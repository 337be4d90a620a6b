using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Web;

using NLog;


using MyVideoIndex.Model;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.UtilityLibrary.Adorners;
using MyVideoIndex.ViewModel;



namespace MyVideoIndex.Views
{
  /// <summary>
  /// Represents a view for displaying a YouTube video with associated playlists and videos.
  /// </summary>
  public partial class YoutubeVideoView_Playlist_UC : UserControl
  {


    #region Fields (2) 

    private string _ToString = "";
    private bool _dispatcherScrollToCenterOfView_Async_HasRan = false;
    #endregion Fields 






    /// <summary>
    /// Initializes a new instance of the <see cref="YoutubeVideoView_Playlist_UC"/> class.
    /// </summary>
    public YoutubeVideoView_Playlist_UC()
    {

      // Builds the content declared in the XAML; named elements stay null until this runs, so any
      // setup that touches them must come after it.
      InitializeComponent();

    }


  }
}
