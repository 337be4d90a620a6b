/*
 * Code-behind for a WPF user control whose constructor loads the layout defined in its XAML markup
 * and adds nothing else.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for SelectedVideoRelated_Videos_ThumbnailListWithDetailsView_UC.xaml
    /// </summary>
    public partial class SelectedVideoRelated_Videos_ThumbnailListWithDetailsView_UC : UserControl
    {
        public SelectedVideoRelated_Videos_ThumbnailListWithDetailsView_UC()
        {
            this.InitializeComponent();
        }
    }
}
