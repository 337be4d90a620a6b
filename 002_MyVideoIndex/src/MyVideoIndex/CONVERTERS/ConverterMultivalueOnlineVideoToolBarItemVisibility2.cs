/*
 * Shows a toolbar item only when the first of two bound values is an absolute URL on a listed
 * video host. A wrong array length or any null entry collapses the item. Binding.DoNothing in
 * either entry yields the boolean false. Otherwise Convert returns Visible or Collapsed depending
 * on the static IsValidVideoURL.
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
    public class ConverterMultivalueOnlineVideoToolBarItemVisibility2: IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // The array is read before any null test, so a null array throws here instead of
            // collapsing the item.
            if (values.Length != 2)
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
            // Only values[0] decides the result. A non-string there becomes null through 'as', and
            // that null makes the Uri constructor throw, which IsValidVideoURL catches and turns
            // into false.
            if (ConverterMultivalueOnlineVideoToolBarItemVisibility2.IsValidVideoURL(values[0] as string) == true)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This host check has no FavoriteSeperator shortcut, unlike the other IsValidVideoURL
        /// methods. Only a parseable absolute URL with a listed host returns true, so a separator
        /// entry collapses this toolbar item.
        /// </summary>
        public static bool IsValidVideoURL(string videoUrl)
        {
            try
            {
                // A relative string throws UriFormatException and null throws
                // ArgumentNullException. Both land in the catch and give false.
                Uri url = new System.Uri(videoUrl);

                if(url.Host == "www.youtube.com")
                {
                    return true;
                }

                if (url.Host == "vimeo.com")
                {
                    return true;
                }

                if (((url.DnsSafeHost.Contains("dailymotion.com")) && (url.DnsSafeHost.Contains("www") == false)))
                {
                    return true;
                }

                if (url.Host == "rumble.com")
                {
                    return true;
                }

                if (url.Host == "bitchute.com")
                {
                    return true;
                }

                if (url.Host == "vidlii.com")
                {
                    return true;
                }

                if (url.Host == "ok.ru")
                {
                    return true;
                }

                return false;
            }
            catch 
            {

                return false;
            }
        }
    }
}
