/*
 * A WPF user control that reacts to changes of its VideoID and AutoPlay dependency properties by
 * calling ShowVideo, and builds configured Chromium browser instances for capturing thumbnails.
 * Its constructor starts a thread-pool task that syncs the player state manager and then loads the
 * VLC instance, without waiting for either. The captured dispatcher is shared state that lets
 * callbacks raised off the UI thread, such as a browser load error, run their work back on the UI
 * thread.
 */
namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    #region Using Statements

    using CefSharp;


    using System;
    using System.IO;
    using System.Linq;
    using System.Media;
    using System.Timers;
    using System.Data.Entity;
    using System.Threading.Tasks;
    using System.Diagnostics;
    using System.Windows;
    using System.ComponentModel;
    using System.Windows.Controls;
    using System.Collections.Generic;
    using System.Windows.Threading;
    using System.Collections.Concurrent;


    using Application = System.Windows.Application;
    using ListBox = System.Windows.Controls.ListBox;
    using TextBox = System.Windows.Controls.TextBox;
    using MessageBox = System.Windows.MessageBox;
    using TextDataFormat = System.Windows.TextDataFormat;
    using System.Drawing.Imaging;
    #endregion

    /// <summary>
    /// Interaction logic for CustomCefSharpBrowserControl.xaml
    /// </summary>
    public partial class CustomCefSharpBrowserControl : UserControl
    {
        #region Instance Variables

        /// <summary>
        /// The worker.
        /// </summary>
        private BackgroundWorker worker;
        /// <summary>
        /// Set from the control's own Dispatcher on the UI thread, so handlers that run on other
        /// threads can marshal UI work through Invoke.
        /// </summary>
        private Dispatcher dispatcher;
        #endregion
        #region dependency properties
        /// <summary>
        /// The video ID property
        /// </summary>
        private static readonly DependencyProperty VideoIDProperty = DependencyProperty.Register("VideoID", typeof(string), typeof(CustomCefSharpBrowserControl));

        /// <summary>
        /// Gets or sets the unique ID for video. Dependency Property
        /// </summary>
        public string VideoID
        {
            get { return (string)GetValue(VideoIDProperty); }
            set { SetValue(VideoIDProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The base call runs first so WPF's normal property-change handling completes before
            // ShowVideo runs.
            base.OnPropertyChanged(e);
            // Changing VideoID calls ShowVideo(true); changing AutoPlay calls ShowVideo(false);
            // any other property only reaches the base handler.
            if (e.Property == VideoIDProperty || e.Property == AutoPlayProperty) ShowVideo(e.Property == VideoIDProperty);
        }
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomCefSharpBrowserControl" /> class.
        /// </summary>
        public CustomCefSharpBrowserControl()
        {
            InitializeComponent();
            this.dispatcher = this.Dispatcher;
            // The returned task is not kept, so construction finishes before the state sync and
            // VLC load do; inside the task the state sync runs before the VLC load.
            Task.Factory.StartNew(() =>
            {
                // New State Manager
                StateManagerServices.SyncStateManager(); //// Syncs Player State Manager to On Disk XML File

                // New VLC Libraries
                CoreServices.LoadVLC(); //// Load the VLC Instance
            });
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes the Slides / Snapshot Taking Background Worker
        /// </summary>
        private void mediaCaptureWorker_Loop()
        {
            this.dispatcher = this.Dispatcher;
            // Each call replaces the previous worker reference with a new worker.
            this.worker = new BackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            // Needed for CancelWorkerAsync: BackgroundWorker.CancelAsync throws
            // InvalidOperationException when cancellation support is off.
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += this.Worker_DoWork;

            this.worker.RunWorkerAsync();
        }

        /// <summary>
        /// Cancel the Worker Async
        /// </summary>
        private void CancelWorkerAsync()
        {
            // The worker is null until mediaCaptureWorker_Loop has run, so cancelling before that
            // does nothing.
            if (this.worker != null)
            {
                // CancelAsync only sets CancellationPending; the DoWork handler has to check that
                // flag for the work to stop.
                this.worker.CancelAsync();
            }
        }

        /// <summary>
        /// Does the work of the background worker.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private CefSharp.Wpf.ChromiumWebBrowser CreateThumbnailCaptureBrowser(string address)
        {
            var thumbnailCaptureBrowser = new CefSharp.Wpf.ChromiumWebBrowser()
            {
                Name = "thumbnailCaptureBrowser",
                Address = address
            };

            // These flags enable JavaScript, storage, WebGL and plugins, and let pages loaded from
            // file URLs read other file and network URLs.
            var settings = new BrowserSettings();
            settings.ApplicationCache = CefState.Enabled;
            settings.Javascript = CefState.Enabled;
            settings.FileAccessFromFileUrls = CefState.Enabled;
            settings.UniversalAccessFromFileUrls = CefState.Enabled;
            settings.LocalStorage = CefState.Enabled;
            settings.WebGl = CefState.Enabled;
            settings.Plugins = CefState.Enabled;
            thumbnailCaptureBrowser.BrowserSettings = settings;
            thumbnailCaptureBrowser.LoadingStateChanged += (o, e) =>
            {
                Debug.Print("media browser loading...");
            };
            thumbnailCaptureBrowser.LoadError += (o, e) =>
            {
                Debug.WriteLine("Error Loading Url '" + e.FailedUrl + "';");
                // LoadError arrives on a CEF thread, so disposal is sent to the UI thread; Invoke
                // blocks that CEF thread until the browser is disposed.
                this.dispatcher.Invoke(() =>
                {
                    thumbnailCaptureBrowser.Dispose();
                });
            };
            // The browser is returned before loading finishes, so a later load error can dispose
            // the instance the caller holds.
            return thumbnailCaptureBrowser;
        }

        #endregion

        #region Commands

        #region Library / Index Commands

        /// <summary>
        /// Re-raises the received routed event args from this control, so the event routes again
        /// starting here.
        /// </summary>
        private void ShowLibrary_Event(object sender, RoutedEventArgs e)
        {
            // Raise the Event Up the Stack from Here
            RaiseEvent(e);
        }

        #endregion
        #endregion
    }
}
