/*
 * Code-behind for a WPF user control that builds its content from its XAML markup when it is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for SelectedVideoChannelRelated_Videos_ThumbnailListWithDetailsView_UC.xaml
    /// </summary>
    public partial class SelectedVideoChannelRelated_Videos_ThumbnailListWithDetailsView_UC : UserControl
    {
        public SelectedVideoChannelRelated_Videos_ThumbnailListWithDetailsView_UC()
        {
            // Connects the named markup elements to their fields.
            this.InitializeComponent();
        }
    }
}
