using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.Adorners
{
    /// <summary>
    /// The content control an adorner is placed on (see AdornerPlacement).
    /// </summary>
    public class SimpleAdornerTargetedControl : ContentControl
    {
    }
}
