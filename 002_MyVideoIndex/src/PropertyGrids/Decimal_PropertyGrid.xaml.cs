/*
 * A WPF user control whose layout comes from XAML, loaded once by the constructor.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class Decimal_PropertyGrid : System.Windows.Controls.UserControl
    {
        public Decimal_PropertyGrid()
        {
            // Named elements and markup-wired handlers exist only after this call.
            InitializeComponent();
        }

        private void PrecisionPicker_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
        }
    }
}
