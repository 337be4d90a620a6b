/*
 * Tab item that points its default style key at its own type, so WPF applies a style keyed by this
 * class.
 */
using System.Windows;
using System.Windows.Controls;

namespace TabbedWPFBrowser
{
  internal class WebTabItem_YouTube : TabItem
  {
    static WebTabItem_YouTube()
    {
        try
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WebTabItem_YouTube), new FrameworkPropertyMetadata(typeof(WebTabItem_YouTube)));
        }
        catch
        {
        }
    }
  }
}
