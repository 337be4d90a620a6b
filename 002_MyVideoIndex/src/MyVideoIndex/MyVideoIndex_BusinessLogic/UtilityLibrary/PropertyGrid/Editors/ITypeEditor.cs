/*
 * Contract that builds an editing element for a given PropertyItem.
 */
using System.Windows;

namespace MyVideoIndex.UtilityLibrary.PropertyGrid.Editors
{
    public interface ITypeEditor
    {
        FrameworkElement ResolveEditor(PropertyItem propertyItem);
    }
}
