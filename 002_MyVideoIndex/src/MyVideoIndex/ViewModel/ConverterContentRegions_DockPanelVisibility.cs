/*
 * Inverts a divider bar's Visibility: the dock panel is Visible only when the divider bar is
 * Collapsed, and Collapsed otherwise.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterContentRegions_DockPanelVisibility : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility _DividerBarVisibility;

            _DividerBarVisibility = (Visibility)value;

            // Hidden does not count as collapsed here, so a hidden divider bar still collapses the
            // panel.
            if (_DividerBarVisibility == Visibility.Collapsed)
                return Visibility.Visible;
            else
                return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
