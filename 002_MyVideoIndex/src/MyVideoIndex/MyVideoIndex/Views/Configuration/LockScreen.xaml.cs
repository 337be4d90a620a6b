namespace MyVideoIndex.Views.Configuration
{
    using System.Windows;
    using System.Windows.Interop;

    /// <summary>
    /// A shaded screen that locks the program (shown with ShowDialog) while the windows it owns do their work;
    /// it shows them once it is loaded.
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
