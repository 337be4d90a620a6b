using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for List_Home_Server_View_WithTemplate.xaml
    /// </summary>
    public partial class List_Home_Server_View_WithTemplate : UserControl
    {
        // This portion of list should be under the Home Section
        public List_Home_Server_View_WithTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Double-clicks routed here currently have no effect.
        /// </summary>
        private void doubleClickForIE(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
