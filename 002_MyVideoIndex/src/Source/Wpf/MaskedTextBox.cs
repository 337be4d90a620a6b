/*
 * A TextBox that reports whether keyboard focus is inside it and selects a range that is first
 * clamped to the text.
 */
using System.Windows.Controls;

namespace WPFCommandControlsLibrary
{
    public class MaskedTextBox : TextBox
    {
        public bool HasFocus
        {
            get { return IsKeyboardFocusWithin; }
        }

        public void SetSelection(int start, int length)
        {
            // The start is clamped into 0..Text.Length, and a length of zero or less selects to
            // the end. Example: with 10 characters, start 8 and length 5 select 2 characters.
            start = System.Math.Max(0, System.Math.Min(start, Text.Length));
            int rest = Text.Length - start;
            Select(start, length <= 0 ? rest : System.Math.Min(length, rest));
        }
    }
}
