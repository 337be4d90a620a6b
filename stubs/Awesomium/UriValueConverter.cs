// Stand-in for the Awesomium package (Awesomium.Windows.Data), not served by any registry here.
using System;
using System.Globalization;
using System.Windows.Data;

namespace Awesomium.Windows.Data
{
    public class UriValueConverter : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Change(value, targetType);
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Change(value, targetType);
        }

        private static object Change(object value, Type targetType)
        {
            Uri uri = value as Uri;
            if (uri == null && !(value is string && Uri.TryCreate((string)value, UriKind.RelativeOrAbsolute, out uri)))
                return null;
            return targetType == typeof(string) ? (object)uri.OriginalString : uri;
        }
    }
}
