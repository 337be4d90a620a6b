/*
 * Shows one entry of a SearchParameters' TargetValue array, picked by the integer parameter, and
 * shows a single space for a null or empty entry.
 */
using MyVideoIndex.Model;
using System;
using System.Globalization;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterSDP : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(((SearchParameters)value).TargetValue[(int)parameter]) ? " " : ((SearchParameters)value).TargetValue[(int)parameter];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value becomes SearchApplication 0, and the new object gets the parameter, a
            // fresh four-element array and "NotSelectedYet" twice.
            return new SearchParameters((SearchApplication)((int?)value ?? 0), (int)parameter, new string[4], "NotSelectedYet", "NotSelectedYet", false);
        }
    }
}
