using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public class ConverterMultiCheckboxToInt : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (int)value & System.Convert.ToInt16((string)parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? System.Convert.ToInt32((string)parameter) : (int)value & ~(System.Convert.ToInt16((string)parameter));
        }

    }
}
