/*
 * A WPF dialog window that fits its width to its content at a fixed height of 70 and can be
 * dragged by pressing the left mouse button anywhere on it. The constructor wires two handlers:
 * one stores the window's HwndSource once the native window exists, the other hands each left
 * press to Windows as a title-bar press.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Interop;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for Edit_DP_DocumentAccess_Dialog.xaml
    /// </summary>
    public partial class Edit_DP_DocumentAccess_Dialog : Window
    {
        private HwndSource m_hwndSource;
        private int m_hwndDpiAwarenessContext;

        private Shell_View m_shellView = ((App)Application.Current).ShellView;

        private bool m_isInitialized;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int value);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int newLong);
        const int GWL_STYLE = -16;
        const int WS_SYSMENU = 0x00080000;

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private const int WM_SYSCOMMAND = 0x112;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();


        public Edit_DP_DocumentAccess_Dialog()
        {
            InitializeComponent();

            this.SizeToContent = System.Windows.SizeToContent.Width;
            this.Height = 70;

            this.SourceInitialized += (s, e) =>
            {
                // FromVisual needs the native window to exist, so the source is read in
                // SourceInitialized rather than in the constructor.
                this.m_hwndSource = (HwndSource)HwndSource.FromVisual(this);
            };

            this.MouseLeftButtonDown += (s, e) =>
            {
                // Dropping WPF's mouse capture first lets Windows take over the press.
                ReleaseCapture();
                // HT_CAPTION reports the press as landing on the caption, so Windows starts its
                // normal window-move loop.
                SendMessage(new WindowInteropHelper(this).Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            };
        }
    }
}
