/*
 * Tab control subclass that declares an angle and three gradient-brush dependency properties and
 * points its default style key at its own type, so its look comes from a style keyed by this
 * class. Layout reports a zero desired size and no automation peer is created, while item,
 * container and selection handling stay with TabControl.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;

namespace TabbedWPFBrowser
{
  public class WebTabControl_YouTube : TabControl
  {
    public static readonly DependencyProperty AngleProperty;
    public static readonly DependencyProperty StartBrushProperty;
    public static readonly DependencyProperty EndBrushProperty;
    /// <summary>
    /// Hides the inherited BorderBrushProperty with a separate registration named BorderBrush on
    /// this type, typed as LinearGradientBrush.
    /// </summary>
    public static readonly new DependencyProperty BorderBrushProperty;
    private bool HasItemPanelTemplate;

    static WebTabControl_YouTube()
    {
      // Angle defaults to 180.0 and routes changes through OnAngleChanged; the three brush
      // properties default to null with no callback.
      AngleProperty = DependencyProperty.Register("Angle", typeof (double), typeof (WebTabControl_YouTube), new FrameworkPropertyMetadata(180.0, new PropertyChangedCallback(WebTabControl_YouTube.OnAngleChanged)));
      StartBrushProperty = DependencyProperty.Register("StartBrush", typeof (LinearGradientBrush), typeof (WebTabControl_YouTube), new UIPropertyMetadata((PropertyChangedCallback) null));
      EndBrushProperty = DependencyProperty.Register("EndBrush", typeof (LinearGradientBrush), typeof (WebTabControl_YouTube), new UIPropertyMetadata((PropertyChangedCallback) null));
      BorderBrushProperty = DependencyProperty.Register("BorderBrush", typeof (LinearGradientBrush), typeof (WebTabControl_YouTube), new UIPropertyMetadata((PropertyChangedCallback) null));
      // Any exception from overriding the default style key is swallowed so the type initializer
      // still completes.
      try
      {
        FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof (WebTabControl_YouTube), new FrameworkPropertyMetadata(typeof (WebTabControl_YouTube)));
      }
      catch
      {
      }
    }

    // Overridden
    protected override AutomationPeer OnCreateAutomationPeer()
    {
      // Returning null means UI Automation gets no peer for this control.
      return null;
    }

    // Overridden
    protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
    {
      // Only forwards to TabControl, as do the container and selection overrides below.
      base.OnItemsChanged(e);
    }

    // Overridden
    protected override Size MeasureOverride(Size constraint)
    {
      // Returns a 0x0 desired size whatever the constraint, without measuring children.
      return new Size();
    }

    // Overridden
    protected override DependencyObject GetContainerForItemOverride()
    {
      return base.GetContainerForItemOverride();
    }

    // Overridden
    protected override bool IsItemItsOwnContainerOverride(object item)
    {
      return base.IsItemItsOwnContainerOverride(item);
    }

    // Overridden
    protected override void OnSelectionChanged(SelectionChangedEventArgs e)
    {
      base.OnSelectionChanged(e);
    }

    public double GetAngle()
    {
      return 0;
    }

    public void SetAngle(double value)
    {
    }

    private static void OnAngleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
    }

    public LinearGradientBrush GetStartBrush()
    {
      return null;
    }

    public void SetStartBrush(LinearGradientBrush value)
    {
    }

    public LinearGradientBrush GetEndBrush()
    {
      return null;
    }

    public void SetEndBrush(LinearGradientBrush value)
    {
    }

    public LinearGradientBrush GetBorderBrush()
    {
      return null;
    }

    public void SetBorderBrush(LinearGradientBrush value)
    {
    }

    public WebTabControl_YouTube()
    {
    }
  }
}
