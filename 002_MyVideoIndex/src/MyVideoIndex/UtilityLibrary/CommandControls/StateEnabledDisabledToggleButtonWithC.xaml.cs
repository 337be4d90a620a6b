/*
 * Declares a ToggleButton subclass that exposes a command, four image strings for the
 * checked/unchecked and enabled/disabled combinations, image width and height, a tooltip label and
 * a tooltip on/off flag as dependency properties. The static constructor registers all nine
 * properties against this type once. Each instance wrapper simply forwards to GetValue or
 * SetValue, so the property system, not the wrappers, owns the values, and templates and bindings
 * read and write through those registrations. The instance constructor calls the base constructor
 * and then InitializeComponent to load the XAML part of the partial class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public partial class StateEnabledDisabledToggleButton : ToggleButton
    {
        /// <summary>
        /// These registration handles are filled in by the static constructor, which runs before
        /// the first instance is created or any static member is accessed, so the wrappers never
        /// see them unassigned.
        /// </summary>
        public static DependencyProperty CommandOneProperty;
        public static DependencyProperty UncheckedEnabledImageProperty;
        public static DependencyProperty CheckedEnabledImageProperty;
        public static DependencyProperty UncheckedDisabledImageProperty;
        public static DependencyProperty CheckedDisabledImageProperty;
        public static DependencyProperty ToolTipLabelProperty;


        static StateEnabledDisabledToggleButton()
        {
            #region "register CommandOneProperty property"

            // Registered with a null default, so CommandOne reads null until a command is assigned
            // or bound.
            CommandOneProperty = DependencyProperty.Register("CommandOne"
                , typeof(ICommand)
                , typeof(StateEnabledDisabledToggleButton)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register UncheckedEnabledImageProperty property"

            // The four image properties are typed String with a null default; SetValue rejects a
            // value of another type with ArgumentException, and the names cover each pairing of
            // checked state and enabled state.
            UncheckedEnabledImageProperty = DependencyProperty.Register("UncheckedEnabledImage"
                , typeof(String)
                , typeof(StateEnabledDisabledToggleButton)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register CheckedEnabledImageProperty property"

            CheckedEnabledImageProperty = DependencyProperty.Register("CheckedEnabledImage"
                , typeof(String)
                , typeof(StateEnabledDisabledToggleButton)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register UncheckedDisabledImageProperty property"

            UncheckedDisabledImageProperty = DependencyProperty.Register("UncheckedDisabledImage"
                , typeof(String)
                , typeof(StateEnabledDisabledToggleButton)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register CheckedDisabledImageProperty property"

            CheckedDisabledImageProperty = DependencyProperty.Register("CheckedDisabledImage"
                , typeof(String)
                , typeof(StateEnabledDisabledToggleButton)
                , new PropertyMetadata(null)
            );

            #endregion
            #region "register ToolTipLabelProperty property"

            ToolTipLabelProperty = DependencyProperty.Register("ToolTipLabel"
                , typeof(String)
                , typeof(StateEnabledDisabledToggleButton)
                , new PropertyMetadata(null)
            );

            #endregion


            #region "register ImageWidthProperty property"

            // ImageWidth and ImageHeight are registered here although their static fields are
            // declared further down; a static readonly field can be assigned anywhere in the
            // static constructor, whatever its position in the class.
            ImageWidthProperty = DependencyProperty.Register("ImageWidth"
                , typeof(double)
                , typeof(StateEnabledDisabledToggleButton)
                , new FrameworkPropertyMetadata()
            );


            #endregion

            #region "register ImageHeightProperty property"

            // Default metadata gives ImageHeight 0.0 until it is set, the same as ImageWidth.
            ImageHeightProperty = DependencyProperty.Register("ImageHeight"
                , typeof(double)
                , typeof(StateEnabledDisabledToggleButton)
                , new FrameworkPropertyMetadata()
            );

            #endregion

            #region "register ToolTipServiceIsEnabledYNProperty property"

            // Defaults to true, the only default in this control that is neither null nor zero.
            ToolTipServiceIsEnabledYNProperty = DependencyProperty.Register("ToolTipServiceIsEnabledYN"
                , typeof(bool)
                , typeof(StateEnabledDisabledToggleButton)
                , new FrameworkPropertyMetadata(true)
            );

            #endregion



        }








        public ICommand CommandOne
        {
            // The 'as' cast returns null when no command is set instead of throwing.
            get { return this.GetValue(StateEnabledDisabledToggleButton.CommandOneProperty) as ICommand; }
            set { this.SetValue(StateEnabledDisabledToggleButton.CommandOneProperty, value); }
        }


        /// <summary>
        /// Like every wrapper here, this only forwards to the property system; bindings bypass it,
        /// so keep it free of extra logic.
        /// </summary>
        public String UncheckedEnabledImage
        {
            get { return (String) this.GetValue(StateEnabledDisabledToggleButton.UncheckedEnabledImageProperty); }
            set { this.SetValue(StateEnabledDisabledToggleButton.UncheckedEnabledImageProperty, value); }
        }


        public String CheckedEnabledImage
        {
            get { return (String) this.GetValue(StateEnabledDisabledToggleButton.CheckedEnabledImageProperty); }
            set { this.SetValue(StateEnabledDisabledToggleButton.CheckedEnabledImageProperty, value); }
        }


        public String UncheckedDisabledImage
        {
            get { return (String) this.GetValue(StateEnabledDisabledToggleButton.UncheckedDisabledImageProperty); }
            set { this.SetValue(StateEnabledDisabledToggleButton.UncheckedDisabledImageProperty, value); }
        }


        public String CheckedDisabledImage
        {
            get { return (String) this.GetValue(StateEnabledDisabledToggleButton.CheckedDisabledImageProperty); }
            set { this.SetValue(StateEnabledDisabledToggleButton.CheckedDisabledImageProperty, value); }
        }



        public String ToolTipLabel
        {
            get { return (String) this.GetValue(StateEnabledDisabledToggleButton.ToolTipLabelProperty); }
            set { this.SetValue(StateEnabledDisabledToggleButton.ToolTipLabelProperty, value); }
        }



        #region "ImageWidthProperty"

        /// <summary>
        /// Assigned only in the static constructor; readonly stops any later reassignment.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty;

        public Double ImageWidth
        {
            get
            {
                // Unboxes the stored double; a value of another numeric type, such as an int,
                // cannot get in, because SetValue on a double-typed property throws
                // ArgumentException for it.
                return (Double)this.GetValue(StateEnabledDisabledToggleButton.ImageWidthProperty);
            }
            set
            {
                this.SetValue(StateEnabledDisabledToggleButton.ImageWidthProperty, value);
            }
        }

        #endregion

        #region "ImageHeightProperty"

        public static readonly DependencyProperty ImageHeightProperty;

        public Double ImageHeight
        {
            get
            {
                return (Double)this.GetValue(StateEnabledDisabledToggleButton.ImageHeightProperty);
            }
            set
            {
                this.SetValue(StateEnabledDisabledToggleButton.ImageHeightProperty, value);
            }
        }

        #endregion


        private Boolean toolTipServiceIsEnabledYN = true;
        public Boolean ToolTipServiceIsEnabledYN
        {

            get
            {
                // Reads the bool directly; it cannot be null because the property has a bool type
                // and a default of true.
                return (Boolean)this.GetValue(StateEnabledDisabledToggleButton.ToolTipServiceIsEnabledYNProperty);
            }
            set
            {
                this.SetValue(StateEnabledDisabledToggleButton.ToolTipServiceIsEnabledYNProperty, value);
            }
        }




        public static readonly DependencyProperty ToolTipServiceIsEnabledYNProperty;





        /// <summary>
        /// The explicit base() call matches the implicit one: ToggleButton's constructor runs
        /// before InitializeComponent loads this control's markup.
        /// </summary>
        public StateEnabledDisabledToggleButton()
            : base()
        {
            this.InitializeComponent();
        }
    }
}
