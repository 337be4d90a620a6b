/*
 * Wraps the string form of a bound value in a Uri, for targets that need a Uri rather than a
 * string.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Data.Entity;
using System.Globalization;

namespace MyVideoIndex.ViewModel
{
    public class ConverterStringToURI : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // ToString on null throws, and a string that is not an absolute URI makes the Uri
            // constructor throw UriFormatException.
            return new Uri(value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
