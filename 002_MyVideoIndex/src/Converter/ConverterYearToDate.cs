/*
 * Turns an integer year into January 1 of that year and a date back into its year, with null
 * passing through both ways.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterYearToDate : IValueConverter
    {
        // int -> DateTime
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            // 2005 becomes 1 January 2005, and a year outside 1 to 9999 throws.
            return new DateTime((int)value, 1, 1);

        }

        // DateTime -> int
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            // Any date in 2005 gives back 2005.
            return ((DateTime)value).Year;
        }
    }
}
