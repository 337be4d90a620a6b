using System.Windows;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// A button that can stand for a chosen option: IsChecked says whether it is the chosen one.
    /// </summary>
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
