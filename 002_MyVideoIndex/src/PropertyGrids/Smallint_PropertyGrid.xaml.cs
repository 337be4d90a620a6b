/*
 * A WPF user control whose visual content is declared in XAML and instantiated by its constructor.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class Smallint_PropertyGrid : System.Windows.Controls.UserControl
    {
        public Smallint_PropertyGrid()
        {
            InitializeComponent();
        }

        private void ToggleLabel_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}
