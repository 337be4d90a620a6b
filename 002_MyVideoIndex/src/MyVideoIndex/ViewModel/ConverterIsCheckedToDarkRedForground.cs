/*
 * Chooses a foreground brush by comparing a numeric bound value with a threshold given as the
 * converter parameter: DarkRed at or above the threshold, Black below it.
 */
using System;
using System.Windows;
using System.Windows.Data;

using System.Windows.Media;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterIsCheckedToDarkRedForground : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed double; a boxed int or a null throws.
            double _value = (double)value;
            double _parameter;
            double _double;

            // Double.Parse uses the current thread culture, not the culture argument, and a null
            // parameter throws.
            _parameter = Double.Parse(parameter.ToString());

            _double = _value - _parameter;

            // Example: value 5 with parameter "5" gives 0, which counts as reaching the threshold
            // and returns DarkRed.
            if (_double >= 0)
                return Brushes.DarkRed;
            else
                return Brushes.Black;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
