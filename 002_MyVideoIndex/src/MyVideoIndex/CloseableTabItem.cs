/*
 * A tab item whose close button, taken from its template, shows while the mouse is over the tab,
 * and only when AllowDelete is true. Clicking that button removes the tab from the items control
 * that owns it. OnApplyTemplate finds the button and stores it in a field that the mouse and click
 * handlers share. Until a template with that part is applied, hovering and closing do nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace MyVideoIndex.CloseableTabControl
{
    /// <summary>
    /// The template is expected to supply a ButtonBase named exactly PART_CloseButton, since
    /// OnApplyTemplate looks it up by this name.
    /// </summary>
    [TemplatePart(Name = "PART_CloseButton", Type = typeof(ButtonBase))]
    public class CloseableTabItem : TabItem
    {
        static CloseableTabItem()
        {
            // WPF then looks up a style keyed by this type rather than by TabItem, so a theme must
            // provide one.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CloseableTabItem), new System.Windows.FrameworkPropertyMetadata(typeof(CloseableTabItem)));
        }

        public static readonly DependencyProperty IconProperty = System.Windows.DependencyProperty.Register("Icon", typeof(object), typeof(CloseableTabItem), new UIPropertyMetadata(null));

        public object Icon
        {
            get { return GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        /// <summary>
        /// The default is false, so the close button stays collapsed on hover unless a caller turns
        /// this on.
        /// </summary>
        public static readonly DependencyProperty AllowDeleteProperty = DependencyProperty.Register("AllowDelete", typeof(bool), typeof(CloseableTabItem), new UIPropertyMetadata(false));
        public bool AllowDelete
        {
            get { return (bool)GetValue(AllowDeleteProperty); }
            set { SetValue(AllowDeleteProperty, value); }
        }

        private ButtonBase _closeButton;

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Detaching from the old button first keeps a reapplied template from leaving a
            // handler on a discarded button.
            if (_closeButton != null)
                _closeButton.Click -= CloseClickedHandler;
            // The as cast gives null if the part is missing or is not a ButtonBase, and every
            // later use checks for that.
            _closeButton = Template.FindName("PART_CloseButton", this) as ButtonBase;
            if(_closeButton != null)
                _closeButton.Click += new System.Windows.RoutedEventHandler(CloseClickedHandler);
        }

        protected override void OnMouseEnter(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseEnter(e);

            if (_closeButton != null)
            {
                // AllowDelete is read on each mouse enter, so a change takes effect on the next
                // hover.
                _closeButton.Visibility = (AllowDelete) ? Visibility.Visible : Visibility.Collapsed;
                _closeButton.ToolTip = "Close";
            }
        
        }
        protected override void OnMouseLeave(System.Windows.Input.MouseEventArgs e)
        {
            base.OnMouseLeave(e);

            if (_closeButton != null)
                _closeButton.Visibility = System.Windows.Visibility.Collapsed;
        }

        void CloseClickedHandler(object sender, RoutedEventArgs e)
        {
            // The result is null when the tab is not a container in an ItemsControl, and then
            // nothing is removed.
            ItemsControl owner = ItemsControl.ItemsControlFromItemContainer(this);
            if (owner != null)
                owner.Items.Remove(this);
        }
    }
}
