/*
 * Provides a WPF control whose Value is a dependency property, so it can be styled and bound in
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.PropertyGrid
{
    public class PropertyItem : Control
    {
        /// <summary>
        /// The default value is null, and BindsTwoWayByDefault makes a plain {Binding} on Value
        /// write edits back to the source without Mode=TwoWay.
        /// </summary>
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
