/*
 * Holds date helpers; as written, GetTimeOf returns DateTime.MinValue and SameDate always returns
 * true.
 */
using System;

namespace Temporal
{
    internal static class DateTimeUtilities
    {
        public static DateTime GetTimeOf(DateTimeKind kind) { return default(DateTime); }

        public static bool SameDate(DateTime? nullableDateTime1, DateTime? nullableDateTime2) { return true; }
    }
}
