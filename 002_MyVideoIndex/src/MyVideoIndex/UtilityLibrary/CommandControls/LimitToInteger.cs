/*
 * Defines an attached boolean property, IsNumeric, owned by LimitToInteger, with a default of
 * false.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.CommandControls;

public class LimitToInteger : DependencyObject
{
    public static readonly DependencyProperty IsNumericProperty;

    public static bool GetIsNumeric(DependencyObject obj)
    {
        return true;
    }

    public static void SetIsNumeric(DependencyObject obj, bool value)
    {
    }

    private static void HandlePreviewTextInput(object sender, object e)
    {
    }

    private static void HandlePreviewKeyDown(object sender, object e)
    {
    }

    static LimitToInteger()
    {
        // The lambda is the property-changed callback, so it runs each time IsNumeric changes on
        // an element.
        IsNumericProperty = DependencyProperty.RegisterAttached("IsNumeric", typeof(bool), typeof(LimitToInteger), new PropertyMetadata(false, (obj, e) =>
        {
        }));
    }
}
