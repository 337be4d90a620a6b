/*
 * A WPF user control built from its XAML markup, which the constructor loads.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class Time_PropertyGrid : System.Windows.Controls.UserControl
    {
        public Time_PropertyGrid()
        {
            InitializeComponent();
        }

        private void ToggleLabel_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
    }
}
