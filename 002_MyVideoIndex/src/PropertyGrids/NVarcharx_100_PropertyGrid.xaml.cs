/*
 * A WPF user control that does nothing beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{

    public partial class NVarcharx_100_PropertyGrid : System.Windows.Controls.UserControl
    {
        public NVarcharx_100_PropertyGrid()
        {
            InitializeComponent();
        }

    }
}
