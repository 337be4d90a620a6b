/*
 * A WPF user control whose code-behind builds its markup-defined content in the constructor and
 * declares mouse-enter, mouse-leave and loaded handlers with empty bodies.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for ListViewCorneredImage.xaml
    /// </summary>
    public partial class ListViewCorneredImage : UserControl
    {
        private bool p_OverTab;
       
        /// <summary>
        /// Default constructor
        /// </summary>
        public ListViewCorneredImage()
        {
            // InitializeComponent loads the paired XAML and connects its named elements and event
            // handlers, so it must run before any of those elements is used.
            this.InitializeComponent();
        }

        private void pImgTab_MouseEnter(object sender, MouseEventArgs e)
        {
        }

        private void ucTab_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        private void ucTab_Loaded(object sender, EventArgs e)
        {

        }
    }
}
