using System;
using System.Windows;
using CefSharp.Wpf;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.Views;

namespace TabbedWPFBrowser
{
    //******************************************************************************
    // A tab of the tabbed browser: its template gives the browser and the navigation buttons, the browser
    // opens the tab's Address and reports back the page it has loaded.
    //******************************************************************************

    public partial class TabView
    {
        private bool addressFromPage;

        public TabView()
        {
        }

        public TabView(Edit_DP_TabbedYouTubeBrowserView_UC parentUserControl, Uri address)
        {
            ParentUserControl = parentUserControl;
            Address = address;
        }

        /// <summary>
        /// True for the tab the tabbed browser shows.
        /// </summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        /// <summary>
        /// True when the tab shows a page's source.
        /// </summary>
        public bool IsSource { get; set; }

        public override void OnApplyTemplate()
        {
            if (WebBrowser != null) WebBrowser.LoadingStateChanged -= WebBrowser_LoadingStateChanged;
            base.OnApplyTemplate();

            SetValue(SaveAsSubLevelItemPropertyKey, GetTemplateChild("PART_Browser") as ChromiumWebBrowser);
            SetValue(SaveOnCurrentItemPropertyKey, GetTemplateChild("btnGoBack") as BrowserNavigationCommandButton);
            SetValue(SaveBeforeCurrentItemPropertyKey, GetTemplateChild("btnGoForward") as BrowserNavigationCommandButton);
            SetValue(SaveFirstItemOnCurrentLevelPropertyKey, GetTemplateChild("btnCancel") as BrowserNavigationCommandButton);

            if (WebBrowser != null)
            {
                WebBrowser.LoadingStateChanged += WebBrowser_LoadingStateChanged;
                Navigate();
            }
        }

        /// <summary>
        /// The tab's browser; a tab not shown yet gets its template first, so that it can be given an address.
        /// </summary>
        public ChromiumWebBrowser GetBrowser()
        {
            return GetBrowser(this, () => WebBrowser);
        }

        /// <summary>
        /// The browser of a tab of either browser (its template part, read by browser).
        /// </summary>
        internal static ChromiumWebBrowser GetBrowser(FrameworkElement tab, Func<ChromiumWebBrowser> browser)
        {
            if (browser() == null)
            {
                if (!tab.IsInitialized)
                {
                    tab.BeginInit();
                    tab.EndInit();
                }
                tab.ApplyTemplate();
            }
            return browser();
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (e.Property == UrlProperty && !addressFromPage) Navigate();
        }

        private static void OnIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TabView tab = (TabView)d;
            if ((bool)e.NewValue && tab.WebBrowser != null)
                tab.WebBrowser.Focus();
        }

        /// <summary>
        /// Opens the tab's address in its browser; an address without a scheme is a web address.
        /// </summary>
        private void Navigate()
        {
            if (WebBrowser == null || Address == null) return;

            string address = WebAddresses.WithScheme(Address.OriginalString);
            if (IsSource && !address.StartsWith("view-source:", StringComparison.OrdinalIgnoreCase))
                address = "view-source:" + address;

            if (WebBrowser.Address != address) WebBrowser.Address = address;
        }

        private void WebBrowser_LoadingStateChanged(object sender, CefSharp.LoadingStateChangedEventArgs e)
        {
            if (e.IsLoading) return;

            Dispatcher.BeginInvoke((Action)(() =>
            {
                Uri pageAddress;
                if (!IsSource && WebBrowser != null && Uri.TryCreate(WebBrowser.Address, UriKind.Absolute, out pageAddress) && pageAddress != Address)
                {
                    addressFromPage = true;
                    Address = pageAddress;
                    addressFromPage = false;
                    OnTitleChanged(EventArgs.Empty);
                }
                OnPageLoaded(EventArgs.Empty);
            }));
        }
    }

    /// <summary>
    /// A tab of the tabbed YouTube browser.
    /// </summary>
    public class TabView_YouTube : TabView
    {
        public TabView_YouTube()
        {
        }

        public TabView_YouTube(Edit_DP_TabbedYouTubeBrowserView_UC parentUserControl, Uri address)
            : base(parentUserControl, address)
        {
        }

        /// <summary>
        /// Loads the tab's page anew.
        /// </summary>
        public void Refresh()
        {
            ChromiumWebBrowser browser = GetBrowser();
            if (browser != null) browser.Reload();
        }
    }

    /// <summary>
    /// The rule the browser tabs open addresses by.
    /// </summary>
    internal static class WebAddresses
    {
        /// <summary>
        /// An address without a scheme is a web address: "http://" goes before it. An empty address and the
        /// "about:" and "view-source:" addresses stay as they are.
        /// </summary>
        internal static string WithScheme(string address)
        {
            return !string.IsNullOrWhiteSpace(address)
                   && !address.StartsWith("about:", StringComparison.OrdinalIgnoreCase)
                   && !address.StartsWith("view-source:", StringComparison.OrdinalIgnoreCase)
                   && address.IndexOf("://", StringComparison.Ordinal) < 0
                ? "http://" + address
                : address;
        }
    }
}
