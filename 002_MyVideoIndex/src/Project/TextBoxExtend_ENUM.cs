namespace WPFCommandControlsLibrary
{
    using System;

    public partial class TextBoxMasked
    {
        /// <summary>
        /// Constants that defines validation flags for placehoder characters.
        /// </summary>
        [Flags]
        public enum InputMaskValidationFlags
        {
            /// <summary>
            /// Zero, so a slot with no flags set reads as None.
            /// </summary>
            None = 0,
            /// <summary>
            /// Powers of two, so flags combine with bitwise OR and are tested with HasFlag.
            /// </summary>
            AllowInteger = 1,
            AllowDecimal = 2,
            AllowAlphabet = 4,
            AllowAlphanumeric = 8
        }
    }
}
