/*
 * Returns a bound Thickness with one side set to zero. The converter parameter picks the side in
 * clockwise order from the top: 0 Top, 1 Right, 2 Bottom, 3 Left.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class ThicknessSideRemovalConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // A XAML ConverterParameter usually arrives as a string such as "2", which
            // Convert.ToInt32 parses; a missing (null) parameter becomes 0, so Top is cleared.
            int index = System.Convert.ToInt32(parameter);
            // Thickness is a struct, so this unboxed copy is what gets modified and the source
            // value stays untouched.
            Thickness thickness = (Thickness)value;
            switch (index) {
                case 0:
                    thickness.Top = 0;
                    break;
                case 1:
                    thickness.Right = 0;
                    break;
                case 2:
                    thickness.Bottom = 0;
                    break;
                case 3:
                    thickness.Left = 0;
                    break;
                // Any index outside 0–3 throws.
                default:
                    throw new ArgumentOutOfRangeException("parameter");
            }
            return thickness;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
