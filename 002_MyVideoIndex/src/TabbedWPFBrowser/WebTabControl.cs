/*
 * Defines three WPF control subclasses (a tab control, a menu item and a tab item), each of which
 * points its default style key at its own type, so WPF looks up a theme style keyed by that type
 * rather than by the base control. The tab control registers four dependency properties in its
 * static constructor. Only HeaderHeight has a wrapper that reads and writes its property; the
 * three brush properties are plain properties with no storage. Most overrides just pass through to
 * the base class.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace TabbedWPFBrowser
{
    public class WebTabControl : TabControl
    {
        public static readonly DependencyProperty HeaderHeightProperty;

        /// <summary>
        /// Registered under the name "AssistBrush", so XAML bindings and setters must use that
        /// name, not the field's. Its type is LinearGradientBrush and its default is null.
        /// </summary>
        public static readonly DependencyProperty AccentProperty;

        /// <summary>
        /// Registered as "TabButtonBrush", a LinearGradientBrush with a null default.
        /// </summary>
        public static readonly DependencyProperty BadgeProperty;

        /// <summary>
        /// Registered as "TabButtonPressedBrush", a LinearGradientBrush with a null default.
        /// </summary>
        public static readonly DependencyProperty GlowProperty;

        private bool _useAnimation;

        /// <summary>
        /// Runs once, before the type is first used. If OverrideMetadata throws, the exception is
        /// swallowed and the control keeps TabControl's inherited style key.
        /// </summary>
        static WebTabControl()
        {
            // The default is 180.0, and SpinningAngleChanged is called after each change to the
            // effective value.
            HeaderHeightProperty = DependencyProperty.Register("HeaderHeight", typeof(double), typeof(WebTabControl),
            new FrameworkPropertyMetadata(180.0, new PropertyChangedCallback(SpinningAngleChanged)));
            AccentProperty = DependencyProperty.Register("AssistBrush", typeof(LinearGradientBrush), typeof(WebTabControl),
            new UIPropertyMetadata(null));
            BadgeProperty = DependencyProperty.Register("TabButtonBrush", typeof(LinearGradientBrush), typeof(WebTabControl),
            new UIPropertyMetadata(null));
            GlowProperty = DependencyProperty.Register("TabButtonPressedBrush", typeof(LinearGradientBrush), typeof(WebTabControl),
            new UIPropertyMetadata(null));
            try
            {
                //新增的继承自TabControl的控件 需要给这个依赖属性赋值。
                DefaultStyleKeyProperty.OverrideMetadata(typeof(WebTabControl), new FrameworkPropertyMetadata(typeof(WebTabControl)));
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Returning null means no automation peer is created, so UI Automation clients get no peer
        /// for this control.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs d)
        {
            base.OnItemsChanged(d);
        }

   
        /// <summary>
        /// Bindings and XAML set the value through the property system and may bypass this wrapper,
        /// so it holds no extra logic.
        /// </summary>
        public double HeaderHeight
        {
            get
            {
                return (double)GetValue(HeaderHeightProperty);
            }
            set
            {
                SetValue(HeaderHeightProperty, value);
            }
        }

        /// <summary>
        /// The body is empty, so a HeaderHeight change has no side effect here.
        /// </summary>
        private static void SpinningAngleChanged(object d, DependencyPropertyChangedEventArgs e)
        {
        
        }

        protected override Size MeasureOverride(Size constraint)
        {
            return base.MeasureOverride(constraint);
        }

        /// <summary>
        /// No dependency property backs this: the getter always returns null and the setter drops
        /// the value.
        /// </summary>
        public LinearGradientBrush HighlightBrush
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        public LinearGradientBrush SelectionBrush
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        public LinearGradientBrush HoverBrush
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return base.GetContainerForItemOverride();
        }

        /// <summary>
        /// The base returns true only when the item is already a TabItem, so any other item is
        /// wrapped in a generated container.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object d)
        {
            return base.IsItemItsOwnContainerOverride(d);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }
    }
 

    internal class WebTabControlMenuItem : MenuItem
    {
        /// <summary>
        /// Holds the DependencyProperty registered as "tabItemHeader" of type Brush, with a null
        /// default, but the field is typed as object.
        /// </summary>
        public static readonly object ItemStyleKey;

        static WebTabControlMenuItem()
        {
            ItemStyleKey = DependencyProperty.Register("tabItemHeader", typeof(Brush), typeof(WebTabControlMenuItem),
                new FrameworkPropertyMetadata(default(Brush)));
            try
            {
                DefaultStyleKeyProperty.OverrideMetadata(typeof(WebTabControlMenuItem),
                    new FrameworkPropertyMetadata(typeof(WebTabControlMenuItem)));
            }
            catch (Exception ex)
            {

            }
        }

        protected override bool IsItemItsOwnContainerOverride(object b)
        {
            return base.IsItemItsOwnContainerOverride(b);
        }

        /// <summary>
        /// The getter always returns null and the setter drops the value.
        /// </summary>
        public Brush IconBrush
        {
            get
            {
                return null;
            }
            set
            {
               
            }
        }
    }

    /// <summary>
    /// The base tab control creates plain TabItem containers, so this style key applies only where
    /// WebTabItem is instantiated directly.
    /// </summary>
    internal class WebTabItem : TabItem
    {
        static WebTabItem()
        {
            try
            {
                DefaultStyleKeyProperty.OverrideMetadata(typeof(WebTabItem),
                    new FrameworkPropertyMetadata(typeof(WebTabItem)));
            }
            catch (Exception EX)
            {

            }
        }
    }
}
