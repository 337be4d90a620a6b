/*
 * Code-behind for a WPF UserControl. The constructor builds the XAML tree and subscribes a Loaded
 * handler. The class also declares handlers that take mouse-down events and
 * OnlineVideoHasChangedEventArgs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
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
  /// Represents a view hosting the content of a YouTube video.
  /// </summary>
  public partial class YoutubeVideoView_Video_UC : UserControl
  {
    #region Fields (2) 

    private string _ToString = "";
    private bool _IsDataInit = false;

    #endregion Fields 

    #region Constructors (1) 




    /// <summary>
    /// Initializes a new instance of the <see cref="YoutubeVideoView_Video_UC"/> class.
    /// </summary>
    public YoutubeVideoView_Video_UC()
    {
      // Creates the elements declared in XAML; anything that relies on named elements must come
      // after this call.
      InitializeComponent();
      // Loaded can fire on every re-entry into a loaded visual tree, so the handler may run
      // several times for one instance.
      Loaded += new RoutedEventHandler(YoutubeVideoView_OnLoaded);

    }


    #endregion Constructors 




    #region  Loaded 

    void YoutubeVideoView_OnLoaded(object sender, RoutedEventArgs e)
    {
      
    }

    private static string GetMethodNameFromStackTrace(object Component)
    {
      var stacktrace = new System.Diagnostics.StackTrace();
      // Index 0 is the top frame of a trace captured here, which is this method's own frame, so
      // its method name is returned.
      var methodinfo = stacktrace.GetFrame(0).GetMethod().Name;


      return methodinfo;
    }

    #endregion Loaded 

    #region  YoutubeVideoView_OnlineVideoHasChanged 

    /// <summary>
    /// Matches the (sender, OnlineVideoHasChangedEventArgs) handler shape, so it can be attached to
    /// an event carrying those arguments.
    /// </summary>
    void YoutubeVideoView_OnlineVideoHasChanged(object sender, OnlineVideoHasChangedEventArgs e)
    {

    }

    #endregion YoutubeVideoView_OnlineVideoHasChanged 

    #region  YoutubeVideoView_OnMouseDown 

    /// <summary>
    /// Receives MouseButtonEventArgs for a button press; marking them handled would keep ancestors
    /// from seeing the event.
    /// </summary>
    private void YoutubeVideoView_OnMouseDown(object sender, MouseButtonEventArgs e)
    {

    }

    #endregion YoutubeVideoView_OnMouseDown 



  }
}
