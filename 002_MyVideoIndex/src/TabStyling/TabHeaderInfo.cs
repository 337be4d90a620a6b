/*
 * Holds a tab header's title text and the WPF brush that paints it, as a plain settable pair;
 * neither setter raises any change notification to bindings.
 */
using System.Windows.Media;

namespace TabStyling
{
    internal class TabHeaderInfo
    {
        private string _title;

        private Brush _headerBrush;

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        public Brush HeaderBrush
        {
            get
            {
                return _headerBrush;
            }
            set
            {
                _headerBrush = value;
            }
        }
    }
}
