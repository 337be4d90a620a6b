using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using System.Data.Entity;

using MyVideoIndex.UtilityLibrary;
using NLog;

using MyVideoIndex.Model;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.UtilityLibrary.Adorners;
using MyVideoIndex.ViewModel;



namespace MyVideoIndex.Views
{
  /// <summary>
  /// Represents a user control displaying YouTube video information with associated playlists and videos.
  /// </summary>
  public partial class YoutubeVideoView_VideoWithAllRelatedItems_UC : UserControl
  {
    #region Constructors (1) 




    /// <summary>
    /// Initializes a new instance of the <see cref="YoutubeVideoView_VideoWithAllRelatedItems_UC"/> class.
    /// </summary>
    public YoutubeVideoView_VideoWithAllRelatedItems_UC()
    {
      // Creates the child elements declared in XAML. This control keeps no state and adds no
      // handlers of its own, so construction is exactly this load.
      InitializeComponent();

    }


    #endregion Constructors 



  }
}
