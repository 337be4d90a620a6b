/*
 * Code for a WPF user control that does nothing but load its markup.
 */
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    public partial class PresentedVideoRelated_Playlists_UC : UserControl
    {
        public PresentedVideoRelated_Playlists_UC()
        {
            InitializeComponent();
        }
    }
}
