/*
 * Declares the masked text box's list of mask slots, a caret field, and the InputMask property,
 * which stores its value in InputMaskProperty rather than in a field.
 */
namespace WPFCommandControlsLibrary
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class TextBoxMasked : TextBox
    {
        /// <summary>
        /// Each entry pairs a mask character with its validation flags.
        /// </summary>
        private List<MaskSlot> characters;
        private int caretPosition;

        #region Public Properties

        /// <summary>
        /// Gets or Sets the Input Mask
        /// </summary>
        public string InputMask
        {
            get { return (string)GetValue(InputMaskProperty); }
            set { SetValue(InputMaskProperty, value); }
        }

        #endregion
    }
}
