/*
 * Extracts the Color from a bound SolidColorBrush; one-way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class SolidColorBrushToColorConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Direct cast: a null value throws NullReferenceException, and any other Brush type
            // (such as a gradient) throws InvalidCastException.
            return ((SolidColorBrush)value).Color;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
