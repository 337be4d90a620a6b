/*
 * A WPF user control built from XAML; the constructor loads the markup before anything else can
 * use its elements.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class NVarcharx_255_PropertyGrid : System.Windows.Controls.UserControl
    {
        public NVarcharx_255_PropertyGrid()
        {
            InitializeComponent();
        }

        private void ToggleLabel_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }

    }
}
