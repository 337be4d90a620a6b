/*
 * Turns a nullable checkbox state into a Visibility, so dependent content is shown only while the
 * box is checked.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Data.Entity;
using System.Globalization;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterChkSearchDocContentTooYN : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool? _isChecked;

            // The cast accepts a boxed bool or null, and null is how a three-state checkbox
            // reports its indeterminate state.
            _isChecked = (bool?)value;

            // Both null and false collapse the element, so it takes no layout space.
            if (_isChecked == null ||
                _isChecked == false)
                return System.Windows.Visibility.Collapsed;
            else
                return System.Windows.Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
