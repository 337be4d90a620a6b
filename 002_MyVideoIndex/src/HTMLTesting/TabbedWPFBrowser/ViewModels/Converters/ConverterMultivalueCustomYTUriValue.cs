using System;
using System.Globalization;

using System.Windows.Data;
using System.Runtime.CompilerServices;

namespace TabbedWPFBrowser
{
    public class ConverterMultivalueCustomYTUriValue : IMultiValueConverter
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Object Convert(object[] values, Type targetType, Object parameter, CultureInfo culture)
        {

            
                Object returnValue = null;


                Uri uriHomeTextBox = values[0] as Uri;
                Uri uriCurrentBrowserAddressBar = values[1] as Uri;

            // OriginalString keeps the exact text the Uri was built from, so this matches only a
            // Uri created from that literal string, such as the one produced by
            // ConverterCustomYTUriValue.
            if (uriHomeTextBox != null && uriCurrentBrowserAddressBar != null && uriCurrentBrowserAddressBar.OriginalString.Equals("http://localhost:8092/youtube.com")) { 
                returnValue = new Uri(uriHomeTextBox.OriginalString);

                return returnValue;
            }
            else
            {
                // This is reached whenever either input is null or the address is not the local
                // placeholder. The browser URI is returned as is, and may be null.
                returnValue = uriCurrentBrowserAddressBar;

                return returnValue;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object[] ConvertBack(object value, Type[] targetType,
            Object parameter, CultureInfo culture)
        {
            return null;
        }
    }

    /// <summary>
    /// Behaves the same as ConverterFullBrowserUriValue: YouTube addresses other than /watch become
    /// the local placeholder, and everything else passes through.
    /// </summary>
    public class ConverterCustomYTUriValue : Awesomium.Windows.Data.UriValueConverter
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
        return null;
        }
    }
}
