/*
 * Code-behind for a WPF control whose base type is set by the XAML root element.
 */
namespace MyVideoIndex.Views
{
    public partial class SelectedVideoRelated_Videos_SimpleListView_UC
    {
        public SelectedVideoRelated_Videos_SimpleListView_UC()
        {
            InitializeComponent();
        }
    }
}
