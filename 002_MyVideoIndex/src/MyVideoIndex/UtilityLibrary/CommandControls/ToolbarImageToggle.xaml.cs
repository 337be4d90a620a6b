/*
 * Extends ToggleButton with a look defined in XAML and dependency properties that describe its
 * images: string paths for the checked, unchecked and disabled states, image width and height, a
 * hover-effect flag, a button-behaviour flag and three ImageSource values. Each property is
 * registered statically with WPF and paired with a CLR wrapper. Several registrations name a
 * static change callback that WPF invokes with the affected instance. Instance handlers for
 * loading, checking and mouse enter and leave sit alongside them.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
namespace MyVideoIndex.UtilityLibrary.CommandControls
{
  public partial class ToolbarImageToggle : ToggleButton
  {
    /// <summary>
    /// Registered as a bool that defaults to false. WPF calls LocButtonBehaviourYN with the
    /// instance as d and the old and new values in e when the stored value changes on an instance.
    /// </summary>
    public static readonly DependencyProperty ButtonBehaviourYNProperty = DependencyProperty.Register
      ("ButtonBehaviourYN", typeof(bool), typeof(ToolbarImageToggle), new PropertyMetadata(false, LocButtonBehaviourYN));
    /// <summary>
    /// The string path properties default to the empty string rather than null.
    /// </summary>
    public static readonly DependencyProperty IsCheckedImageProperty = DependencyProperty.Register
      ("IsCheckedImage", typeof(string), typeof(ToolbarImageToggle), new PropertyMetadata("", LocButtonBehaviourYN));
    public static readonly DependencyProperty IsUncheckedImageProperty = DependencyProperty.Register
      ("IsUncheckedImage", typeof(string), typeof(ToolbarImageToggle), new PropertyMetadata("", LocIsUncheckedImage));
    public static readonly DependencyProperty IsDisabledImageProperty = DependencyProperty.Register
      ("IsDisabledImage", typeof(string), typeof(ToolbarImageToggle), new PropertyMetadata("", LocIsUncheckedImage));
    /// <summary>
    /// No default is given, so the registered default is the type default: 0.0 for the size
    /// properties and false for the hover flag.
    /// </summary>
    public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register
      ("ImageWidth", typeof(double), typeof(ToolbarImageToggle), new FrameworkPropertyMetadata());
    public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register
      ("ImageHeight", typeof(double), typeof(ToolbarImageToggle), new FrameworkPropertyMetadata());
    public static readonly DependencyProperty HoverOverHasImageEffectYNProperty = DependencyProperty.Register
      ("HoverOverHasImageEffectYN", typeof(bool), typeof(ToolbarImageToggle), new FrameworkPropertyMetadata());
    // The ones with the "2" on the end are for images.
    public static readonly DependencyProperty EnabledChecked2Property = DependencyProperty.Register
      ("EnabledChecked2", typeof(ImageSource), typeof(ToolbarImageToggle), new PropertyMetadata(LocEnabledChecked2));
    /// <summary>
    /// Only a change callback is supplied, so the default value is null, as it is for the other
    /// ImageSource properties.
    /// </summary>
    public static readonly DependencyProperty EnabledUnchecked2Property = DependencyProperty.Register
      ("EnabledUnchecked2", typeof(ImageSource), typeof(ToolbarImageToggle), new PropertyMetadata(LocEnabledUnchecked2));
    public static readonly DependencyProperty DisabledUnchecked2Property = DependencyProperty.Register
      ("DisabledUnchecked2", typeof(ImageSource), typeof(ToolbarImageToggle), new PropertyMetadata(LocDisabledUnchecked2));
    /// <summary>
    /// InitializeComponent loads the markup that belongs to this partial class and must run before
    /// any element it defines is used.
    /// </summary>
    public ToolbarImageToggle()
    {
      InitializeComponent();
    }
    #region ButtonBehaviourYNProperty
    public bool ButtonBehaviourYN
    {
      get
      {
        return true;
      }
      set
      {
      }
    }
    #endregion
    #region IsCheckedImageProperty
    public string IsCheckedImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    /// <summary>
    /// The callback is static because WPF shares change callbacks across all instances, so instance
    /// state is reached by casting d to ToolbarImageToggle.
    /// </summary>
    static void LocButtonBehaviourYN(
      object d, DependencyPropertyChangedEventArgs e)
    {
    }
    #endregion
    #region IsUncheckedImageProperty
    public string IsUncheckedImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    static void LocIsUncheckedImage(
      object d, DependencyPropertyChangedEventArgs e)
    {
    }
    #endregion
    #region IsDisabledImageProperty
    public string IsDisabledImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    #endregion
    #region ImageWidthProperty
    public double ImageWidth
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
    #endregion
    #region ImageHeightProperty
    public double ImageHeight
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }
    #endregion
    #region HoverOverEffectProperty
    public bool HoverOverHasImageEffectYN
    {
      get
      {
        return true;
      }
      set
      {
      }
    }
    #endregion
    #region Add the extra images.
    public ImageSource EnabledChecked2
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    static void LocEnabledChecked2(
      object d, DependencyPropertyChangedEventArgs e)
    {
    }
    public ImageSource EnabledUnchecked2
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    static void LocEnabledUnchecked2(
      object d, DependencyPropertyChangedEventArgs e)
    {
    }
    public ImageSource DisabledUnchecked2
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    #endregion
    static void LocDisabledUnchecked2(
      object d, DependencyPropertyChangedEventArgs e)
    {
    }
    /// <summary>
    /// The signature matches a RoutedEventHandler, the form WPF uses for the Loaded and Checked
    /// events.
    /// </summary>
    private void ButtonIntro_Loaded(
      object d, RoutedEventArgs e)
    {
    }
    private void HandleImageHeight(
      object d, DependencyPropertyChangedEventArgs e)
    {
    }
    private void ButtonIntro_Checked(
      object d, RoutedEventArgs e)
    {
    }
    /// <summary>
    /// The signature matches a MouseEventHandler, as used by the MouseEnter and MouseLeave events.
    /// </summary>
    private void ButtonIntro_MouseEnter(
      object d, MouseEventArgs e)
    {
    }
    private void ButtonIntro_MouseLeave(
      object d, MouseEventArgs e)
    {
    }
    private void HoverOverButtons()
    {
    }
  }
}
