/*
 * An empty ContentControl subclass that adds no behaviour of its own.
 */
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.Adorners
{
    public class SimpleAdornerTargetedControl : ContentControl
    {
    }
}
