using System;
using System.Globalization;

namespace MyVideoIndex.ViewModel
{
  /// <summary>
  ///   Formats a date as the whole years elapsed since it ("{0:y}": the age of a birth date)
  /// </summary>
  public sealed class DateYMD : IFormatProvider, ICustomFormatter
  {
    public object GetFormat(Type formatType)
    {
      return formatType == typeof(ICustomFormatter) ? this : null;
    }

    public string Format(string format, object arg, IFormatProvider formatProvider)
    {
      if (format == "y" && arg is DateTime)
      {
        DateTime date = ((DateTime)arg).Date;
        DateTime today = DateTime.Today;
        int years = today.Year - date.Year;
        // One is subtracted if this year's birthday has not come yet. Born 2000-08-15, on
        // 2024-08-14 this gives 23, not 24.
        if (date > today.AddYears(-years)) years--;
        return years.ToString(CultureInfo.CurrentCulture);
      }

      // Any other format, or a non-DateTime argument, falls back to normal formatting in the
      // current culture.
      IFormattable formattable = arg as IFormattable;
      return formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(arg, CultureInfo.CurrentCulture);
    }
  }
}
