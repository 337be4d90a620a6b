/*
 * Defines a ToggleButton subclass that exposes a command, separate image path strings for the
 * unchecked and checked states, a tooltip label, image dimensions and a tooltip-enable flag as WPF
 * dependency properties. The static constructor registers them with this class as owner. The
 * instance constructor loads the companion markup. The CLR wrappers forward to GetValue and
 * SetValue, so values live in the WPF property store. Without registered defaults, unset
 * properties read as null, 0.0 or false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for StateToggleButton.xaml
    /// </summary>
    public partial class StateToggleButton : ToggleButton
    {

        public static DependencyProperty CommandOneProperty;
        public static DependencyProperty UncheckedImageProperty;
        public static DependencyProperty CheckedImageProperty;
        public static DependencyProperty ToolTipLabelProperty;
        public static readonly DependencyProperty ImageWidthProperty;
        public static readonly DependencyProperty ImageHeightProperty;
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;

        private bool ToolTipServiceIsEnabledYN_private;

        /// <summary>
        /// Each registration passes this class as owner, and uniqueness is checked per owner type,
        /// so reusing names such as CommandOne and ToolTipLabel from other controls causes no
        /// conflict.
        /// </summary>
        static StateToggleButton()
        {
            CommandOneProperty = DependencyProperty.Register(nameof(CommandOne), typeof(ICommand), typeof(StateToggleButton), new PropertyMetadata());
            UncheckedImageProperty = DependencyProperty.Register(nameof(UncheckedImage), typeof(string), typeof(StateToggleButton), new PropertyMetadata());
            CheckedImageProperty = DependencyProperty.Register(nameof(CheckedImage), typeof(string), typeof(StateToggleButton), new PropertyMetadata());
            ToolTipLabelProperty = DependencyProperty.Register(nameof(ToolTipLabel), typeof(string), typeof(StateToggleButton), new PropertyMetadata());
            // Empty framework metadata carries no AffectsMeasure or AffectsRender flag, so a new
            // size does not by itself trigger relayout; an unset value reads as 0.0.
            ImageWidthProperty = DependencyProperty.Register(nameof(ImageWidth), typeof(double), typeof(StateToggleButton), new FrameworkPropertyMetadata());
            ImageHeightProperty = DependencyProperty.Register(nameof(ImageHeight), typeof(double), typeof(StateToggleButton), new FrameworkPropertyMetadata());
            // A bool registered without a default starts as false until markup or a binding sets
            // it.
            ToolTipServiceIsEnabledYNProperty = DependencyProperty.Register(nameof(ToolTipServiceIsEnabledYN), typeof(bool), typeof(StateToggleButton), new FrameworkPropertyMetadata());
        }

        public StateToggleButton()
        {
            // Builds the elements declared in this class's markup; they are unavailable until this
            // call completes.
            InitializeComponent();
        }

        #region properties

        /// <summary>
        /// Bindings and the markup loader bypass these accessors and use the registered property
        /// directly, so extra logic added here would not run for bound values.
        /// </summary>
        public ICommand CommandOne
        {
            get { return (ICommand)GetValue(CommandOneProperty); }
            set { SetValue(CommandOneProperty, value); }
        }

        public string UncheckedImage
        {
            get { return (string)GetValue(UncheckedImageProperty); }
            set { SetValue(UncheckedImageProperty, value); }
        }

        public string CheckedImage
        {
            get { return (string)GetValue(CheckedImageProperty); }
            set { SetValue(CheckedImageProperty, value); }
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
        #endregion properties
    }
}
