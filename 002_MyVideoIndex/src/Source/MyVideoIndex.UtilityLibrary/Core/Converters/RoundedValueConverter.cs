/*
 * Rounds bound double values to Precision decimal places for display and passes every other value
 * through unchanged; one-way.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class RoundedValueConverter : IValueConverter {
        /// <summary>
        /// Defaults to 0, which gives whole numbers. Math.Round rounds midpoints to even, so 2.5
        /// becomes 2.
        /// </summary>
        public int Precision { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Only a boxed double matches; float or decimal values pass through unrounded.
            if (value is double) {
                return Math.Round(((double)value) - 0.0, this.Precision);
            } else {
                return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
