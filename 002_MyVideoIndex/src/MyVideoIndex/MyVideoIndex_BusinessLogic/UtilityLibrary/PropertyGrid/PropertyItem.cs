using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.PropertyGrid
{
    /// <summary>
    /// One property shown in the property grid; an ITypeEditor binds its editor to Value.
    /// </summary>
    public class PropertyItem : Control
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(PropertyItem),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
    }
}
