// Stand-in for the CefSharp package, not served by any registry here.
using System;

namespace CefSharp
{
    /// <summary>
    /// Holds only IsLoading, whereas CefSharp's also carries the browser and back/forward flags.
    /// </summary>
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading)
        {
            IsLoading = isLoading;
        }

        public bool IsLoading { get; private set; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string failedUrl)
        {
            FailedUrl = failedUrl;
        }

        public string FailedUrl { get; private set; }
    }

    public interface IBrowser
    {
        IFrame MainFrame { get; }
    }

    public interface IFrame
    {
        void LoadUrl(string url);
    }
}
