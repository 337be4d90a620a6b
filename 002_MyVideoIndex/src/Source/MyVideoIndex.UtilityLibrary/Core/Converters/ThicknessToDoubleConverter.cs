/*
 * Reduces a bound Thickness to its horizontal total, Left plus Right, as a double; for example
 * (4,1,6,1) gives 10.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class ThicknessToDoubleConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Unboxing requires a Thickness; null or another type throws.
            Thickness thickness = (Thickness)value;
            return thickness.Left + thickness.Right;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
