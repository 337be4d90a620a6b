/*
 * Forwards one of two bound values unchanged: the first one normally, and the second one when the
 * first is Binding.DoNothing. A missing array, a length other than two, or any null entry yields
 * Visibility.Collapsed instead of a forwarded value.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using DataGridRow = System.Windows.Controls.DataGridRow;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using UserControl = System.Windows.Controls.UserControl;
using System.Net.Mail;


using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Markup;
using System.Drawing.Imaging;


using System.Windows.Data;
using System.Globalization;

namespace  MyVideoIndex.ViewModel
{

    public class ConverterMultivaluePassThrough: IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length != 2)
                return System.Windows.Visibility.Collapsed;

            if (values[0] == null)
                return System.Windows.Visibility.Collapsed;

            if (values[1] == null)
                return System.Windows.Visibility.Collapsed;

            if (values.Any(v => v == null))
                return System.Windows.Visibility.Collapsed;

            // If both entries are DoNothing, DoNothing itself is returned, and WPF then leaves the
            // target property unchanged.
            if (values[0] == System.Windows.Data.Binding.DoNothing)
            {
                return values[1];
            }

            if (values[1] == System.Windows.Data.Binding.DoNothing)
            {
                return values[0];
            }

            // When both entries are usable, values[1] only affects the checks above. For example,
            // {"A", "B"} returns "A".
            return values[0];
        }

        /// <summary>
        /// Binding back is not supported, so only one-way bindings can use this converter.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
