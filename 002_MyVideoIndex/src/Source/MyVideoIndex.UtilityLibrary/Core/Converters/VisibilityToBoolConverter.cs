/*
 * Converts a bound bool one-way: normally to Visibility, or to its logical negation when Not is
 * set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class VisibilityToBoolConverter : IValueConverter {
        public bool Inverted { get; set; }
        public bool Not { get; set; }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            object result;
            // Not takes precedence: when it is true, no Visibility is produced at all.
            if (this.Not) {
                // The value must be a bool; null or any other type throws on the cast.
                result = this.Negate((bool)value);
            } else {
                result = this.ProcessVisibility((bool)value);
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }

        private object Negate(object value) {
            return !(bool)value;
        }

        /// <summary>
        /// False maps to Hidden rather than Collapsed, so the element keeps its layout space while
        /// invisible.
        /// </summary>
        private object ProcessVisibility(object value) {
            if ((bool)value) {
                return Visibility.Visible;
            } else {
                return Visibility.Hidden;
            }
        }
    }
}
