/*
 * Dependency-property callbacks for TextBoxMasked: a change of the input mask triggers no action,
 * and coercion of the text returns the incoming value unchanged.
 */
namespace WPFCommandControlsLibrary
{
    using System.Windows;

    public partial class TextBoxMasked
    {
        private static void InputMaskPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        private static object TextPropertyCoerceValue(DependencyObject d, object baseValue)
        {
            return baseValue;
        }
    }
}
