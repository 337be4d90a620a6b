/*
 * Converts binding text to a 16-bit integer and back. A null string gives 0, and text that is not
 * a number or lies outside the short range, such as "40000", throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public class ConverterStringToInt : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToInt16((string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return System.Convert.ToString((short)value);
        }
    }
}
