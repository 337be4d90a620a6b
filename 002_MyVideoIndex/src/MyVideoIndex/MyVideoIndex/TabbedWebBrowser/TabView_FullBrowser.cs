/*
 * Hosts a CefSharp ChromiumWebBrowser inside a templated WPF control that serves as one tab of the
 * full-browser view, and keeps a two-way Address dependency property in step with the page the
 * browser shows. The browser and most navigation buttons are looked up by part name in the applied
 * template, so they are null until OnApplyTemplate has run. That is why OnApplyTemplate wires the
 * loading handler and replays any Address set earlier by a constructor. Address changes flow into
 * the browser through OnAddressChanged, finished loads flow back into Address, and IsLoading plus
 * LoadingStarted/LoadingFinished report progress.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.Views;
using CefSharp;
using CefSharp.Wpf;


namespace TabbedWPFBrowser
{
    //The basic UI for a tab
    [TemplatePart(Name = "PART_Browser", Type = typeof(ChromiumWebBrowser))]
    [TemplatePart(Name = "tglSaveWebPageAfterCurrentItemYN", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageBeforeCurrentItem", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageFirstItemOnCurrentLevel", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageLastItemOnCurrentLevel", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageAsSubLevelItem", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageOnCurrentItem", Type = typeof(HoverToggleButton))]
    public class TabView_FullBrowser : Control
    {
        /// <summary>
        /// JavaScript that returns a favicon URL: it starts from the page's protocol and hostname
        /// plus /favicon.ico, then replaces that with the href of each link whose rel contains
        /// "icon", so the last such link wins.
        /// </summary>
        private const string FaviconScript = "(function(){ links = document.getElementsByTagName('link'); wHref = window.location.protocol + '//' + window.location.hostname + '/favicon.ico'; for(i=0; i<links.length; i++){s=links[i].rel; if(s.indexOf('icon') != -1){ wHref = links[i].href }; }; return wHref; })();";

        private Edit_DP_YouTube_FullBrowserView_UC parentUserControl;
        /// <summary>
        /// Taken from the address constructor; it stays false when either of the other constructors
        /// is used.
        /// </summary>
        bool makeActive;
        /// <summary>
        /// Plain backing field for IsFullScreen, not a dependency property, so bindings get no
        /// change notification from it.
        /// </summary>
        private bool isFullScreen;

        /// <summary>
        /// Read-only properties keep their key private so only this class can write them with
        /// SetValue(key, value); the public DependencyProperty paired with each key is what
        /// bindings and GetValue use.
        /// </summary>
        private static readonly DependencyPropertyKey BrowserPropertyKey;
        public static readonly DependencyProperty BrowserProperty;
        private static readonly DependencyPropertyKey SaveButtonPropertyKey;
        public static readonly DependencyProperty SaveButtonProperty;
        private static readonly DependencyPropertyKey SaveAllButtonPropertyKey;
        public static readonly DependencyProperty SaveAllButtonProperty;
        private static readonly DependencyPropertyKey HomeButtonPropertyKey;
        public static readonly DependencyProperty HomeButtonProperty;
        private static readonly DependencyPropertyKey BackButtonPropertyKey;
        public static readonly DependencyProperty BackButtonProperty;
        private static readonly DependencyPropertyKey ForwardButtonPropertyKey;
        public static readonly DependencyProperty ForwardButtonProperty;
        private static readonly DependencyPropertyKey ReloadButtonPropertyKey;
        public static readonly DependencyProperty ReloadButtonProperty;
        private static readonly DependencyPropertyKey StopButtonPropertyKey;
        public static readonly DependencyProperty StopButtonProperty;
        public static readonly DependencyProperty AddressProperty;
        public static readonly DependencyProperty BrowserHandleProperty;
        private static readonly DependencyPropertyKey FavIconPropertyKey;
        public static readonly DependencyProperty FavIconProperty;
        public static readonly DependencyProperty HasFocusProperty;
        public static readonly DependencyProperty CanNavigateProperty;
        private static readonly DependencyPropertyKey IsLoadingPropertyKey;
        public static readonly DependencyProperty IsLoadingProperty;
        public static readonly DependencyProperty IsEditingProperty;
        /// <summary>
        /// Ordinary read-write property registered inline with a null default instead of in the
        /// static constructor.
        /// </summary>
        public static readonly DependencyProperty Edit_Document_ControlProperty = DependencyProperty.Register("Edit_Document_Control", typeof(Edit_DocumentPoints_View), typeof(TabView_FullBrowser),
                                    new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Both events are raised on the dispatcher thread, because Browser_LoadingStateChanged
        /// marshals there before raising them.
        /// </summary>
        public event EventHandler LoadingStarted;
        public event EventHandler LoadingFinished;

        protected void OnLoadingStarted(EventArgs e)
        {
            LoadingStarted?.Invoke(this, e);
        }
        protected void OnLoadingFinished(EventArgs e)
        {
            LoadingFinished?.Invoke(this, e);
        }

        static TabView_FullBrowser()
        {
            BrowserPropertyKey = DependencyProperty.RegisterReadOnly("Browser", typeof(ChromiumWebBrowser), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            BrowserProperty = BrowserPropertyKey.DependencyProperty;
            SaveButtonPropertyKey = DependencyProperty.RegisterReadOnly("SaveButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            SaveButtonProperty = SaveButtonPropertyKey.DependencyProperty;
            SaveAllButtonPropertyKey = DependencyProperty.RegisterReadOnly("SaveAllButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            SaveAllButtonProperty = SaveAllButtonPropertyKey.DependencyProperty;
            HomeButtonPropertyKey = DependencyProperty.RegisterReadOnly("HomeButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            HomeButtonProperty = HomeButtonPropertyKey.DependencyProperty;
            BackButtonPropertyKey = DependencyProperty.RegisterReadOnly("BackButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            BackButtonProperty = BackButtonPropertyKey.DependencyProperty;
            ForwardButtonPropertyKey = DependencyProperty.RegisterReadOnly("ForwardButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            ForwardButtonProperty = ForwardButtonPropertyKey.DependencyProperty;
            ReloadButtonPropertyKey = DependencyProperty.RegisterReadOnly("ReloadButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            ReloadButtonProperty = ReloadButtonPropertyKey.DependencyProperty;
            StopButtonPropertyKey = DependencyProperty.RegisterReadOnly("StopButton", typeof(BrowserNavigationCommandButton), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            StopButtonProperty = StopButtonPropertyKey.DependencyProperty;
            // BindsTwoWayByDefault means a binding on Address also receives the addresses pushed
            // back after each finished page load.
            AddressProperty = DependencyProperty.Register("Address", typeof(Uri), typeof(TabView_FullBrowser),
                                    new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                                    new PropertyChangedCallback(OnAddressChanged)));
            BrowserHandleProperty = DependencyProperty.Register("BrowserHandle", typeof(IntPtr), typeof(TabView_FullBrowser),
                                    new UIPropertyMetadata(IntPtr.Zero));
            FavIconPropertyKey = DependencyProperty.RegisterReadOnly("FavIcon", typeof(ImageSource), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata());
            FavIconProperty = FavIconPropertyKey.DependencyProperty;
            HasFocusProperty = DependencyProperty.Register("HasFocus", typeof(bool), typeof(TabView_FullBrowser),
                                    new FrameworkPropertyMetadata(false));
            CanNavigateProperty = DependencyProperty.Register("CanNavigate", typeof(bool), typeof(TabView_FullBrowser),
                                    new UIPropertyMetadata(true));
            IsLoadingPropertyKey = DependencyProperty.RegisterReadOnly("IsLoading", typeof(bool), typeof(TabView_FullBrowser),
                                                 new FrameworkPropertyMetadata(false));
            IsLoadingProperty = IsLoadingPropertyKey.DependencyProperty;
            IsEditingProperty = DependencyProperty.Register("IsEditing", typeof(bool), typeof(TabView_FullBrowser),
                                    new FrameworkPropertyMetadata(false));
            // Any exception from overriding the default style key is swallowed silently, so the
            // type still initialises even if this step fails.
            try
            {
                DefaultStyleKeyProperty.OverrideMetadata(typeof(TabView_FullBrowser), new FrameworkPropertyMetadata(typeof(TabView_FullBrowser)));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Parameterless form for XAML; ParentUserControl and Address stay null.
        /// </summary>
        public TabView_FullBrowser() { }
        /// <summary>
        /// Address is set before any template is applied, so OnAddressChanged finds no Browser yet
        /// and does nothing; OnApplyTemplate later replays this value into the browser.
        /// </summary>
        public TabView_FullBrowser(Edit_DP_YouTube_FullBrowserView_UC userControl, Uri address, bool makeActive)
        {
            ParentUserControl = userControl;
            Address = address;
            this.makeActive = makeActive;
        }
        /// <summary>
        /// Stores the handle in BrowserHandle; Address stays null, so OnApplyTemplate does not
        /// navigate the new tab anywhere.
        /// </summary>
        public TabView_FullBrowser(Edit_DP_YouTube_FullBrowserView_UC userControl, IntPtr icon)
        {
            ParentUserControl = userControl;
            BrowserHandle = icon;
        }
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Without a PART_Browser in the template, no loading handler is attached and no
            // address is pushed, so IsLoading and the loading events never change.
            if (Browser != null)
            {
                Browser.LoadingStateChanged += Browser_LoadingStateChanged;
                if (Address != null)
                {
                    // Calls the change callback directly with the current value because setting
                    // the same Address again would not raise it.
                    OnAddressChanged(this, new DependencyPropertyChangedEventArgs(AddressProperty, null, Address));
                }
            }
        }

        private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            // CefSharp can raise this off the UI thread; dependency properties must be set on the
            // dispatcher thread, so the call re-posts itself there and returns.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(() => Browser_LoadingStateChanged(sender, e)));
                return;
            }
            IsLoading = e.IsLoading;
            // While a load is in progress only the started event fires; Address is synced from the
            // browser only once loading ends.
            if (e.IsLoading)
            {
                OnLoadingStarted(EventArgs.Empty);
                return;
            }
            // Only an absolute address replaces Address; for example an empty Browser.Address
            // fails TryCreate and leaves Address unchanged, though LoadingFinished is still
            // raised.
            Uri pageAddress;
            if (Uri.TryCreate(Browser.Address, UriKind.Absolute, out pageAddress))
            {
                Address = pageAddress;
            }
            OnLoadingFinished(EventArgs.Empty);
        }

        public ChromiumWebBrowser GetBrowser()
        {
            // Hands TabView.GetBrowser a lambda rather than the current value, so the template
            // child is read through Browser by that helper.
            return TabView.GetBrowser(this, () => Browser);
        }

        /// <summary>
        /// Nothing turns the temporary web history on for a tab of the full browser pane.
        /// </summary>
        public bool IsTabWebHistoryActivated()
        {
            return false;
        }
        /// <summary>
        /// Only forwards to the base class; HasFocus is not updated here.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Picks one frame of a decoded icon for FavIcon. With several frames it takes the first
        /// whose Height is within 0.01 of 16, otherwise frame 0: frames of heights 32, 16, 48 give
        /// the 16 frame, while frames of 32 and 48 give the 32 frame. A null decoder, null Frames
        /// or zero frames clears FavIcon to null.
        /// </summary>
        private void DownloadFavicon(BitmapDecoder bitmapDecoder)
        {
            if ((bitmapDecoder != null) && (bitmapDecoder.Frames != null) && (bitmapDecoder.Frames.Count > 0))
            {
                BitmapFrame smallBitmapFrame;
                if (bitmapDecoder.Frames.Count > 1)
                {
                    smallBitmapFrame = bitmapDecoder.Frames.Where(bmf => Math.Abs(bmf.Height - 16) < 0.01).FirstOrDefault() ?? bitmapDecoder.Frames[0];
                }
                else
                {
                    smallBitmapFrame = bitmapDecoder.Frames[0];
                }

                // Written through the private key because FavIcon is read-only to outside code.
                SetValue(FavIconPropertyKey, smallBitmapFrame);
            }
            else
            {
                SetValue(FavIconPropertyKey, null);
            }
        }

        public bool CanNavigate
        {
            get { return (bool)GetValue(CanNavigateProperty); }
            set { SetValue(CanNavigateProperty, value); }
        }

        public Edit_DP_YouTube_FullBrowserView_UC ParentUserControl
        {
            get
            {
                return parentUserControl;
            }
            set
            {
                parentUserControl = value;
            }
        }

        /// <summary>
        /// Looked up by name on every access; null before the template is applied, and the cast
        /// throws if PART_Browser is some other type.
        /// </summary>
        public ChromiumWebBrowser Browser
        {
            get { return (ChromiumWebBrowser)GetTemplateChild("PART_Browser"); }
        }

        /// <summary>
        /// Found by template name each time; null when the template has no element named btnGoBack.
        /// </summary>
        public BrowserNavigationCommandButton BackButton
        {
            get { return (BrowserNavigationCommandButton)GetTemplateChild("btnGoBack"); }
        }
        public BrowserNavigationCommandButton ForwardButton
        {
            get { return (BrowserNavigationCommandButton)GetTemplateChild("btnGoForward"); }
        }
        internal BrowserNavigationCommandButton ReloadButton
        {
            get { return (BrowserNavigationCommandButton)GetTemplateChild("btnRefresh"); }
        }
        internal BrowserNavigationCommandButton StopButton
        {
            get { return (BrowserNavigationCommandButton)GetTemplateChild("btnCancel"); }
        }
        /// <summary>
        /// Unlike the other buttons this reads the SaveButton dependency property rather than a
        /// template child, so it returns only what has been set through SaveButtonPropertyKey, null
        /// by default.
        /// </summary>
        internal BrowserNavigationCommandButton SaveButton
        {
            get { return (BrowserNavigationCommandButton)GetValue(SaveButtonProperty); }
        }
        /// <summary>
        /// Same as SaveButton: reads its dependency property value, null unless set through
        /// SaveAllButtonPropertyKey.
        /// </summary>
        internal BrowserNavigationCommandButton SaveAllButton
        {
            get { return (BrowserNavigationCommandButton)GetValue(SaveAllButtonProperty); }
        }
        internal BrowserNavigationCommandButton HomeButton
        {
            get { return (BrowserNavigationCommandButton)GetTemplateChild("btnHome"); }
        }

        public Uri Address
        {
            get { return (Uri)GetValue(AddressProperty); }
            set { SetValue(AddressProperty, value); }
        }

        /// <summary>
        /// Alias of Address; setting it runs the same change callback and navigation.
        /// </summary>
        public Uri Url
        {
            get { return Address; }
            set { Address = value; }
        }

        /// <summary>
        /// Plain auto-property with no change notification; nothing in this class reads it.
        /// </summary>
        public bool Restart { get; set; }

        public bool IsSource { get; set; }

        public Edit_DocumentPoints_View Edit_Document_Control
        {
            get { return (Edit_DocumentPoints_View)GetValue(Edit_Document_ControlProperty); }
            set { SetValue(Edit_Document_ControlProperty, value); }
        }
        /// <summary>
        /// Pushes a new Address into the hosted browser; does nothing before the template supplies
        /// PART_Browser.
        /// </summary>
        private static void OnAddressChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TabView_FullBrowser browser = (d as TabView_FullBrowser);
            if (browser.Browser != null)
            {
                // OriginalString keeps the text as given rather than a normalised form; a null new
                // value becomes a null string.
                string address = e.NewValue == null ? null : ((Uri)e.NewValue).OriginalString;
                browser.Browser.Address = WebAddresses.WithScheme(address);

                // If the browser's address reads back null after the assignment, the tab falls
                // back to "google.com" instead of staying blank.
                if (browser.Browser.Address == null)
                {
                    browser.Browser.Address = "google.com";
                }
            }
        }

        /// <summary>
        /// Defaults to IntPtr.Zero; only the icon-handle constructor sets it here.
        /// </summary>
        public IntPtr BrowserHandle
        {
            get { return (IntPtr)GetValue(BrowserHandleProperty); }
            set { SetValue(BrowserHandleProperty, value); }
        }

        /// <summary>
        /// Read-only to callers; changed only by DownloadFavicon.
        /// </summary>
        public ImageSource FavIcon
        {
            get { return (ImageSource)GetValue(FavIconProperty); }
        }

        public bool HasFocus
        {
            get { return (bool)GetValue(HasFocusProperty); }
            set { SetValue(HasFocusProperty, value); }
        }

        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set { SetValue(IsEditingProperty, value); }
        }

        /// <summary>
        /// Public read, internal write through the private key; set from each loading-state change
        /// of the browser.
        /// </summary>
        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            internal set { SetValue(IsLoadingPropertyKey, value); }
        }

        /// <summary>
        /// Stored only; nothing in this class reacts when it changes.
        /// </summary>
        public bool IsFullScreen
        {
            get { return isFullScreen; }
            set { isFullScreen = value; }
        }
    }
}
