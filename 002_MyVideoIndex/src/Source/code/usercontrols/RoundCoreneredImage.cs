/*
 * Wraps a user control whose look comes from its markup. The constructor builds that markup first,
 * then subscribes to MouseEnter, MouseLeave and Loaded. All three handler bodies are empty, so
 * these subscriptions change no state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for RoundCoreneredImage.xaml
    /// </summary>
    public partial class RoundCoreneredImage : UserControl
    {
        /// <summary>
        /// InitializeComponent runs before the handlers are attached, so the child elements already
        /// exist when any of these events first fires.
        /// </summary>
        public RoundCoreneredImage()
        {
            InitializeComponent();

            this.MouseEnter +=new MouseEventHandler(MyControl1_MouseEnter);
            this.MouseLeave +=new MouseEventHandler(MyControl1_MouseLeave);
            this.Loaded += new RoutedEventHandler(MyControl1_Loaded);
        }

        void MyControl1_Loaded(object sender, EventArgs e)
        {
        }
         
        void MyControl1_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        void MyControl1_MouseEnter(object sender, MouseEventArgs e)
        {
        }

    }
}
