/*
 * Maps an attachments list view mode to a Visibility for a WPF binding, so the bound element is
 * shown only in the View1_Small mode. The two middle and big modes hide it but keep its layout
 * space, and View3_MiddleBig collapses it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterAttachmentsListViewMode : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ENUMAttachmentsListViewMode _enuMode;

            // The bound value must be a boxed ENUMAttachmentsListViewMode; any other type, or
            // null, makes this cast throw.
            _enuMode = (ENUMAttachmentsListViewMode)value;

            switch (_enuMode)
            {
                case ENUMAttachmentsListViewMode.View1_Small:
                    return Visibility.Visible;
                case ENUMAttachmentsListViewMode.View2_MiddleSmall:
                    return Visibility.Hidden;
                case ENUMAttachmentsListViewMode.View3_MiddleBig:
                    return Visibility.Collapsed;
                case ENUMAttachmentsListViewMode.View4_Big:
                    return Visibility.Hidden;
            }

            // Reached only for an enum value outside the four listed members.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
