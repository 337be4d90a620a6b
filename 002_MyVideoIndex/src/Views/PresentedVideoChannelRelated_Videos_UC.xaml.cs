using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// The videos of the presented video's channel.
    /// </summary>
    public partial class PresentedVideoChannelRelated_Videos_UC : UserControl
    {
        public PresentedVideoChannelRelated_Videos_UC()
        {
            InitializeComponent();
        }
    }
}
