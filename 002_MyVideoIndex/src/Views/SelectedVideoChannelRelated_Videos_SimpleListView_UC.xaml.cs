/*
 * Code-behind for a WPF control whose base type comes from the XAML root element through the
 * generated partial class.
 */
namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for SelectedVideoChannelRelated_Videos_SimpleListView_UC.xaml
    /// </summary>
    public partial class SelectedVideoChannelRelated_Videos_SimpleListView_UC
    {
        public SelectedVideoChannelRelated_Videos_SimpleListView_UC()
        {
            this.InitializeComponent();
        }
    }
}
