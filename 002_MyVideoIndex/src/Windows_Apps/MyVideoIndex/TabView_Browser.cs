/*
 * Part of the TabView control that hosts a ChromiumWebBrowser from its template and keeps the
 * tab's Address in step with the browser. Applying the template or changing UrlProperty navigates,
 * after adding a scheme and, for source tabs, a view-source: prefix. When a load ends, the page's
 * final address is copied back into Address without navigating again, and title and page-loaded
 * events follow.
 */
using System;
using System.Windows;
using CefSharp.Wpf;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.Views;

namespace TabbedWPFBrowser
{
    public partial class TabView
    {
        /// <summary>
        /// Set only while Address is copied from the loaded page. While it is set,
        /// OnPropertyChanged skips Navigate for UrlProperty changes.
        /// </summary>
        private bool addressFromPage;

        public TabView()
        {
        }

        public TabView(Edit_DP_TabbedYouTubeBrowserView_UC parentUserControl, Uri address)
        {
            ParentUserControl = parentUserControl;
            Address = address;
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        public bool IsSource { get; set; }

        public override void OnApplyTemplate()
        {
            // Detaches from the old template's browser before a new template is applied. This
            // keeps a reapplied template from leaving a handler on a discarded browser or two
            // subscriptions on one.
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
        /// A tab not shown yet gets its template first, so that it can be given an address.
        /// </summary>
        public ChromiumWebBrowser GetBrowser()
        {
            return GetBrowser(this, () => WebBrowser);
        }

        /// <summary>
        /// Reads the browser through the delegate before and after forcing the template. An
        /// uninitialized element gets BeginInit/EndInit, then ApplyTemplate builds its visual tree.
        /// If the template still yields no browser, null is returned.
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
            // Only the end of a load is handled, and the work is queued on the dispatcher. Source
            // tabs keep their own Address, since the browser's address carries the view-source:
            // prefix.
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

    public class TabView_YouTube : TabView
    {
        public TabView_YouTube()
        {
        }

        public TabView_YouTube(Edit_DP_TabbedYouTubeBrowserView_UC parentUserControl, Uri address)
            : base(parentUserControl, address)
        {
        }

        public void Refresh()
        {
            ChromiumWebBrowser browser = GetBrowser();
            if (browser != null) browser.Reload();
        }
    }

    internal static class WebAddresses
    {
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
