/*
 * Decides visibility from a multi-binding by presence alone. A null first or second entry, or a
 * null anywhere in the array, collapses the element. Binding.DoNothing in either of the first two
 * entries yields the boolean false. Anything else gives Visible, whatever the values contain.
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

namespace MyVideoIndex.ViewModel
{
    public class ConverterMultivalueNonVideoFeaturesVisibility: IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The array is indexed directly with no null or length test, so it must hold at least
            // two entries. Entries past the second are only checked for null by the Any call
            // below.
            if (values[0] == null)
                return Visibility.Collapsed;

            if (values[1] == null)
                return Visibility.Collapsed;

            if (values.Any(v => v == null))
                return Visibility.Collapsed;

            if (values[0] == System.Windows.Data.Binding.DoNothing)
            {
                return false;
            }

            if (values[1] == System.Windows.Data.Binding.DoNothing)
            {
                return false;
            }

            return Visibility.Visible;
        }

        /// <summary>
        /// Binding back is not supported, so this converter suits only one-way bindings.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
