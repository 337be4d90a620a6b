/*
 * Wraps a user control, whose markup InitializeComponent loads, and exposes dependency properties
 * that a host sets or binds: a command with its parameter and target, two image path strings,
 * image width and height, a tooltip label and a tooltip on/off flag. Each property pairs a static
 * registration with a CLR wrapper that only calls GetValue or SetValue. The values therefore live
 * in the WPF property system and take part in binding, styling and change notification.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for BrowserNavigationCommandButton.xaml
    /// </summary>
    public partial class BrowserNavigationCommandButton : UserControl
    {
        public BrowserNavigationCommandButton()
        {
            // Must run first so that the elements declared in the paired XAML exist before any
            // code touches them.
            InitializeComponent();
        }

        /// <summary>
        /// The registered name must match the wrapper's name, because XAML and bindings look the
        /// property up by that string; with no metadata, an unset value reads as null.
        /// </summary>
        public static DependencyProperty CommandOneProperty =
DependencyProperty.Register("CommandOne", typeof(ICommand), typeof(BrowserNavigationCommandButton));

        public ICommand CommandOne
        {
            // Bindings and XAML call SetValue directly and skip this wrapper, so any logic added
            // here would not run for them.
            get { return (ICommand)GetValue(CommandOneProperty); }
            set { SetValue(CommandOneProperty, value); }
        }

        public static DependencyProperty CommandOneParameterProperty =
DependencyProperty.Register("CommandOneParameter", typeof(Object), typeof(BrowserNavigationCommandButton));

        public Object CommandOneParameter
        {
            get { return (Object)GetValue(CommandOneParameterProperty); }
            set { SetValue(CommandOneParameterProperty, value); }
        }

        public static DependencyProperty CommandOneTargetProperty =
DependencyProperty.Register("CommandOneTarget", typeof(Object), typeof(BrowserNavigationCommandButton));

        public Object CommandOneTarget
        {
            get { return (Object)GetValue(CommandOneTargetProperty); }
            set { SetValue(CommandOneTargetProperty, value); }
        }

        public static DependencyProperty DisabledImageProperty =
    DependencyProperty.Register("DisabledImage", typeof(String), typeof(BrowserNavigationCommandButton));

        public string DisabledImage
        {
            get { return (String)GetValue(DisabledImageProperty); }
            set { SetValue(DisabledImageProperty, value); }
        }

        public static DependencyProperty EnabledImageProperty =
    DependencyProperty.Register("EnabledImage", typeof(String), typeof(BrowserNavigationCommandButton));

        public string EnabledImage
        {
            get { return (String)GetValue(EnabledImageProperty); }
            set { SetValue(EnabledImageProperty, value); }
        }

        public static DependencyProperty ToolTipLabelProperty =
    DependencyProperty.Register("ToolTipLabel", typeof(String), typeof(BrowserNavigationCommandButton));

        public string ToolTipLabel
        {
            get { return (String)GetValue(ToolTipLabelProperty); }
            set { SetValue(ToolTipLabelProperty, value); }
        }

        /// <summary>
        /// An empty FrameworkPropertyMetadata supplies no default, so WPF uses 0.0 for the double
        /// and the (double) cast in the getter never meets null; ImageHeight behaves the same.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty =
    DependencyProperty.Register("ImageWidth", typeof(double), typeof(BrowserNavigationCommandButton), new FrameworkPropertyMetadata());

        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }

        public static readonly DependencyProperty ImageHeightProperty =
    DependencyProperty.Register("ImageHeight", typeof(double), typeof(BrowserNavigationCommandButton), new FrameworkPropertyMetadata());

        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        /// <summary>
        /// When unset, this flag reads false, the bool default.
        /// </summary>
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty =
    DependencyProperty.Register("ToolTipServiceIsEnabledYN", typeof(bool), typeof(BrowserNavigationCommandButton), new FrameworkPropertyMetadata());

        public bool ToolTipServiceIsEnabledYN
        {
            get { return (bool)GetValue(ToolTipServiceIsEnabledYNProperty); }
            set { SetValue(ToolTipServiceIsEnabledYNProperty, value); }
        }

    }
}
