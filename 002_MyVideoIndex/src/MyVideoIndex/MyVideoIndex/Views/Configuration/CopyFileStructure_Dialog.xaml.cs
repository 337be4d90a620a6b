/*
 * Shows a progress window while the storage folder is copied from one path to another. The copying
 * itself is run by other code. The constructor puts the two paths on static members of
 * CopyAllFoldersAndFiles_Worker. Both the button and unloading the window ask that worker's static
 * BackgroundWorker to cancel. The window has no standard title bar, so clicking the label sends
 * Windows a caption click, which lets the user drag it. The window fades while the left button is
 * held.
 */
namespace MyVideoIndex.Views.Configuration
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;

    using Microsoft.Win32;
    using BusinessLib;
    using BusinessLib.Logging;

    using MyVideoIndex.ViewModel;

    public partial class CopyFileStructure_Dialog : Window
    {
        private const Int32 GWL_STYLE = -16;
        private const Int32 WS_SYSMENU = 0x00080000;
        /// <summary>
        /// Sent together, WM_NCLBUTTONDOWN with HT_CAPTION make Windows treat a client-area click
        /// as a press on the title bar, which starts its own window-move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private const Int32 WM_SYSCOMMAND = 0x0112; 

        private HwndSource _HwndSource;

        private int week_i = 0;
        private string webAddress = null;
        private string webImagePath = null;

        [DllImport("user32.dll", SetLastError = true)]
        static extern Int32 GetWindowLong(IntPtr hWnd, Int32 nIndex);

        [DllImport("user32.dll")]
        static extern Int32 SetWindowLong(IntPtr hWnd, Int32 nIndex, Int32 dwNewLong);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public CopyFileStructure_Dialog(string currentStoragePath, string newStoragePath)
        {
            InitializeComponent();

            // These are static, so every instance of this dialog shares them and the most recently
            // constructed dialog sets the paths.
            CopyAllFoldersAndFiles_Worker.CurrentStoragePath = currentStoragePath;
            CopyAllFoldersAndFiles_Worker.NewStoragePath = newStoragePath;

            // Unloading also requests cancellation, so a running copy is asked to stop even when
            // the window is closed without the button. CancelAsync only sets a request that the
            // worker must check.
            this.Unloaded += (s, e) =>
            {
                if (CopyAllFoldersAndFiles_Worker.worker != null)
                {
                    CopyAllFoldersAndFiles_Worker.worker.CancelAsync();
                }
            };
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The null check covers the case where no worker has been created yet; the window
            // closes either way.
            if (CopyAllFoldersAndFiles_Worker.worker != null)
            {
                CopyAllFoldersAndFiles_Worker.worker.CancelAsync();
            }
            this.Close();
        }

        private void label6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The window handle is looked up on each press; Windows then moves the window with the
            // mouse until the button is released.
            SendMessage(new WindowInteropHelper(this).Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
        }

        private void Window_MouseMove(object sender, MouseEventArgs e)
        {
            // Opacity drops to 0.8 only while the left button is down during a move and returns to
            // 1 otherwise, giving feedback while dragging.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.Opacity = .8;
            }
            else
            {
                this.Opacity = 1;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public void Window_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
        }
    }
}
