/*
 * Shows one of three image sources in the ButtonImage element, picked from the button's enabled
 * and checked state. Every path into UpdateImage recomputes the image from scratch: a change to
 * any of the three image properties, the Loaded event, an IsEnabled change, and each Click. A
 * click refresh is deferred through the Dispatcher, so it reads IsChecked after the click has been
 * fully processed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for ImageExtendedToggleButton.xaml
    /// </summary>
    public partial class ImageExtendedToggleButton : ToggleButton
    {
        #region Public Properties

        /// <summary>
        /// No default value is given, so this is null until set; each set re-runs UpdateImage
        /// through the callback.
        /// </summary>
        public static readonly DependencyProperty EnabledUncheckedProperty = DependencyProperty.Register("EnabledUnchecked", typeof(ImageSource), typeof(ImageExtendedToggleButton), new PropertyMetadata(new PropertyChangedCallback(EnabledUncheckedPropertyChanged)));

        /// <summary>
        /// Gets or sets EnabledUnchecked for button.
        /// </summary>
        public ImageSource EnabledUnchecked
        {
            get { return (ImageSource)GetValue(EnabledUncheckedProperty); }
            set { SetValue(EnabledUncheckedProperty, value); }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Shown whenever IsEnabled is false, whether or not the button is checked.
        /// </summary>
        public static readonly DependencyProperty DisabledUncheckedProperty = DependencyProperty.Register("DisabledUnchecked", typeof(ImageSource), typeof(ImageExtendedToggleButton), new PropertyMetadata(new PropertyChangedCallback(DisabledUncheckedPropertyChanged)));

        /// <summary>
        /// Gets or sets DisabledUnchecked for button.
        /// </summary>
        public ImageSource DisabledUnchecked
        {
            get { return (ImageSource)GetValue(DisabledUncheckedProperty); }
            set { SetValue(DisabledUncheckedProperty, value); }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Used only when IsChecked is exactly true; a null (indeterminate) IsChecked falls through
        /// to EnabledUnchecked.
        /// </summary>
        public static readonly DependencyProperty EnabledCheckedProperty = DependencyProperty.Register("EnabledChecked", typeof(ImageSource), typeof(ImageExtendedToggleButton), new PropertyMetadata(new PropertyChangedCallback(EnabledCheckedPropertyChanged)));

        /// <summary>
        /// Gets or sets EnabledChecked for button.
        /// </summary>
        public ImageSource EnabledChecked
        {
            get { return (ImageSource)GetValue(EnabledCheckedProperty); }
            set { SetValue(EnabledCheckedProperty, value); }
        }

        #endregion

        public ImageExtendedToggleButton()
        {
            InitializeComponent();

            // Loaded gives one refresh once the control is in the tree, so the first image matches
            // the state even if no image property changed afterwards.
            this.Loaded += new RoutedEventHandler(ImageBlockButton_Loaded);
            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(ImageBlockButton_IsEnabledChanged);
            this.Click += new RoutedEventHandler(OnClick);
        }


        #region ImagePropertyChanged


        /// <summary>
        /// The three callbacks act the same way: the sender is the button whose image property
        /// changed, and it re-evaluates all three states.
        /// </summary>
        private static void EnabledUncheckedPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((ImageExtendedToggleButton)sender).UpdateImage();
        }

        private static void DisabledUncheckedPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((ImageExtendedToggleButton)sender).UpdateImage();
        }

        private static void EnabledCheckedPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ((ImageExtendedToggleButton)sender).UpdateImage();
        }

        #endregion

        void ImageBlockButton_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateImage();
        }

        void ImageBlockButton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            UpdateImage();
        }

        private void OnClick(object sender, RoutedEventArgs e)
        {
            // The Click may cause a binding to change IsChecked,
            // so the image is updated once we return from the Click event.
            Dispatcher.BeginInvoke((Action)delegate
            {
                UpdateImage();
            });
        }

        /// <summary>
        /// Disabled wins over checked. For example, IsEnabled true with IsChecked null shows
        /// EnabledUnchecked, and IsEnabled false with IsChecked true shows DisabledUnchecked.
        /// </summary>
        private void UpdateImage()
        {
            // If ButtonImage is not available yet, nothing changes here and the next trigger
            // applies the image.
            if (ButtonImage == null)
            {
                return;
            }

            if (!IsEnabled)
            {
                ButtonImage.Source = DisabledUnchecked;
            }
            else if (IsChecked == true)
            {
                ButtonImage.Source = EnabledChecked;
            }
            else
            {
                ButtonImage.Source = EnabledUnchecked;
            }
        }
    }
}
