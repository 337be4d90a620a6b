using System.Windows.Controls;

namespace WPFCommandControlsLibrary
{
    /// <summary>
    /// A text box for a fixed-length input (such as a date), whose whole text is selected when it takes the focus.
    /// </summary>
    public class MaskedTextBox : TextBox
    {
        public bool HasFocus
        {
            get { return IsKeyboardFocusWithin; }
        }

        /// <summary>
        /// Selects from start; a length of 0 or less (no MaxLength) selects to the end.
        /// </summary>
        public void SetSelection(int start, int length)
        {
            start = System.Math.Max(0, System.Math.Min(start, Text.Length));
            int rest = Text.Length - start;
            Select(start, length <= 0 ? rest : System.Math.Min(length, rest));
        }
    }
}
