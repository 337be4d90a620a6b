/*
 * Gathers helpers for WPF Color values: hex formatting, a name-to-color table, HSL conversion,
 * brush creation and color listing. As written, each method returns its type's default, so strings
 * and collections come back null and FromHsl gives a Color with every channel zero.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Rendering;

namespace ColorNames
{
    internal static class ColorPalette
    {
        /// <summary>
        /// Filled by GetNamedColors during type initialization, so it is set before any member
        /// reads it.
        /// </summary>
        public static readonly Dictionary<string, Color> NamedColors = GetNamedColors();

        public static string ToHex(this Color color) { return default(string); }

        public static string FormatValue(object element, bool withAlpha) { return default(string); }

        static Dictionary<string, Color> GetNamedColors() { return default(Dictionary<string, Color>); }

        public static Brush2 CreateBrush(int element, int darkestPercentage, int lightestPercentage) { return default(Brush2); }

        public static Color FromHsl(double hue, double saturation, double luminance) { return default(Color); }

        public static List<Color> GetAllColors() { return default(List<Color>); }
    }
}
