/*
 * Code-behind for a WPF user control that gets its content from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for PresentedVideoRelated_Videos_UC.xaml
    /// </summary>
    public partial class PresentedVideoRelated_Videos_UC : UserControl
    {
        public PresentedVideoRelated_Videos_UC()
        {
            // Builds the visual tree.
            InitializeComponent();
        }
    }
}
