/*
 * Combines any number of bound Visibility values into one. The result is Visible if at least one
 * source is Visible and Collapsed otherwise, so a shared element is shown while any of its parts
 * is.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterMultivalueHasCurrentPageNumber : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            List<Visibility> _visibilities = new List<Visibility>();

            // Each value must be a boxed Visibility; the foreach cast throws on anything else.
            foreach(Visibility _vis in values)
            {
                _visibilities.Add(_vis);
            }

            // Example: Collapsed, Hidden, Visible gives Visible; Hidden alone gives Collapsed, and
            // so does an empty values array.
            if (_visibilities.Exists(b => b == Visibility.Visible))
                return Visibility.Visible;
            else
                return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
