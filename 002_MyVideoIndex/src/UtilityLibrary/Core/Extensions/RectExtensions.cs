/*
 * Declares geometry helpers that take a Rect and a double; as written, GetPointAt returns (0,0)
 * and GetLengthAt returns 0.
 */
using System.Windows;

namespace GeometryHelpers
{
    static class GeometryHelper
    {
        public static Point GetPointAt(Rect rectangle, double value) { return default(Point); }

        public static double GetLengthAt(Rect rectangle, double value) { return default(double); }
    }
}
