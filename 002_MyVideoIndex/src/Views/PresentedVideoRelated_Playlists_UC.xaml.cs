using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// The playlists of the presented video's channel.
    /// </summary>
    public partial class PresentedVideoRelated_Playlists_UC : UserControl
    {
        public PresentedVideoRelated_Playlists_UC()
        {
            InitializeComponent();
        }
    }
}
