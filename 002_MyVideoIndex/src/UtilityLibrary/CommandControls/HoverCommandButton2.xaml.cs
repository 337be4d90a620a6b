/*
 * Declares a Button subclass that carries a command trio (CommandOne with its parameter and
 * target) as dependency properties. It also carries enabled and disabled image strings, image size
 * and tooltip settings, all settable from markup, styles and bindings. The static constructor
 * registers all nine properties once for the type. Every CLR property just casts GetValue or calls
 * SetValue on the matching field.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public partial class HoverCommandButton2 : Button
    {
        public static DependencyProperty CommandOneParameterProperty;
        public static DependencyProperty CommandOneProperty;
        public static DependencyProperty CommandOneTargetProperty;
        public static DependencyProperty DisabledImageProperty;
        public static DependencyProperty EnabledImageProperty;
        public static readonly DependencyProperty ImageHeightProperty;
        public static readonly DependencyProperty ImageWidthProperty;
        public static DependencyProperty ToolTipLabelProperty;
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;

        /// <summary>
        /// The order of registration does not matter. Each name may be registered only once for
        /// this owner, and each must match its wrapper property name for XAML and bindings to
        /// resolve it.
        /// </summary>
        static HoverCommandButton2()
        {
            // CommandOne, CommandOneParameter and CommandOneTarget are separate from the inherited
            // Command, CommandParameter and CommandTarget. Setting them leaves the built-in
            // click-to-command behaviour unchanged.
            CommandOneProperty
                = DependencyProperty.Register("CommandOne", typeof(ICommand), typeof(HoverCommandButton2),
                    new PropertyMetadata(null));

            CommandOneParameterProperty
                = DependencyProperty.Register("CommandOneParameter", typeof(object), typeof(HoverCommandButton2),
                    new PropertyMetadata(null));

            // Typed as object rather than IInputElement, so any value is accepted here.
            CommandOneTargetProperty
                = DependencyProperty.Register("CommandOneTarget", typeof(object), typeof(HoverCommandButton2),
                    new PropertyMetadata(null));

            DisabledImageProperty
                = DependencyProperty.Register("DisabledImage", typeof(string), typeof(HoverCommandButton2),
                    new PropertyMetadata(null));

            EnabledImageProperty
                = DependencyProperty.Register("EnabledImage", typeof(string), typeof(HoverCommandButton2),
                    new PropertyMetadata(null));

            // With empty FrameworkPropertyMetadata the default comes from the type: ImageWidth and
            // ImageHeight read 0 and ToolTipServiceIsEnabledYN reads false until set. The
            // properties registered with null metadata start at null.
            ImageWidthProperty
                = DependencyProperty.Register("ImageWidth", typeof(double), typeof(HoverCommandButton2),
                    new FrameworkPropertyMetadata());

            ImageHeightProperty
                = DependencyProperty.Register("ImageHeight", typeof(double), typeof(HoverCommandButton2),
                    new FrameworkPropertyMetadata());

            ToolTipLabelProperty
                = DependencyProperty.Register("ToolTipLabel", typeof(string), typeof(HoverCommandButton2),
                    new PropertyMetadata(null));

            ToolTipServiceIsEnabledYNProperty
                = DependencyProperty.Register("ToolTipServiceIsEnabledYN", typeof(bool), typeof(HoverCommandButton2),
                    new FrameworkPropertyMetadata());
        }

        public HoverCommandButton2() => InitializeComponent();

        public ICommand CommandOne
        {
            // The cast returns null when nothing is set. A value of another type cannot be stored,
            // because SetValue validates it against the registered ICommand type.
            get => (ICommand) GetValue(CommandOneProperty);

            set => SetValue(CommandOneProperty, value);
        }

        public object CommandOneParameter
        {
            // No cast: whatever object was set, including null, is handed back as is.
            get => GetValue(CommandOneParameterProperty);

            set => SetValue(CommandOneParameterProperty, value);
        }

        public object CommandOneTarget
        {
            get => GetValue(CommandOneTargetProperty);

            set => SetValue(CommandOneTargetProperty, value);
        }

        public string DisabledImage
        {
            get => (string) GetValue(DisabledImageProperty);

            set => SetValue(DisabledImageProperty, value);
        }

        public string EnabledImage
        {
            get => (string) GetValue(EnabledImageProperty);

            set => SetValue(EnabledImageProperty, value);
        }

        public double ImageWidth
        {
            get => (double) GetValue(ImageWidthProperty);

            set => SetValue(ImageWidthProperty, value);
        }

        public double ImageHeight
        {
            get => (double) GetValue(ImageHeightProperty);

            set => SetValue(ImageHeightProperty, value);
        }

        public string ToolTipLabel
        {
            get => (string) GetValue(ToolTipLabelProperty);

            set => SetValue(ToolTipLabelProperty, value);
        }

        public bool ToolTipServiceIsEnabledYN
        {
            get => (bool) GetValue(ToolTipServiceIsEnabledYNProperty);

            set => SetValue(ToolTipServiceIsEnabledYNProperty, value);
        }
    }
}
