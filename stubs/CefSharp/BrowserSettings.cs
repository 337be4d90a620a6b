// Stand-in for the CefSharp package, not served by any registry here.
namespace CefSharp
{
    public enum CefState
    {
        Default,
        Enabled
    }

    /// <summary>The stand-in browser keeps them, but its page engine (WPF's WebBrowser) has its own.</summary>
    public class BrowserSettings
    {
        public CefState ApplicationCache { get; set; }
        public CefState Javascript { get; set; }
        public CefState FileAccessFromFileUrls { get; set; }
        public CefState UniversalAccessFromFileUrls { get; set; }
        public CefState LocalStorage { get; set; }
        public CefState WebGl { get; set; }
        public CefState Plugins { get; set; }
    }
}
