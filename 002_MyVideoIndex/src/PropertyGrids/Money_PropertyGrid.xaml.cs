/*
 * A WPF user control whose elements and event wiring come from its XAML markup, built when the
 * constructor runs.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class Money_PropertyGrid : System.Windows.Controls.UserControl
    {
        public Money_PropertyGrid()
        {
            InitializeComponent();
        }

        private void PrecisionPicker_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
        }
    }
}
