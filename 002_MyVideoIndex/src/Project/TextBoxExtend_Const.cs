/*
 * Defines the private per-position record of a mask: an InputMaskValidationFlags value and a
 * character, each exposed through a plain get/set property.
 */
namespace WPFCommandControlsLibrary
{
    using System.Windows;

    public partial class TextBoxMasked
    {
        private class MaskSlot
        {
            /// <summary>
            /// Backs ValidationFlags and holds flags, not a character.
            /// </summary>
            private InputMaskValidationFlags placeholderChar;
            
            private char literalChar;

            public InputMaskValidationFlags ValidationFlags
            {
                get { return placeholderChar; }
                set { this.placeholderChar = value; }
            }

            public char MaskChar
            {
                get { return literalChar; }
                set { this.literalChar = value; }
            }
        }
    }
}
