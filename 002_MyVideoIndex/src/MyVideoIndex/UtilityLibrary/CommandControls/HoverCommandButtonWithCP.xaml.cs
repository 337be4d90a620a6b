/*
 * Declares a Button subclass that exposes a command with its parameter and target, content width
 * and height, a tooltip label and a tooltip on/off flag as dependency properties, so XAML can bind
 * and style them. The static constructor registers each property once for this type. The instance
 * wrappers only forward to GetValue and SetValue on those registrations, so the property system
 * holds the values. The constructor then runs InitializeComponent for the XAML half of the partial
 * class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public partial class HoverCommandButtonWithCP : Button
    {
        /// <summary>
        /// Holds the registration for the command, assigned once in the static constructor before
        /// any instance exists; every wrapper reads and writes through it.
        /// </summary>
        public static DependencyProperty CommandOneProperty;
        public static DependencyProperty CommandOneParameterProperty;
        public static DependencyProperty CommandOneTargetProperty;

        public static readonly DependencyProperty ContentWidthProperty;
        public static readonly DependencyProperty ContentHeightProperty;

        public static DependencyProperty ToolTipLabelProperty;


        static HoverCommandButtonWithCP()
        {
            #region "register CommandOneProperty property"

            // The registered name must match the CLR wrapper name, because XAML and bindings find
            // the property by this string; registering the same name twice on this owner type
            // throws ArgumentException.
            CommandOneProperty = DependencyProperty.Register("CommandOne"
                , typeof(ICommand)
                , typeof(HoverCommandButtonWithCP)
                , new PropertyMetadata(null)
            );

            #endregion

            #region "register CommandOneParameterProperty property"

            CommandOneParameterProperty = DependencyProperty.Register("CommandOneParameter"
                , typeof(object)
                , typeof(HoverCommandButtonWithCP)
                , new PropertyMetadata(null)
            );

            #endregion

            #region "register CommandOneTargetProperty property"

            CommandOneTargetProperty = DependencyProperty.Register("CommandOneTarget"
                , typeof(object)
                , typeof(HoverCommandButtonWithCP)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register ContentWidthProperty property"

            // FrameworkPropertyMetadata with no default value leaves the default at
            // default(double), so ContentWidth reads 0.0 until something sets it.
            ContentWidthProperty = DependencyProperty.Register("ContentWidth"
                , typeof(double)
                , typeof(HoverCommandButtonWithCP)
                , new FrameworkPropertyMetadata()
            );

            #endregion

            #region "register ContentHeightProperty property"

            ContentHeightProperty = DependencyProperty.Register("ContentHeight"
                , typeof(double)
                , typeof(HoverCommandButtonWithCP)
                , new FrameworkPropertyMetadata()
            );

            #endregion


            #region "register ToolTipLabelProperty property"

            ToolTipLabelProperty = DependencyProperty.Register("ToolTipLabel"
                , typeof(String)
                , typeof(HoverCommandButtonWithCP)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register ToolTipServiceIsEnabledYNProperty property"

            // Unlike the other properties, this flag starts as true and reads true until a
            // binding, style or setter turns it off.
            ToolTipServiceIsEnabledYNProperty = DependencyProperty.Register("ToolTipServiceIsEnabledYN"
                , typeof(bool)
                , typeof(HoverCommandButtonWithCP)
                , new FrameworkPropertyMetadata(true)
            );

            #endregion

        }





        public HoverCommandButtonWithCP()
        {
            // Runs the XAML-generated initialization for this partial class; it must run in the
            // constructor so the markup's content exists before the control is used.
            this.InitializeComponent();
        }


        public ICommand CommandOne
        {
            // The 'as' cast turns an unset property (default null) into null instead of throwing.
            get { return this.GetValue(HoverCommandButtonWithCP.CommandOneProperty) as ICommand; }
            // Bindings and styles set the value through the dependency property system without
            // calling this setter, so any logic added here would be skipped for them.
            set { this.SetValue(HoverCommandButtonWithCP.CommandOneProperty, value); }
        }

        public object CommandOneParameter
        {
            get { return this.GetValue(HoverCommandButtonWithCP.CommandOneParameterProperty); }
            set { this.SetValue(HoverCommandButtonWithCP.CommandOneParameterProperty, value); }
        }

        public object CommandOneTarget
        {
            get { return this.GetValue(HoverCommandButtonWithCP.CommandOneTargetProperty); }
            set { this.SetValue(HoverCommandButtonWithCP.CommandOneTargetProperty, value); }
        }

        public Double ContentWidth
        {
            // The unboxing cast works only because the property was registered as double; changing
            // either type alone makes this getter throw InvalidCastException.
            get { return (Double) this.GetValue(HoverCommandButtonWithCP.ContentWidthProperty); }
            set { this.SetValue(HoverCommandButtonWithCP.ContentWidthProperty, value); }
        }

        public Double ContentHeight
        {
            get { return (Double) this.GetValue(HoverCommandButtonWithCP.ContentHeightProperty); }
            set { this.SetValue(HoverCommandButtonWithCP.ContentHeightProperty, value); }
        }



        public String ToolTipLabel
        {
            get { return (String) this.GetValue(HoverCommandButtonWithCP.ToolTipLabelProperty); }
            set { this.SetValue(HoverCommandButtonWithCP.ToolTipLabelProperty, value); }
        }


        private Boolean toolTipServiceIsEnabledYNCanAccess = true;
        public Boolean ToolTipServiceIsEnabledYN
        {

            get
            {
                // The cast never sees null, because the property is typed bool and has a default
                // of true.
                return (Boolean)this.GetValue(HoverCommandButtonWithCP.ToolTipServiceIsEnabledYNProperty);
            }
            set
            {
                this.SetValue(HoverCommandButtonWithCP.ToolTipServiceIsEnabledYNProperty, value);
            }
        }
        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;


    }
}
