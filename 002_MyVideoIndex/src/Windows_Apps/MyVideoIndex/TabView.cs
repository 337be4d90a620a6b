/*
 * Exposes a CefSharp ChromiumWebBrowser and a set of BrowserNavigationCommandButton instances as a
 * WPF control, publishing them through read-only dependency properties so a control template and
 * bindings can reach them. Each wrapper property reads its value with GetValue, while the
 * read-only ones can only be written through private DependencyPropertyKey fields held inside the
 * class, so outside code can observe them but not replace them. Address, Handle and IsActive are
 * ordinary writable dependency properties, and IsActive reports every change through a callback.
 * PageLoaded and TitleChanged are raised through protected helpers, and a JavaScript snippet is
 * kept for asking the loaded page for its favicon address.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CefSharp.Wpf;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.Views;

namespace TabbedWPFBrowser
{
    //#####################################################################################################
    [TemplatePart(Name = "tglSaveWebPageAsSubLevelItem", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageOnCurrentItem", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageLastItemOnCurrentLevel", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageBeforeCurrentItem", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageFirstItemOnCurrentLevel", Type = typeof(HoverToggleButton))]
    [TemplatePart(Name = "tglSaveWebPageAfterCurrentItemYN", Type = typeof(HoverToggleButton))]

    [TemplatePart(Name = "PART_Browser", Type = typeof(ChromiumWebBrowser))]

    //#####################################################################################################
    public partial class TabView : Control
    {
        #region Private data members

        private const string GetFaviconUrlJavascript = @"(function(){ links = document.getElementsByTagName('link'); wHref = window.location.protocol + '//' + window.location.hostname + '/favicon.ico'; for(i=0; i<links.length; i++){s=links[i].rel; if(s.indexOf('icon') != -1){ wHref = links[i].href }; }; return wHref; })();";

        /// <summary>
        /// Backing field for ParentUserControl; only code in this assembly can assign it, through
        /// the internal setter.
        /// </summary>
        private Edit_DP_TabbedYouTubeBrowserView_UC mParentUserControl;
        bool isBeingDragged;
        bool mIsBusy;
        bool mToggleWatchedValue;
        string mCommandGroupName;
        string mFaviconUrl;

        bool mFavoMovieURLYN;
        bool mBookmarkURLYN;
        bool mWatchedVideoURLYN;
        string mWatchedVideoURLStatusString;

        bool MouseIsDown;
        Point mousedown_pt;

        #endregion private data members

        #region Dependency Properties

        /// <summary>
        /// Each read-only property below follows the same pair: RegisterReadOnly returns a private
        /// key that SetValue requires, and the public DependencyProperty taken from the key allows
        /// GetValue and binding only. All of these default to null.
        /// </summary>
        private static readonly DependencyPropertyKey SaveAsSubLevelItemPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveAsSubLevelItem", typeof(ChromiumWebBrowser), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// WebBrowser reads its value from this property, so whatever is stored under
        /// SaveAsSubLevelItem is what callers see as the browser.
        /// </summary>
        public static readonly DependencyProperty SaveAsSubLevelItemProperty = SaveAsSubLevelItemPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SaveOnCurrentItemPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveOnCurrentItem", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// BackButton reads this property.
        /// </summary>
        public static readonly DependencyProperty SaveOnCurrentItemProperty = SaveOnCurrentItemPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SaveBeforeCurrentItemPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveBeforeCurrentItem", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// ForwardButton reads this property.
        /// </summary>
        public static readonly DependencyProperty SaveBeforeCurrentItemProperty = SaveBeforeCurrentItemPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SaveFirstItemOnCurrentLevelPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveFirstItemOnCurrentLevel", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// StopButton reads this property.
        /// </summary>
        public static readonly DependencyProperty SaveFirstItemOnCurrentLevelProperty = SaveFirstItemOnCurrentLevelPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SaveLastItemOnCurrentLevelPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveLastItemOnCurrentLevel", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// FavoriteButton reads this property.
        /// </summary>
        public static readonly DependencyProperty SaveLastItemOnCurrentLevelProperty = SaveLastItemOnCurrentLevelPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SaveAfterCurrentItemPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveAfterCurrentItem", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// PrintButton reads this property.
        /// </summary>
        public static readonly DependencyProperty SaveAfterCurrentItemProperty = SaveAfterCurrentItemPropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey IsSaveAvailablePropertyKey =
            DependencyProperty.RegisterReadOnly("IsSaveAvailable", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// ZoomButton reads this property, even though the registered type is a button rather than
        /// a flag.
        /// </summary>
        public static readonly DependencyProperty IsSaveAvailableProperty = IsSaveAvailablePropertyKey.DependencyProperty;

        private static readonly DependencyPropertyKey SaveStatusPropertyKey =
            DependencyProperty.RegisterReadOnly("SaveStatus", typeof(BrowserNavigationCommandButton), typeof(TabView), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// BookmarkButton reads this property.
        /// </summary>
        public static readonly DependencyProperty SaveStatusProperty = SaveStatusPropertyKey.DependencyProperty;

        /// <summary>
        /// Registered under the name "Address", matching the CLR wrapper below, so bindings by that
        /// name resolve here. BindsTwoWayByDefault makes a binding to Address push changes back to
        /// its source without Mode=TwoWay being written.
        /// </summary>
        public static readonly DependencyProperty UrlProperty =
            DependencyProperty.Register("Address", typeof(Uri), typeof(TabView),
             new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// Registered as "HWnd" and read through the Handle wrapper; it stays IntPtr.Zero until
        /// something assigns it.
        /// </summary>
        public static readonly DependencyProperty WindowHandleProperty =
            DependencyProperty.Register("HWnd", typeof(IntPtr), typeof(TabView),
             new UIPropertyMetadata(IntPtr.Zero));

        /// <summary>
        /// Registered under "Favicon" with an ImageSource type and read through the Icon wrapper;
        /// being read-only, only code holding the key can assign an image.
        /// </summary>
        private static readonly DependencyPropertyKey TitleVisiblePropertyKey =
            DependencyProperty.RegisterReadOnly("Favicon", typeof(ImageSource), typeof(TabView), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty TitleVisibleProperty = TitleVisiblePropertyKey.DependencyProperty;

        /// <summary>
        /// Starts false; WPF calls OnIsActiveChanged whenever the effective value changes, for
        /// example when a tab goes from false to true.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(TabView),
             new FrameworkPropertyMetadata(false, OnIsActiveChanged));

        /// <summary>
        /// The new modifier hides UIElement.IsVisibleProperty only when the field is named through
        /// TabView; UIElement.IsVisible still reads the base property. It is registered under
        /// "IsMouseOver" and defaults to true.
        /// </summary>
        public static readonly new DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsMouseOver", typeof(bool), typeof(TabView),
             new UIPropertyMetadata(true));

        /// <summary>
        /// Read through IsMuted; its default is false, and only the internal IsMuted setter can
        /// change it, because it alone uses the key.
        /// </summary>
        private static readonly DependencyPropertyKey HasSaveCommandsPropertyKey =
            DependencyProperty.RegisterReadOnly("HasSaveCommands", typeof(bool), typeof(TabView), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty HasSaveCommandsProperty = HasSaveCommandsPropertyKey.DependencyProperty;

        /// <summary>
        /// NoInlining keeps this and every accessor below as its own method, so each appears as a
        /// separate frame in stack traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static TabView()
        {
            try
            {
                // Pointing the default style key at TabView makes WPF apply the style keyed by
                // this type, which supplies the template holding the named parts listed on the
                // class. Any exception during the override is caught and discarded.
                DefaultStyleKeyProperty.OverrideMetadata(typeof(TabView), new FrameworkPropertyMetadata(typeof(TabView)));
            }
            catch (Exception)
            {
            }
        }

        #endregion Dependency Properties

        #region Bindable Properties

        /// <summary>
        /// Holds the owning Edit_DP_TabbedYouTubeBrowserView_UC; outside this assembly it can be
        /// read but not set.
        /// </summary>
        public Edit_DP_TabbedYouTubeBrowserView_UC ParentUserControl
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return mParentUserControl;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                mParentUserControl = value;
            }
        }

        /// <summary>
        /// Returns null until the SaveAsSubLevelItem key has been given a value; the cast succeeds
        /// because that property was registered with the ChromiumWebBrowser type.
        /// </summary>
        public CefSharp.Wpf.ChromiumWebBrowser WebBrowser
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (CefSharp.Wpf.ChromiumWebBrowser)this.GetValue(SaveAsSubLevelItemProperty);
            }
        }

        /// <summary>
        /// Like the other button accessors, it casts the stored value and returns null while
        /// nothing has been assigned.
        /// </summary>
        public BrowserNavigationCommandButton BackButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(SaveOnCurrentItemProperty);
            }
        }

        public BrowserNavigationCommandButton ForwardButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(SaveBeforeCurrentItemProperty);
            }
        }

        /// <summary>
        /// This accessor and the four after it are internal, so only code in this assembly can
        /// reach these buttons.
        /// </summary>
        internal BrowserNavigationCommandButton StopButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(SaveFirstItemOnCurrentLevelProperty);
            }
        }

        internal BrowserNavigationCommandButton FavoriteButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(SaveLastItemOnCurrentLevelProperty);
            }
        }

        internal BrowserNavigationCommandButton PrintButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(SaveAfterCurrentItemProperty);
            }
        }

        internal BrowserNavigationCommandButton ZoomButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(IsSaveAvailableProperty);
            }
        }

        internal BrowserNavigationCommandButton BookmarkButton
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (BrowserNavigationCommandButton)this.GetValue(SaveStatusProperty);
            }
        }

        /// <summary>
        /// Both accessors go through UrlProperty, so a value set here also reaches any two-way
        /// binding and any change handler WPF runs for that property.
        /// </summary>
        public Uri Address
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (Uri)this.GetValue(UrlProperty);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(UrlProperty, value);
            }
        }

        public IntPtr Handle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (IntPtr)this.GetValue(WindowHandleProperty);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(WindowHandleProperty, value);
            }
        }

        public ImageSource Icon
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (ImageSource)this.GetValue(TitleVisibleProperty);
            }
        }

        /// <summary>
        /// Reads and writes HasSaveCommandsProperty; the setter must use the key because the
        /// property is registered read-only, and a direct SetValue on the public property would
        /// throw.
        /// </summary>
        public bool IsMuted
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return (bool)this.GetValue(HasSaveCommandsProperty);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.SetValue(HasSaveCommandsPropertyKey, value);
            }
        }

        #endregion Bindable Properties

        #region events

        /// <summary>
        /// Raised through OnPageLoaded with this control as the sender.
        /// </summary>
        public event EventHandler PageLoaded;

        /// <summary>
        /// Raised through OnTitleChanged with this control as the sender.
        /// </summary>
        public event EventHandler TitleChanged;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void OnPageLoaded(EventArgs e)
        {
            // With no subscribers the event field is null, so the check skips the call instead of
            // throwing NullReferenceException.
            if (this.PageLoaded != null)
            {
                this.PageLoaded(this, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void OnTitleChanged(EventArgs e)
        {
            // Same guard as OnPageLoaded: a tab with no TitleChanged handlers raises nothing.
            if (this.TitleChanged != null)
            {
                this.TitleChanged(this, e);
            }
        }

        #endregion events
    }
}
