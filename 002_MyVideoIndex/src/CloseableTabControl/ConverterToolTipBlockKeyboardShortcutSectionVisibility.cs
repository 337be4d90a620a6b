/*
 * Implements the WPF IValueConverter pair for bindings; Convert and ConvertBack both ignore every
 * argument and return null, so either direction of a binding using it gets null.
 */
using System;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;
using System.Globalization;

namespace MyVideoIndex.CloseableTabControl
{
    public sealed class ConverterToolTipBlockKeyboardShortcutSectionVisibility : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
