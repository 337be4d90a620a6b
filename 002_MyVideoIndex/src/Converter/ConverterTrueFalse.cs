/*
 * Turns any non-null bound value into true and null into false.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    [ValueConversion(typeof(Nullable<>), typeof(bool))]

    public class ConverterTrueFalse : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool b = value != null;
            return b;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Ignores the incoming value, so pushing back always yields true.
            return true;
        }
    }
}
