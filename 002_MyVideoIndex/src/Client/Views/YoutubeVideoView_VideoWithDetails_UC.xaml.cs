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
  /// Represents a view for displaying a YouTube video with details.
  /// </summary>
  public partial class YoutubeVideoView_VideoWithDetails_UC : UserControl
  {


    #region Fields (2) 

    private string _ToString = "";
    private bool _dispatcherScrollToCenterOfView_Async_HasRan = false;
    #endregion Fields 






    /// <summary>
    /// Initializes a new instance of the <see cref="YoutubeVideoView_VideoWithDetails_UC"/> class.
    /// </summary>
    public YoutubeVideoView_VideoWithDetails_UC()
    {

      // Loads the XAML-declared content. Anything added to this constructor that reads named
      // elements must come after this call, because they are null before it.
      InitializeComponent();

    }


  }
}
