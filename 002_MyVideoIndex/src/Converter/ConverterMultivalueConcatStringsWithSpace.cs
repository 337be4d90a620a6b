/*
 * Joins every non-null bound value into one string, each followed by a space, so "a", null and 3
 * give "a 3 ". ConvertBack ignores its input and returns three empty strings.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Linq;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterMultivalueConcatStringsWithSpace : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            string s = values.Where(b => b != null).Aggregate("", (current, v) => current + (v + " "));
            return s;

        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            return new object[] { "", "", "" };
    }
    }
}
