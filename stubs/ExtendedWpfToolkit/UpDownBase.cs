// Stand-in for the Extended WPF Toolkit package (Xceed.Wpf.Toolkit), not served by any registry here.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public abstract class UpDownBase<T> : TextBox
    {
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(UpDownBase<T>));

        /// <summary>
        /// Nothing here raises ValueChanged and there is no Value, unlike the toolkit's control.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }
    }

    public class IntegerUpDown : UpDownBase<int?>
    {
    }

    public class DecimalUpDown : UpDownBase<decimal?>
    {
    }

    public class DateTimeUpDown : UpDownBase<DateTime?>
    {
    }
}
