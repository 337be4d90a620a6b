/*
 * Shared, frozen brushes for input backgrounds and borders, both normal and highlighted.
 */
using System.Windows.Media;

namespace MyVideoIndex.UtilityLibrary.WPF
{
    public static class Shared_MVVM_Stuff
    {
        public static readonly SolidColorBrush BackgroundBrush = Freeze(new SolidColorBrush(Colors.White));
        public static readonly SolidColorBrush BorderBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xAB, 0xAD, 0xB3)));

        // An input that holds a filter value stands out (the names are the original ones).
        public static readonly SolidColorBrush Input_EmptyBackgrounBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xFF, 0xF8, 0xDC)));
        public static readonly SolidColorBrush Input_EmptyBorderBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xDA, 0xA5, 0x20)));

        /// <summary>
        /// A frozen brush is read-only, so one static instance can be used from any thread and by
        /// any number of elements.
        /// </summary>
        private static SolidColorBrush Freeze(SolidColorBrush brush)
        {
            brush.Freeze();
            return brush;
        }
    }
}
