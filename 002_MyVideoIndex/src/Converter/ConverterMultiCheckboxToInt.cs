/*
 * Maps one bit of an integer flag value to a checkbox state and back, with the bit mask passed as
 * a numeric string converter parameter.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public class ConverterMultiCheckboxToInt : IValueConverter
    {
        private int target;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            target = (int)value;
            return (target & System.Convert.ToInt16((string)parameter)) != 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Rebuilds from the value kept by the last Convert call: with target 5 and parameter
            // "2", checking gives 7 and unchecking gives 5.
            target = (bool)value ? target | System.Convert.ToInt32((string)parameter) : target & ~(System.Convert.ToInt32((string)parameter));
            return target;
        }

    }
}
