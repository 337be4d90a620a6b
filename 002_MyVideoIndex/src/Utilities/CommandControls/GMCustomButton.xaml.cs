/*
 * A WPF Button subclass that declares dependency properties for a selection flag and for image
 * choices: three that hold strings and three that hold ImageSource values. Each ImageSource
 * property is registered with a static change callback, which WPF calls with the button as the
 * DependencyObject whenever that property's effective value changes. The constructor loads the
 * companion XAML through InitializeComponent, and private handlers with routed-event signatures
 * are declared for loading, enabled-state changes and mouse input.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    /// <summary>
    /// Interaction logic for GMCustomButton.xaml
    /// </summary>
    public partial class GMCustomButton : Button
    {
        #region IsSelectedForAction Dependency Property
        /// <summary>
        /// IsSelectedForAction Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty IsSelectedForActionProperty =
            DependencyProperty.Register("IsSelectedForAction", typeof(bool), typeof(GMCustomButton), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets the IsSelectedForAction property.  
        /// </summary>
        public bool IsSelectedForAction
        {
            get { return (bool)GetValue(IsSelectedForActionProperty); }
            set { SetValue(IsSelectedForActionProperty, value); }
        }

        #endregion

        #region IsActiveImage Dependency Property
        /// <summary>
        /// IsActiveImage Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty IsActiveImageProperty =
            DependencyProperty.Register("IsActiveImage", typeof(string), typeof(GMCustomButton), new FrameworkPropertyMetadata());

        /// <summary>
        /// Gets or sets the IsActiveImage property.  
        /// </summary>
        public string IsActiveImage
        {
            get { return (string)GetValue(IsActiveImageProperty); }
            set { SetValue(IsActiveImageProperty, value); }
        }

        private static void OnIsActiveImageChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion

        #region IsDisabledImage Dependency Property
        /// <summary>
        /// IsDisabledImage Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty IsDisabledImageProperty =
            DependencyProperty.Register("IsDisabledImage", typeof(string), typeof(GMCustomButton), new FrameworkPropertyMetadata());

        /// <summary>
        /// Gets or sets the IsDisabledImage property.  
        /// </summary>
        public string IsDisabledImage
        {
            get { return (string)GetValue(IsDisabledImageProperty); }
            set { SetValue(IsDisabledImageProperty, value); }
        }
        #endregion

        #region IsHoverOverImage Dependency Property
        /// <summary>
        /// IsHoverOverImage Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty IsHoverOverImageProperty =
            DependencyProperty.Register("IsHoverOverImage", typeof(string), typeof(GMCustomButton), new FrameworkPropertyMetadata());

        /// <summary>
        /// Gets or sets the IsHoverOverImage property.  
        /// </summary>
        public string IsHoverOverImage
        {
            get { return (string)GetValue(IsHoverOverImageProperty); }
            set { SetValue(IsHoverOverImageProperty, value); }
        }

        private static void OnIsHoverOverImageChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion


        #region EnabledChecked2 Dependency Property
        /// <summary>
        /// EnabledChecked2 Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty EnabledChecked2Property =
            DependencyProperty.Register("EnabledChecked2", typeof(ImageSource), typeof(GMCustomButton),
            new PropertyMetadata(new PropertyChangedCallback(OnEnabledChecked2Changed)));


        /// <summary>
        /// Gets or sets the EnabledChecked2 property.  
        /// </summary>
        public ImageSource EnabledChecked2
        {
            // The cast returns null when no image has been set, so readers must handle a missing
            // image.
            get { return (ImageSource)GetValue(EnabledChecked2Property); }
            set { SetValue(EnabledChecked2Property, value); }
        }
        #endregion

        #region EnabledUnchecked2 Dependency Property
        /// <summary>
        /// EnabledUnchecked2 Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty EnabledUnchecked2Property =
            DependencyProperty.Register("EnabledUnchecked2", typeof(ImageSource), typeof(GMCustomButton),
            new PropertyMetadata( new PropertyChangedCallback(OnEnabledUnchecked2Changed))); 

  
        /// <summary>
        /// Gets or sets the EnabledUnchecked2 property.  
        /// </summary>
        public ImageSource EnabledUnchecked2
        {
            get { return (ImageSource)GetValue(EnabledUnchecked2Property); }
            set { SetValue(EnabledUnchecked2Property, value); }
        }

        #endregion

	#region DisabledUnchecked2 Dependency Property
        /// <summary>
        /// DisabledUnchecked2 Dependency Property
        /// </summary>
        /// 
        public static readonly DependencyProperty DisabledUnchecked2Property =
            DependencyProperty.Register("DisabledUnchecked2", typeof(ImageSource), typeof(GMCustomButton),
            new PropertyMetadata( new PropertyChangedCallback(OnDisabledUnchecked2Changed))); 

  
        /// <summary>
        /// Gets or sets the DisabledUnchecked2 property.  
        /// </summary>
        public ImageSource DisabledUnchecked2
        {
            get { return (ImageSource)GetValue(DisabledUnchecked2Property); }
            set { SetValue(DisabledUnchecked2Property, value); }
        }
        #endregion

        /// <summary>
        /// Per-instance flag, false on construction; it lives outside the dependency property
        /// system, so it cannot be bound or styled.
        /// </summary>
        private bool _isActivated;

        public GMCustomButton()
        {
            // Builds the visual tree from the XAML file; named elements defined there exist only
            // after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Static callback shared by all buttons; instance state is reached by casting d to
        /// GMCustomButton.
        /// </summary>
        private static void OnEnabledChecked2Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnEnabledUnchecked2Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
        }

        private static void OnDisabledUnchecked2Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// For IsEnabledChanged, e.NewValue is the new IsEnabled value boxed as bool.
        /// </summary>
        private void CustomButton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        private void CustomButton_Loaded(object sender, RoutedEventArgs e)
        {
        }


        private void CustomButton_IsHoverOverImage(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Takes MouseEventArgs, so through delegate contravariance it can be attached to events
        /// whose args derive from it, such as MouseButtonEventArgs for mouse down.
        /// </summary>
        private void CustomButton_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void CustomButton_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void CustomButton_MouseLeave(object sender, RoutedEventArgs e)
        {
        }

        private void ClearAllButtons()
        {
        }
    }
}
