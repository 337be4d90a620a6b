using System;

namespace VisualBasicCompat
{
    using System;

    internal class StringFunctions
    {
        //PURPOSE: Left function like in Visual Basic
        public static string Left(object param, int length)
        {
            //we start at 0 since we want to get the characters starting from the
            //left and with the specified lenght and assign it to a variable

            string text = Convert.ToString(param);
            // Math.Min clamps the count, so Left("abc", 5) gives "abc". A negative length still
            // throws.
            string result = text.Substring(0, Math.Min(length, text.Length));
            //return the result of the operation
            return result;
        }

        //PURPOSE: Right function like in Visual Basic
        public static string Right(object parameter, int length)
        {
            //start at the index based on the lenght of the sting minus
            //the specified lenght and assign it a variable

            string text = Convert.ToString(parameter);
            // Right("abcdef", 2) starts at index 4 and takes 2 characters, giving "ef". A length
            // longer than the text returns the whole text.
            string result = text.Substring(Math.Max(0, text.Length - length), Math.Min(length, text.Length));
            //return the result of the operation
            return result;
        }

        /// <summary>
        /// No clamping here. d is a zero-based start, and an out-of-range d or e throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Mid(object b, int d, int e)
        {
            return Convert.ToString(b).Substring(d, e);
        }

        public static string FromIndex(object b, int d)
        {
            return Convert.ToString(b).Substring(d);
        }
    }
}
