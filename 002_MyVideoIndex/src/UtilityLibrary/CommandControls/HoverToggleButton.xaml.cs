/*
 * Defines a ToggleButton subclass that exposes a command, two image path strings, a tooltip label,
 * image dimensions and a tooltip-enable flag as WPF dependency properties, so that markup, styles
 * and bindings can set them. The static constructor registers each property for this type. The
 * instance constructor loads the companion markup. Each CLR wrapper forwards straight to GetValue
 * or SetValue. No registration supplies a default value or a change callback, so unset properties
 * read as null, 0.0 or false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for HoverToggleButton.xaml
    /// </summary>
    public partial class HoverToggleButton : ToggleButton
    {
        public static DependencyProperty CommandOneProperty;
        public static DependencyProperty DisabledImageProperty;
        public static DependencyProperty EnabledImageProperty;
        public static DependencyProperty ToolTipLabelProperty;
        public static readonly DependencyProperty ImageWidthProperty;
        public static readonly DependencyProperty ImageHeightProperty;
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;

        private bool ToolTipServiceIsEnabledYN_private;

        /// <summary>
        /// Runs once for the type before first use; registering the same name twice for one owner
        /// type throws, which is why registration happens here and not per instance.
        /// </summary>
        static HoverToggleButton()
        {
            // Empty metadata means no default and no change callback, so the command and string
            // properties read as null until something sets them.
            CommandOneProperty = DependencyProperty.Register(nameof(CommandOne), typeof(ICommand), typeof(HoverToggleButton), new PropertyMetadata());
            DisabledImageProperty = DependencyProperty.Register(nameof(DisabledImage), typeof(string), typeof(HoverToggleButton), new PropertyMetadata());
            EnabledImageProperty = DependencyProperty.Register(nameof(EnabledImage), typeof(string), typeof(HoverToggleButton), new PropertyMetadata());
            ToolTipLabelProperty = DependencyProperty.Register(nameof(ToolTipLabel), typeof(string), typeof(HoverToggleButton), new PropertyMetadata());
            // FrameworkPropertyMetadata with no options sets no layout flags, so changing width or
            // height does not itself invalidate this control's measure or arrange; an unset value
            // reads as 0.0.
            ImageWidthProperty = DependencyProperty.Register(nameof(ImageWidth), typeof(double), typeof(HoverToggleButton), new FrameworkPropertyMetadata());
            ImageHeightProperty = DependencyProperty.Register(nameof(ImageHeight), typeof(double), typeof(HoverToggleButton), new FrameworkPropertyMetadata());
            ToolTipServiceIsEnabledYNProperty = DependencyProperty.Register(nameof(ToolTipServiceIsEnabledYN), typeof(bool), typeof(HoverToggleButton), new FrameworkPropertyMetadata());
        }

        public HoverToggleButton()
        {
            // Loads the markup compiled for this partial class; elements declared there do not
            // exist until this call returns.
            InitializeComponent();
        }

        #region properties

        /// <summary>
        /// Keep these accessors to GetValue and SetValue only, because bindings and the markup
        /// loader write through the registered property and never call the setter.
        /// </summary>
        public ICommand CommandOne
        {
            get { return (ICommand)GetValue(CommandOneProperty); }
            set { SetValue(CommandOneProperty, value); }
        }

        public string DisabledImage
        {
            get { return (string)GetValue(DisabledImageProperty); }
            set { SetValue(DisabledImageProperty, value); }
        }

        public string EnabledImage
        {
            get { return (string)GetValue(EnabledImageProperty); }
            set { SetValue(EnabledImageProperty, value); }
        }

        public string ToolTipLabel
        {
            get { return (string)GetValue(ToolTipLabelProperty); }
            set { SetValue(ToolTipLabelProperty, value); }
        }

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

        public bool ToolTipServiceIsEnabledYN
        {
            get { return (bool)GetValue(ToolTipServiceIsEnabledYNProperty); }
            set { SetValue(ToolTipServiceIsEnabledYNProperty, value); }
        }

        /// <summary>
        /// Unlike the other members, this is a plain auto-property stored on the instance, so it
        /// raises no change notification and cannot be the target of a binding or style setter.
        /// </summary>
        public bool isSelected { get; set; }
        #endregion properties

    }
}
