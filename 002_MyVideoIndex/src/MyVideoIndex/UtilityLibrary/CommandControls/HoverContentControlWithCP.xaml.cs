/*
 * Content control, loaded from its paired markup by InitializeComponent, that adds dependency
 * properties for content width and height, a tooltip label and a tooltip on/off flag. Each wrapper
 * only forwards to GetValue or SetValue, so values set through binding or XAML bypass the wrappers
 * and any logic placed in them.
 */
using System;

using System.Windows;
using System.Windows.Controls;


namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for HoverContentControlWithCP.xaml
    /// </summary>
    public partial class HoverContentControlWithCP : ContentControl
    {
        public HoverContentControlWithCP()
        {
            // Runs before anything reads the elements declared in the markup.
            InitializeComponent();
        }

        /// <summary>
        /// No default is given, so ContentWidth reads 0.0 until it is set; ContentHeight behaves
        /// the same.
        /// </summary>
        public static readonly DependencyProperty ContentWidthProperty =
        DependencyProperty.Register("ContentWidth", typeof(double), typeof(HoverContentControlWithCP), new FrameworkPropertyMetadata());

        public double ContentWidth
        {
            get { return (double)GetValue(ContentWidthProperty); }
            set { SetValue(ContentWidthProperty, value); }
        }

        public static readonly DependencyProperty ContentHeightProperty =
        DependencyProperty.Register("ContentHeight", typeof(double), typeof(HoverContentControlWithCP), new FrameworkPropertyMetadata());

        public double ContentHeight
        {
            get { return (double)GetValue(ContentHeightProperty); }
            set { SetValue(ContentHeightProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so an unset label reads null; ToolTipServiceIsEnabledYN
        /// below reads false until it is set.
        /// </summary>
        public static DependencyProperty ToolTipLabelProperty =
        DependencyProperty.Register("ToolTipLabel", typeof(String), typeof(HoverContentControlWithCP));

        public string ToolTipLabel
        {
            get { return (String)GetValue(ToolTipLabelProperty); }
            set { SetValue(ToolTipLabelProperty, value); }
        }

        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty =
        DependencyProperty.Register("ToolTipServiceIsEnabledYN", typeof(bool), typeof(HoverContentControlWithCP), new FrameworkPropertyMetadata());

        public bool ToolTipServiceIsEnabledYN
        {
            get { return (bool)GetValue(ToolTipServiceIsEnabledYNProperty); }
            set { SetValue(ToolTipServiceIsEnabledYNProperty, value); }
        }
    }
}
