/*
 * Shows a TimeSpan in its standard text form, such as "01:30:00", and reads edited text back with
 * the invariant culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterTime : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((TimeSpan)value).ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string[] s = ((string)value).ToString().Split(':');
            // TimeSpan.Parse throws on text it cannot read, such as "abc".
            TimeSpan t = TimeSpan.Parse((string)value, CultureInfo.InvariantCulture);
            return t;
        }
    }
}
