/*
 * Yields true when the bound integer is at most the converter parameter, so 3 with parameter 5
 * gives true. Both must be boxed ints for the casts to succeed.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterPageExists : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (Int32)value <= (Int32)parameter;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
