namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    using System.Windows;
    using CefSharp.Wpf;
    using MyVideoIndex.ViewModel.ViewModels2;

    //******************************************************************************
    // The control shows the player page of its video (VideoID) in its browser, and keeps the video in the
    // player state.
    //******************************************************************************

    public partial class CustomCefSharpBrowserControl
    {
        public static readonly DependencyProperty AutoPlayProperty = DependencyProperty.Register("AutoPlay", typeof(bool), typeof(CustomCefSharpBrowserControl),
            new FrameworkPropertyMetadata(false));

        private ChromiumWebBrowser playerBrowser;

        /// <summary>
        /// True when the video starts as soon as its player page is shown.
        /// </summary>
        public bool AutoPlay
        {
            get { return (bool)GetValue(AutoPlayProperty); }
            set { SetValue(AutoPlayProperty, value); }
        }

        /// <summary>
        /// Shows the video's player page; a new video (videoChanged) is kept as the last video shown.
        /// </summary>
        private void ShowVideo(bool videoChanged)
        {
            if (playerBrowser == null)
            {
                playerBrowser = new ChromiumWebBrowser { Name = "playerBrowser" };
                dockPanel.Children.Add(playerBrowser);
            }

            string address = OnlineVideoRequests.EmbedAddress(VideoID);
            playerBrowser.Address = address == null ? "about:blank" : address + (AutoPlay ? "?autoplay=1" : string.Empty);

            string videoId = VideoID;
            if (videoChanged && !string.IsNullOrEmpty(videoId))
                StateManagerServices.Save(state => state.LastVideoID = videoId);
        }
    }
}
