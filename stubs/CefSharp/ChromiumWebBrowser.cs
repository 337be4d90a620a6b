// Stand-in for the CefSharp.Wpf package, not served by any registry here.
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace CefSharp.Wpf
{
    /// <summary>
    /// Shows the page through WPF's own WebBrowser; a view-source: address shows the page's text, as Chromium does.
    /// </summary>
    public class ChromiumWebBrowser : ContentControl, IDisposable, IBrowser, IFrame
    {
        public static readonly DependencyProperty AddressProperty = DependencyProperty.Register("Address", typeof(string), typeof(ChromiumWebBrowser),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnAddressChanged));

        private const string ViewSourcePrefix = "view-source:";

        private readonly WebBrowser _WebBrowser = new WebBrowser();
        private bool _AddressFromPage;

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<LoadErrorEventArgs> LoadError;

        public ChromiumWebBrowser()
        {
            Content = _WebBrowser;
            // Loading flags come from WPF's Navigating and LoadCompleted on the UI thread, whereas
            // CefSharp raises LoadingStateChanged on a CEF thread.
            _WebBrowser.Navigating += (s, e) => LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(true));
            _WebBrowser.LoadCompleted += (s, e) => LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(false));
            _WebBrowser.Navigated += OnNavigated;
            Loaded += (s, e) =>
            {
                // Initialization here is just the first Loaded event, whereas CefSharp sets
                // IsBrowserInitialized once its native browser has been created.
                if (IsBrowserInitialized)
                    return;
                IsBrowserInitialized = true;
                Navigate();
            };
        }

        public string Address
        {
            get { return (string)GetValue(AddressProperty); }
            set { SetValue(AddressProperty, value); }
        }

        public bool IsBrowserInitialized { get; private set; }

        public BrowserSettings BrowserSettings { get; set; }

        public IBrowser Browser
        {
            get { return this; }
        }

        IFrame IBrowser.MainFrame
        {
            get { return this; }
        }

        void IFrame.LoadUrl(string url)
        {
            Address = url;
        }

        public void ExecuteScriptAsync(string script)
        {
            if (!IsBrowserInitialized || _WebBrowser.Document == null)
                return;
            try
            {
                _WebBrowser.InvokeScript("eval", script);
            }
            catch (COMException)
            {
                // A script error in the page is the page's: the caller does not wait for the script.
            }
        }

        public void Reload()
        {
            if (IsBrowserInitialized && _WebBrowser.Document != null)
                _WebBrowser.Refresh();
        }

        public void Dispose()
        {
            _WebBrowser.Dispose();
        }

        private static void OnAddressChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ChromiumWebBrowser browser = (ChromiumWebBrowser)d;
            if (!browser._AddressFromPage && browser.IsBrowserInitialized)
                browser.Navigate();
        }

        private void Navigate()
        {
            if (string.IsNullOrEmpty(Address))
                return;
            if (Address.StartsWith(ViewSourcePrefix, StringComparison.OrdinalIgnoreCase))
            {
                ShowSource(Address.Substring(ViewSourcePrefix.Length));
                return;
            }
            try
            {
                _WebBrowser.Navigate(new Uri(Address, UriKind.Absolute));
            }
            catch (Exception ex) when (ex is UriFormatException || ex is COMException)
            {
                // LoadError fires only for a malformed address, a COM failure or a failed source
                // download. A page that fails inside WPF's WebBrowser raises nothing, unlike
                // CefSharp, which reports load failures.
                LoadError?.Invoke(this, new LoadErrorEventArgs(Address));
            }
        }

        private void ShowSource(string pageAddress)
        {
            Uri pageUri;
            if (!Uri.TryCreate(pageAddress, UriKind.Absolute, out pageUri))
            {
                LoadError?.Invoke(this, new LoadErrorEventArgs(Address));
                return;
            }
            string sourceAddress = Address;
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (s, e) =>
            {
                client.Dispose();
                if (sourceAddress != Address)
                    return;
                if (e.Error != null)
                {
                    LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(false));
                    LoadError?.Invoke(this, new LoadErrorEventArgs(sourceAddress));
                    return;
                }
                _WebBrowser.NavigateToString("<html><body><pre>" + WebUtility.HtmlEncode(e.Result) + "</pre></body></html>");
            };
            LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(true));
            client.DownloadStringAsync(pageUri);
        }

        private void OnNavigated(object sender, NavigationEventArgs e)
        {
            if (e.Uri == null)
                return;
            _AddressFromPage = true;
            Address = e.Uri.AbsoluteUri;
            _AddressFromPage = false;
        }
    }
}
