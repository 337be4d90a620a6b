/*
 * Adds a three-state IsChecked dependency property to GMCustomButton that defaults to false rather
 * than null; the wrapper only forwards to GetValue and SetValue.
 */
using System.Windows;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public partial class GMCustomButton
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(GMCustomButton), new FrameworkPropertyMetadata(false));

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
    }
}
