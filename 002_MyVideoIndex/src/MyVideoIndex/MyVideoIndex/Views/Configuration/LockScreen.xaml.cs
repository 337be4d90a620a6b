namespace MyVideoIndex.Views.Configuration
{
    using System.Windows;
    using System.Windows.Interop;

    /// <summary>
    /// Shown with ShowDialog, it blocks its opener, so the windows it owns are shown once it is loaded.
    /// </summary>
    public partial class LockScreen : Window
    {
        public LockScreen()
        {
            InitializeComponent();

            // the window handle exists before the window is shown, so dialogs can take this window as their Owner
            new WindowInteropHelper(this).EnsureHandle();

            this.Loaded += (s, e) =>
            {
                foreach (Window ownedWindow in this.OwnedWindows)
                {
                    ownedWindow.Show();
                }
            };
        }
    }
}
