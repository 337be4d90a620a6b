/*
 * A WPF user control that exposes a command, its parameter and target, an enabled and a disabled
 * image path, an image size, a tooltip label and a tooltip on/off flag as dependency properties,
 * so markup can bind or style them. The static constructor registers every property before any
 * instance exists. Each CLR property below is a thin wrapper over GetValue and SetValue on its
 * registered key.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for HoverCommandButton.xaml
    /// </summary>
    public partial class HoverCommandButton : UserControl
    {
        /// <summary>
        /// Assigned only in the static constructor, which runs before the first instance or wrapper
        /// call, so the wrappers never read a null key.
        /// </summary>
        public static DependencyProperty CommandOneProperty;
        public static DependencyProperty CommandOneParameterProperty;
        public static DependencyProperty CommandOneTargetProperty;
        public static DependencyProperty DisabledImageProperty;
        public static DependencyProperty EnabledImageProperty;
        public static readonly DependencyProperty ImageWidthProperty;
        public static readonly DependencyProperty ImageHeightProperty;
        public static DependencyProperty ToolTipLabelProperty;
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;
        private bool p_ToolTipShouldShow;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public HoverCommandButton()
        {
            // Loads the paired XAML; the markup's bindings to these properties only resolve after
            // this call.
            InitializeComponent();
        }

        /// <summary>
        /// Bindings and XAML set the value through SetValue directly, not through this wrapper, so
        /// logic added to a setter here would not run for them.
        /// </summary>
        public ICommand CommandOne
        {
            get { return (ICommand)GetValue(CommandOneProperty); }
            set { SetValue(CommandOneProperty,value); }
        }

        public object CommandOneParameter
        {
            get { return GetValue(CommandOneParameterProperty); }
            set { SetValue(CommandOneParameterProperty, value); }
        }
        public object CommandOneTarget
        {
            get { return GetValue(CommandOneTargetProperty); }
            set { SetValue(CommandOneTargetProperty, value); }
        }
        public String DisabledImage
        {
            get { return (String)GetValue(DisabledImageProperty); }
            set { SetValue(DisabledImageProperty, value); }
        }
        public String EnabledImage
        {
            get { return (String)GetValue(EnabledImageProperty); }
            set { SetValue(EnabledImageProperty, value); }
        }
        /// <summary>
        /// Registered with empty FrameworkPropertyMetadata, so the default is 0.0 until a value is
        /// set.
        /// </summary>
        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            set { SetValue(ImageWidthProperty, value); }
        }
        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }

        public String ToolTipLabel
        {
            get { return (String)GetValue(ToolTipLabelProperty); }
            set { SetValue(ToolTipLabelProperty, value); }
        }

        /// <summary>
        /// Registered without an explicit default, so it reads false until set.
        /// </summary>
        public bool ToolTipServiceIsEnabledYN
        {
            get { return (bool)GetValue(ToolTipServiceIsEnabledYNProperty); }
            set { SetValue(ToolTipServiceIsEnabledYNProperty, value); }
        }
     
        /// <summary>
        /// Each name passed to Register must match its wrapper property's name for XAML and
        /// bindings to find it, and registering the same name twice on this owner type throws.
        /// </summary>
        static HoverCommandButton()
        {
            CommandOneProperty = DependencyProperty.Register("CommandOne", typeof(ICommand), typeof(HoverCommandButton), new PropertyMetadata(null));
            CommandOneParameterProperty = DependencyProperty.Register("CommandOneParameter", typeof(object), typeof(HoverCommandButton), new PropertyMetadata(null));
            CommandOneTargetProperty = DependencyProperty.Register("CommandOneTarget", typeof(object), typeof(HoverCommandButton), new PropertyMetadata(null));
            DisabledImageProperty = DependencyProperty.Register("DisabledImage", typeof(String), typeof(HoverCommandButton), new PropertyMetadata(null));
            EnabledImageProperty = DependencyProperty.Register("EnabledImage", typeof(String), typeof(HoverCommandButton), new PropertyMetadata(null));
            // No default value is given, so WPF uses default(double), 0.0, for width and likewise
            // for height.
            ImageWidthProperty = DependencyProperty.Register("ImageWidth", typeof(double), typeof(HoverCommandButton), new FrameworkPropertyMetadata());
            ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(double), typeof(HoverCommandButton), new FrameworkPropertyMetadata());
            ToolTipLabelProperty = DependencyProperty.Register("ToolTipLabel", typeof(String), typeof(HoverCommandButton), new PropertyMetadata(null));
            ToolTipServiceIsEnabledYNProperty = DependencyProperty.Register("ToolTipServiceIsEnabledYN", typeof(bool), typeof(HoverCommandButton), new FrameworkPropertyMetadata());
        }
    }
}
