/*
 * Registers InputMask as a string dependency property, empty by default, whose changes call
 * InputMaskPropertyChangedCallback; the static constructor also overrides the Text metadata for
 * this control type.
 */
namespace WPFCommandControlsLibrary
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class TextBoxMasked
    {
        /// <summary>
        /// Identifies the InputMask dependency property.
        /// </summary>
        public static readonly DependencyProperty InputMaskProperty =
            DependencyProperty.Register("InputMask", typeof(String), typeof(TextBoxMasked), new PropertyMetadata(String.Empty, InputMaskPropertyChangedCallback));

        static TextBoxMasked()
        {
            // The override applies to TextBoxMasked alone, so each Text value assigned to this
            // control first passes through TextPropertyCoerceValue, while plain TextBoxes stay
            // unaffected.
            TextBox.TextProperty.OverrideMetadata(typeof(TextBoxMasked), new FrameworkPropertyMetadata((PropertyChangedCallback)null, new CoerceValueCallback(TextPropertyCoerceValue)));
        }
    }
}
