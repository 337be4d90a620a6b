/*
 * Plays a video in an embedded Chromium browser that is created on first use, and records the last
 * shown video ID.
 */
namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    using System.Windows;
    using CefSharp.Wpf;
    using MyVideoIndex.ViewModel.ViewModels2;

    public partial class CustomCefSharpBrowserControl
    {
        public static readonly DependencyProperty AutoPlayProperty = DependencyProperty.Register("AutoPlay", typeof(bool), typeof(CustomCefSharpBrowserControl),
            new FrameworkPropertyMetadata(false));

        private ChromiumWebBrowser playerBrowser;

        public bool AutoPlay
        {
            get { return (bool)GetValue(AutoPlayProperty); }
            set { SetValue(AutoPlayProperty, value); }
        }

        private void ShowVideo(bool videoChanged)
        {
            if (playerBrowser == null)
            {
                playerBrowser = new ChromiumWebBrowser { Name = "playerBrowser" };
                dockPanel.Children.Add(playerBrowser);
            }

            string address = OnlineVideoRequests.EmbedAddress(VideoID);
            // With no embed address the browser shows a blank page. Otherwise the autoplay query
            // is added only when AutoPlay is on.
            playerBrowser.Address = address == null ? "about:blank" : address + (AutoPlay ? "?autoplay=1" : string.Empty);

            string videoId = VideoID;
            // The ID is saved only when the video changed and is non-empty, so redrawing the same
            // video doesn't rewrite the state file.
            if (videoChanged && !string.IsNullOrEmpty(videoId))
                StateManagerServices.Save(state => state.LastVideoID = videoId);
        }
    }
}
