/*
 * Picks a background brush from eight bound values, falling back to a transparent brush whenever
 * the inputs are incomplete or no size is positive.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class WindowControlBackgroundConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Transparent is returned if fewer than eight values arrive, any value is unset, or no
            // double among them exceeds zero (for example all sizes 0).
            if (values == null || values.Length < 8 || values.Any((object val) => val == DependencyProperty.UnsetValue) || !values.OfType<double>().Any((double val) => val > 0.0)) {
                return new SolidColorBrush(Colors.Transparent);
            }
            // values[0] wins over values[1]. A non-Brush entry in either slot throws
            // InvalidCastException.
            return (Brush)values[0] ?? (Brush)values[1] ?? new SolidColorBrush(Colors.Transparent);
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
