/*
 * A WPF user control whose content is defined entirely in its XAML markup.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    public partial class DateStartFrom_DateEnd_PropertyGrid : System.Windows.Controls.UserControl
    {
        public DateStartFrom_DateEnd_PropertyGrid()
        {
            InitializeComponent();
        }
    }
}
