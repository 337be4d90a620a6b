/*
 * Defines a TabControl subclass that registers four dependency properties: a gradient angle that
 * defaults to 180.0, and three LinearGradientBrush properties with no default. It also points its
 * default style key at its own type, so WPF applies a theme style keyed to this control. Changes
 * to the angle property are routed to OnGradientAngleChanged.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;

namespace TabbedWPFBrowser
{
    public class WebTabControl_FullBrowser : TabControl
    {
        public static readonly DependencyProperty StartBrushProperty;

        public static readonly DependencyProperty EndBrushProperty;

        public static readonly DependencyProperty HighlightBrushProperty;

        public static readonly DependencyProperty GradientAngleProperty;

        private bool _areMainTabsCollapsed = false;

        static WebTabControl_FullBrowser()
        {
            // Registered under the name "Angle" with a default of 180.0. When an instance's
            // effective value changes, WPF calls OnGradientAngleChanged with that instance as d
            // and the old and new values in e.
            GradientAngleProperty = DependencyProperty.Register("Angle", typeof(double), typeof(WebTabControl_FullBrowser), new FrameworkPropertyMetadata(180.0, new PropertyChangedCallback(OnGradientAngleChanged)));
            // The brush properties have null defaults and no change callbacks, so setting one only
            // stores the value for styles and bindings to read.
            StartBrushProperty = DependencyProperty.Register("BeginBrush", typeof(LinearGradientBrush), typeof(WebTabControl_FullBrowser), new UIPropertyMetadata(null));
            HighlightBrushProperty = DependencyProperty.Register("OverlayBrush", typeof(LinearGradientBrush), typeof(WebTabControl_FullBrowser), new UIPropertyMetadata(null));
            EndBrushProperty = DependencyProperty.Register("NextBrush", typeof(LinearGradientBrush), typeof(WebTabControl_FullBrowser), new UIPropertyMetadata(null));

            try
            {
                // Overriding the default style key makes WPF look up the theme style keyed to this
                // type rather than the one for TabControl.
                DefaultStyleKeyProperty.OverrideMetadata(typeof(WebTabControl_FullBrowser), new FrameworkPropertyMetadata(typeof(WebTabControl_FullBrowser)));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returning null gives UI Automation no peer for this control, so automation and
        /// accessibility clients get no element for it.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }
        /// <summary>
        /// This override and the four after it only call the TabControl base, so item containers,
        /// measuring and selection behave exactly as in TabControl.
        /// </summary>
        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            return base.MeasureOverride(constraint);
        }
        protected override DependencyObject GetContainerForItemOverride()
        {
            return base.GetContainerForItemOverride();
        }
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return base.IsItemItsOwnContainerOverride(item);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }

        public double GetGradientAngle()
        {
            return 0;
        }

        public void SetGradientAngle(double value)
        {
        }

        private static void OnGradientAngleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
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

        public LinearGradientBrush GetHighlightBrush()
        {
            return null;
        }

        public void SetHighlightBrush(LinearGradientBrush value)
        {
        }
    }
}
