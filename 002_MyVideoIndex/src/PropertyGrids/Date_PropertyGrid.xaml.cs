/*
 * A WPF user control defined by its XAML markup; the constructor builds the element tree from that
 * markup.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class Date_PropertyGrid : System.Windows.Controls.UserControl
    {
        public Date_PropertyGrid()
        {
            InitializeComponent();
        }

        private void ToggleLabel_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}
