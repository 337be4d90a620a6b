/*
 * Code for a WPF user control that does nothing but load its markup.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    public partial class PresentedVideoChannelRelated_Videos_UC : UserControl
    {
        public PresentedVideoChannelRelated_Videos_UC()
        {
            InitializeComponent();
        }
    }
}
