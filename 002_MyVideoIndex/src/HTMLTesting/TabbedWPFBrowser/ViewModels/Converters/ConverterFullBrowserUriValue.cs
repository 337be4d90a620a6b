/*
 * A WPF value converter that replaces a YouTube page address with a fixed local address, except on
 * video watch pages. Any other value, or null, is returned unchanged.
 */
using System;
using System.Windows;

using System.Runtime.CompilerServices;

namespace TabbedWPFBrowser
{
    public class ConverterFullBrowserUriValue : Awesomium.Windows.Data.UriValueConverter
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
          
                object returnValue = null;

                if (value != null)
                {
                    var uriCurrentBrowserAddressBar = value as Uri;
                    
                    if (uriCurrentBrowserAddressBar.Host.Equals("www.youtube.com") && (!uriCurrentBrowserAddressBar.LocalPath.Equals("/watch")))
                    {
                        returnValue = new Uri("http://localhost:8092/youtube.com");
                    return returnValue;

                    }
                    else
                    {
                        returnValue = value;
                    return returnValue;
                    }



                }
           
         
            return returnValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
        // The binding is one-way, because ConvertBack always yields null.
        return null;
        }
    }
}
