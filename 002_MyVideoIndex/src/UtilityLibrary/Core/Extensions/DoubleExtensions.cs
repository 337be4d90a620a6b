/*
 * Groups equality checks for double and WPF geometry values (Size, Point, Rect, Vector,
 * PathSegment) plus a finiteness test; as written, every one returns true.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;

namespace Comparison2
{
    static class ValueComparer
    {
        public static bool AreEqual(double val, double another) { return true; }

        public static bool AreEqual(Size val, Size other) { return true; }

        public static bool AreEqual(Point val, Point other) { return true; }

        public static bool AreEqual(Rect val, Rect other) { return true; }

        public static bool AreEqual(Vector val, Vector other) { return true; }

        public static bool AreEqual(PathSegment val, PathSegment other) { return true; }

        public static bool IsFiniteValue(double value) { return true; }

        /// <summary>
        /// Explicit layout puts both fields at offset zero, so writing AsDouble and reading AsBits
        /// yields the double's raw 64-bit IEEE 754 pattern with no numeric conversion.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct DoubleBits
        {
            [FieldOffset(0)]
            internal double AsDouble;

            [FieldOffset(0)]
            internal ulong AsBits;
        }
    }
}
