/*
 * Supplies WPF font choices as lazy sequences: the installed system families, plus fixed lists of
 * weights, styles and stretches. Each method is static and independent, so callers can enumerate
 * any of them in any order. Every enumeration starts again from the first value.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace FontCatalog
{
    internal class FontLibrary
    {
        /// <summary>
        /// Reads Fonts.SystemFontFamilies each time enumeration begins and yields the families one
        /// at a time, without copying them into a list.
        /// </summary>
        internal static IEnumerable<FontFamily> Families()
        {
            foreach (FontFamily fontFamily in Fonts.SystemFontFamilies)
            {
                yield return fontFamily;
            }
        }

        /// <summary>
        /// Yields fourteen values in the order written, not sorted by thickness. DemiBold is
        /// yielded twice, and Regular and Normal are the same weight.
        /// </summary>
        internal static IEnumerable<FontWeight> Weights()
        {
            yield return FontWeights.Heavy;
            yield return FontWeights.Black;
            yield return FontWeights.ExtraBlack;
            yield return FontWeights.Medium;
            yield return FontWeights.DemiBold;
            yield return FontWeights.Bold;
            yield return FontWeights.Regular;
            yield return FontWeights.Normal;
            yield return FontWeights.DemiBold;
            yield return FontWeights.SemiBold;
            yield return FontWeights.Light;
            yield return FontWeights.ExtraLight;
            yield return FontWeights.Thin;
            yield return FontWeights.UltraLight;
            yield break;
        }

        internal static IEnumerable<FontStyle> Styles()
        {
            yield return FontStyles.Normal;
            yield return FontStyles.Italic;
            yield return FontStyles.Oblique;
            yield break;
        }

        /// <summary>
        /// Yields ten stretches from narrowest to widest. Normal and Medium both denote the
        /// standard width.
        /// </summary>
        internal static IEnumerable<FontStretch> Stretches()
        {
            yield return FontStretches.UltraCondensed;
            yield return FontStretches.ExtraCondensed;
            yield return FontStretches.Condensed;
            yield return FontStretches.SemiCondensed;
            yield return FontStretches.Normal;
            yield return FontStretches.Medium;
            yield return FontStretches.SemiExpanded;
            yield return FontStretches.Expanded;
            yield return FontStretches.ExtraExpanded;
            yield return FontStretches.UltraExpanded;
            yield break;
        }
    }
}
