/*
 * Declares a ToggleButton subclass whose extra settings are WPF dependency properties, so markup,
 * styles and bindings can set them: two image strings, a tooltip label, image size and a tooltip
 * switch. The static constructor registers every property once for the type. Each CLR property
 * only reads or writes the matching registered value.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for CheckUncheckToggleButton.xaml
    /// </summary>
    public partial class CheckUncheckToggleButton : ToggleButton
    {
        public static DependencyProperty UncheckedImageProperty;
        public static DependencyProperty CheckedImageProperty;
        public static DependencyProperty ToolTipLabelProperty;
        public static readonly DependencyProperty ImageWidthProperty;
        public static readonly DependencyProperty ImageHeightProperty;
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;

        /// <summary>
        /// Runs once before the type is first used. Register throws if the same name is registered
        /// twice for this owner, so each name appears here only once. Each name must also equal its
        /// wrapper's name for XAML and bindings to find it.
        /// </summary>
        static CheckUncheckToggleButton()
        {
            UncheckedImageProperty =
                DependencyProperty.Register("UncheckedImage", typeof(string), typeof(CheckUncheckToggleButton),
                    new PropertyMetadata(null));

            CheckedImageProperty
                = DependencyProperty.Register("CheckedImage", typeof(string), typeof(CheckUncheckToggleButton),
                    new PropertyMetadata(null));

            ToolTipLabelProperty
                = DependencyProperty.Register("ToolTipLabel", typeof(string), typeof(CheckUncheckToggleButton),
                    new PropertyMetadata(null));

            // FrameworkPropertyMetadata with no default falls back to the type's default, so an
            // unset ImageWidth or ImageHeight reads as 0 and ToolTipServiceIsEnabledYN as false.
            // The string properties start at null.
            ImageWidthProperty
                = DependencyProperty.Register("ImageWidth", typeof(double), typeof(CheckUncheckToggleButton),
                    new FrameworkPropertyMetadata());

            ImageHeightProperty
                = DependencyProperty.Register("ImageHeight", typeof(double), typeof(CheckUncheckToggleButton),
                    new FrameworkPropertyMetadata());

            ToolTipServiceIsEnabledYNProperty
                = DependencyProperty.Register("ToolTipServiceIsEnabledYN", typeof(bool),
                    typeof(CheckUncheckToggleButton), new FrameworkPropertyMetadata());
        }

        /// <summary>
        /// Loads the control's markup, which is compiled into the generated half of this partial
        /// class.
        /// </summary>
        public CheckUncheckToggleButton() => InitializeComponent();

        /// <summary>
        /// XAML and bindings call SetValue directly, so logic added to these accessors would be
        /// skipped; put such logic in property metadata callbacks instead.
        /// </summary>
        public string UncheckedImage
        {
            get => (string)GetValue(UncheckedImageProperty);

            set => SetValue(UncheckedImageProperty, value);
        }

        public string CheckedImage
        {
            get => (string)GetValue(CheckedImageProperty);

            set => SetValue(CheckedImageProperty, value);
        }

        public string ToolTipLabel
        {
            get => (string)GetValue(ToolTipLabelProperty);

            set => SetValue(ToolTipLabelProperty, value);
        }

        public double ImageWidth
        {
            get => (double)GetValue(ImageWidthProperty);

            set => SetValue(ImageWidthProperty, value);
        }

        public double ImageHeight
        {
            get => (double)GetValue(ImageHeightProperty);

            set => SetValue(ImageHeightProperty, value);
        }

        public bool ToolTipServiceIsEnabledYN
        {
            get => (bool)GetValue(ToolTipServiceIsEnabledYNProperty);

            set => SetValue(ToolTipServiceIsEnabledYNProperty, value);
        }
    }
}
