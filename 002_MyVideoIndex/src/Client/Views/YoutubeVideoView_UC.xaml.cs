/*
 * Code-behind for a WPF UserControl. The constructor builds the XAML tree and then subscribes a
 * Loaded handler. The View_RefTo_ViewModel property reads the control's DataContext as a
 * WebYoutubeVideoGrid_UC_ViewModel.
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
  /// Represents a view displaying YouTube video details.
  /// </summary>
  public partial class YoutubeVideoView_UC : UserControl
  {
    #region Fields (2) 

    private string _ToString = "";
    private bool _IsDataInit = false;

    #endregion Fields 

    #region Constructors (1) 




    /// <summary>
    /// Initializes a new instance of the <see cref="YoutubeVideoView_UC"/> class.
    /// </summary>
    public YoutubeVideoView_UC()
    {
      // Builds the elements declared in XAML, so it must run before any code touches named
      // elements or their bindings.
      InitializeComponent();
      // WPF raises Loaded each time the control joins a loaded visual tree, which can happen more
      // than once, so code added to the handler must tolerate repeated runs.
      Loaded += new RoutedEventHandler(YoutubeVideoView_OnLoaded);

    }


    #endregion Constructors 

    #region Properties (1) 

    /// <summary>
    /// The view model is not cached: each read casts the current DataContext, so rebinding the
    /// control changes the result at once.
    /// </summary>
    public WebYoutubeVideoGrid_UC_ViewModel View_RefTo_ViewModel
    {
      get
      {


        // The 'as' cast yields null when DataContext is null or of another type, so callers must
        // check before use.
        return this.DataContext as WebYoutubeVideoGrid_UC_ViewModel;
      }
    }

    #endregion Properties 




    #region  Loaded 

    void YoutubeVideoView_OnLoaded(object sender, RoutedEventArgs e)
    {
      
    

    }

    private static string GetMethodNameFromStackTrace(object Component)
    {
      var stacktrace = new System.Diagnostics.StackTrace();
      // Frame 0 of a StackTrace built here is the frame of this method itself, and the name is
      // read from that frame.
      var methodinfo = stacktrace.GetFrame(0).GetMethod().Name;


      return methodinfo;
    }

    #endregion Loaded 

    #region  YoutubeVideoView_OnMouseDown 

    /// <summary>
    /// Handles a MouseDown routed event; setting e.Handled would stop it from bubbling further up
    /// the element tree.
    /// </summary>
    private void YoutubeVideoView_OnMouseDown(object sender, MouseButtonEventArgs e)
    {

    }

    #endregion YoutubeVideoView_OnMouseDown 



  }
}
