/*
 * Defines an attached bool property that makes a left mouse button release on a FrameworkElement
 * open that element's context menu. Setting the property runs OpenOnMouseLeftButtonClickChanged,
 * which subscribes a MouseLeftButtonUp handler. The handler reads ContextMenu at click time, so a
 * menu assigned after the property is set still opens.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.Core.Utilities
{
    public class ContextMenuUtilities
    {
        static ContextMenuUtilities()
        {
            // Registered in the static constructor so the field exists before any Get or Set call;
            // the default is false, and the callback runs whenever the value changes.
            OpenOnMouseLeftButtonClickProperty =
                DependencyProperty.RegisterAttached("OpenOnMouseLeftButtonClick",
                typeof(bool), typeof(ContextMenuUtilities),
                new FrameworkPropertyMetadata((false)
                    , new PropertyChangedCallback(OpenOnMouseLeftButtonClickChanged)));
        }

        public static readonly DependencyProperty OpenOnMouseLeftButtonClickProperty;

        public static void SetOpenOnMouseLeftButtonClick(FrameworkElement element, bool value)
        {
            element.SetValue(OpenOnMouseLeftButtonClickProperty, value);
        }

        public static bool GetOpenOnMouseLeftButtonClick(FrameworkElement element)
        {
            return (bool)element.GetValue(OpenOnMouseLeftButtonClickProperty);
        }

        public static void OpenOnMouseLeftButtonClickChanged(DependencyObject sender,
            DependencyPropertyChangedEventArgs e)
        {
            var element = sender as FrameworkElement;
            // Other DependencyObjects are ignored because ContextMenu is a FrameworkElement
            // member.
            if (element == null)
                return;
            // Subscribed on every change notification; the lambda captures element, so it acts on
            // the element that holds the property.
            element.MouseLeftButtonUp += (s, args) =>
            {
                // With no menu assigned at release time, the click does nothing.
                if (element.ContextMenu == null)
                    return;
                // PlacementTarget is set before IsOpen so the menu is positioned relative to this
                // element when it opens.
                element.ContextMenu.PlacementTarget = element;
                element.ContextMenu.IsOpen = true;
            };
        }
    }
}
