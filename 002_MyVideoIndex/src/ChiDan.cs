/*
 * Shows text in a wrapping TextBlock; msg reads and writes that block's text directly, so it is
 * the control's only state.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    public class ChiDan : UserControl
    {
        private readonly TextBlock _MessageText = new TextBlock { TextWrapping = TextWrapping.Wrap };

        public ChiDan()
        {
            Content = _MessageText;
        }

        public string msg
        {
            get { return _MessageText.Text; }
            set { _MessageText.Text = value; }
        }
    }
}
