using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// The documents list's commands, shown in the main window's toolbar while the list's tab is selected.
    /// </summary>
    public partial class List_Documents_MenuCommands_View : UserControl
    {
        public List_Documents_MenuCommands_View()
        {
            InitializeComponent();
        }
    }
}
