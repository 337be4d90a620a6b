/*
 * Picks the item template for the attachments list from two bound values: the list box's
 * visibility and its view mode. Each of the four view modes maps to its own DirectoryTemplateView
 * resource, looked up in application resources. When the list box is not Visible, the first
 * template is returned whatever the mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterMultivalueAttachmentViewModeToTemplate : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //
            //  Values
            //      0:  ListBox IsVisible
            //      1:  ListBox View Mode
            //
            Visibility _listBoxVisible;
            ENUMAttachmentsListViewMode _listViewMode;

            // Both values are unboxed directly, so the bindings must arrive in the order listed
            // above. An unresolved DependencyProperty.UnsetValue in either slot would make the
            // cast throw.
            _listBoxVisible = (Visibility)values[0];
            _listViewMode = (ENUMAttachmentsListViewMode)values[1];

            if (_listBoxVisible == Visibility.Visible)
            {
                switch (_listViewMode)
                {
                    case ENUMAttachmentsListViewMode.View1_Small:
                        // FindResource throws if the key is not found in the application
                        // resources.
                        return Application.Current.FindResource("DirectoryTemplateView1");
                    case ENUMAttachmentsListViewMode.View2_MiddleSmall:
                        return Application.Current.FindResource("DirectoryTemplateView2");
                    case ENUMAttachmentsListViewMode.View3_MiddleBig:
                        return Application.Current.FindResource("DirectoryTemplateView3");
                    case ENUMAttachmentsListViewMode.View4_Big:
                        return Application.Current.FindResource("DirectoryTemplateView4");
                }
            }

            // This is also the fallback for a mode outside the four cases, so a template resource
            // is returned on every path.
            return Application.Current.FindResource("DirectoryTemplateView1");

        }

        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
