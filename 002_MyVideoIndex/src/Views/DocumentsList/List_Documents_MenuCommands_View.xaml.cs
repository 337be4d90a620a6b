/*
 * WPF user control whose code only loads the layout from its markup.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    public partial class List_Documents_MenuCommands_View : UserControl
    {
        public List_Documents_MenuCommands_View()
        {
            InitializeComponent();
        }
    }
}
