/*
 * Value converters for WPF bindings. Each single-value converter turns a bound value into display
 * form: an age text, a nullable date with DateTime.MinValue treated as "no date", a frozen bitmap
 * loaded from a file path, or a phone number formatted from its digits. A multi-value converter
 * joins several bound values into one string, either in order or in reverse order separated by
 * commas. The last converter hands numeric values back in their own type. Each converter is
 * stateless, so XAML can share one instance across any number of bindings.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace MyVideoIndex.ViewModel
{
  /// <summary>
  ///   Converts the BirthDate to age string
  /// </summary>
  public sealed class ConverterBirthDateToAge : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // Stays empty when the value is non-null but not a DateTime, because the cast below yields
      // null and neither branch runs.
      string AgeDisplay = string.Empty;
      if (value != null)
      {
        DateTime? val = value as DateTime?;

        if (val != null && val != DateTime.MinValue)
        {
          // DateYMD is passed as the format provider, so the "y" format text comes from that class
          // rather than from the culture.
          AgeDisplay = string.Format("Age {0}", string.Format(new DateYMD(), "{0:y}", val));
        }

        if (val != null && val == DateTime.MinValue)
        {
          // DateTime.MinValue means "no date", so the fallback text comes from ConverterParameter;
          // the binding must supply one, or ToString throws here and at the null branch.
          AgeDisplay = parameter.ToString();
        }
      }
      else
      {
        AgeDisplay = parameter.ToString();
      }

      return AgeDisplay;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

  /// <summary>
  ///   Converter used for binding to services tracking date for a person
  /// </summary>
  [ValueConversion(typeof (DateTime), typeof (DateTime?))]
  public sealed class ConverterDate : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      // A boxed DateTime matches this test, so ordinary DateTime sources are accepted as well as
      // nullable ones.
      if (value is DateTime?)
      {
        var val = (DateTime?) value;

        // MinValue is mapped to null so that an unset date shows as empty in a date control.
        return (val != DateTime.MinValue) && (val != null) ? val : null;
      }

      return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var date = value as DateTime?;

      // A null input passes the MinValue test and is returned as null, so clearing the control
      // writes null back to the source.
      return date != DateTime.MinValue ? date : null;
    }
  }

  // Converts an image into a usable format for bindings on the screen

  public class ConverterImage : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value != null)
      {
        // A null value or a path that does not exist on disk yields null, so the bound image shows
        // nothing.
        if (File.Exists(value.ToString()))
        {
          var src = new BitmapImage();
          src.BeginInit();
          src.UriSource = new Uri(value.ToString());
          // OnLoad reads the whole image during EndInit; Freeze then makes the bitmap read-only so
          // it can be used from threads other than the one that created it.
          src.CacheOption = BitmapCacheOption.OnLoad;
          src.CreateOptions = BitmapCreateOptions.IgnoreColorProfile;
          src.StreamSource = new MemoryStream(File.ReadAllBytes(value.ToString()));
          src.EndInit();
          src.Freeze();

          return src;
        }
      }

      return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException("ConvertBack() of ConverterImage is not supported.");
    }
  }

  /// <summary>
  ///   Converts an value to a phone number with dash delimiters
  /// </summary>
  public class ConverterPhone : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value != null)
      {
        if (value is string)
        {
          // Keeps only the digit characters, so "555-123-4567" becomes "5551234567", which parses
          // to 5551234567 and formats as "(555)123-4567".
          var outputString = GetRawNumber(value);

          long number;
          // Zero, text with no digits and runs of digits too long for a long all fail here and
          // produce null.
          if (long.TryParse(outputString, out number) && number > 0)
          {
            return string.Format("{0:(###)###-####}", number);
          }

          return null;
        }
        if (value is int || value is long)
        {
          long number = System.Convert.ToInt64(value);
          if (number > 0)
          {
            return string.Format("{0:(###)###-####}", number);
          }

          return null;
        }
      }

      return null;
    }

    // Extract the raw number
    private static string GetRawNumber(object value)
    {
      // Requires value to be a string; both callers check this before calling.
      return new string(((string) value).ToCharArray().Where(Char.IsNumber).ToArray());
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value != null)
      {
        if (value is string)
        {
          string outputString = GetRawNumber(value);

          long number;
          if (long.TryParse(outputString, out number) && number > 0)
          {
            // Returns the digits-only string, so the source stores "5551234567" whatever
            // punctuation the user typed.
            return outputString;
          }

          return null;
        }

        if (value is int || value is long)
        {
          long number = System.Convert.ToInt64(value);
          if (number > 0)
          {
            // Integer input is returned formatted here, not as a plain number as in the string
            // branch.
            return string.Format("{0:(###)###-####}", number);
          }

          return null;
        }
      }
      return null;
    }
  }

  #region Utilities

  /// <summary>
  /// Builds a single string from a MultiBinding. ConverterParameter must be a string or null and
  /// picks the mode case-insensitively; any other parameter text returns null.
  /// </summary>
  public sealed class ConverterMultivalueConcatenateString : IMultiValueConverter
  {
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
      string concatString;

      // Concatenate strings
      if (string.Compare((string) parameter, "Concatenate", StringComparison.OrdinalIgnoreCase) == 0)
      {
        // Null entries are treated as empty strings and no separator is added, so ["a", null, "b"]
        // gives "ab".
        concatString = string.Concat(values);

        return concatString;
      }
      if (string.Compare((string) parameter, "Reverse", StringComparison.OrdinalIgnoreCase) == 0)
      {
        concatString = string.Empty;
        // Trailing nulls are skipped by starting at the last non-null entry; if every entry is
        // null the index is -1, the loop never runs and the result is empty.
        int lastNonNullIndex = Array.FindLastIndex(values, b => b != null);
        for (int rev = lastNonNullIndex; rev >= 0; rev--)
        {
          const string separator = ", ";
          // No separator goes before the first item written. For ["a", null, "c"] the result is
          // "c, , a", because a null in the middle still gets its separator.
          concatString = string.Concat(concatString, rev == lastNonNullIndex ? string.Empty : separator, values[rev]);
        }

        return concatString;
      }

      return null;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

  /// <summary>
  /// Returns byte, short, int, long, float and double values unchanged in their own type. Any other
  /// value is converted to Int16, so true becomes 1. Null gives false, and ConvertBack always
  /// returns true.
  /// </summary>
  public class ConverterRadioBoolToInt : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value != null)
      {
        Type t3 = value.GetType();
        
        Type intType = typeof(int);
        Type doubleType = typeof(double);
        Type floatType = typeof(float);
        Type shortType = typeof(short);
        Type longType = typeof(long);
        Type byteType = typeof(byte);
        
        if (t3 == byteType)
        {
          return System.Convert.ToByte(value);
        }
        
        if (t3 == shortType)
        {
          return System.Convert.ToInt16(value);
        }
        
        if (t3 == intType)
        {
          return System.Convert.ToInt32(value);
        }
        
        if (t3 == longType)
        {
          return System.Convert.ToInt64(value);
        }
        
        if (t3 == floatType)
        {
          return System.Convert.ToSingle(value);
        }
        
        if (t3 == doubleType)
        {
          return System.Convert.ToDouble(value);
        }

        // Conversion throws when the value cannot be turned into a short, for example non-numeric
        // text.
        return System.Convert.ToInt16(value);
      }

      // A null source returns a bool, not a number.
      return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return true;
    }
  }

  #endregion  // Utilities

}
