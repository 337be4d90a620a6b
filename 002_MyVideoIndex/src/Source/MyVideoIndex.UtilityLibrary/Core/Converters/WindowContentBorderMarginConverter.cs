/*
 * Computes a left-only margin from a column GridLength and a CornerRadius. The margin is the
 * length's value, plus 15 for star-sized lengths, plus the top-left corner radius unless the
 * parameter asks to remove it.
 */
using MyVideoIndex.UtilityLibrary.Core.FrameworkCustom;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class WindowContentBorderMarginConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Falls back to a zero margin when fewer than two values arrive or their types don't
            // match, such as while bindings are still unset.
            if (values == null || values.Length < 2 || (!(values[0] is GridLength) || !(values[1] is CornerRadius))) {
                return new Thickness(0);
            }
            GridLength gridLength = (GridLength)values[0];
            CornerRadius cornerRadius = (CornerRadius)values[1];
            MultiValueConverterParameters multiValueConverterParameters = parameter as MultiValueConverterParameters;
            double width = gridLength.Value;
            // For star sizing, Value is the star factor, not pixels. For example, 2* with TopLeft
            // 5 gives 2+15+5 = 22.
            double padding = gridLength.GridUnitType == GridUnitType.Star ? 15.0 : 0.0;
            double topLeft = cornerRadius.TopLeft;
            // Without a MultiValueConverterParameters instance the corner radius is always
            // included.
            if (multiValueConverterParameters != null && multiValueConverterParameters.RemoveCornerRadius) {
                topLeft = 0.0;
            }
            return new Thickness(width + padding + topLeft, 0.0, 0.0, 0.0);
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
