/*
 * Lets the user review and confirm video download options in a modal dialog that is dragged by its
 * body. When the window loads, the controls are filled from OnlineVideoDownloadWorker.Options.
 * Download stores ReadOptions() in Options and closes with DialogResult true. Either cancel
 * handler closes with false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for Edit_DP_SetDownloadOptions_Dialog.xaml
    /// </summary>
    public partial class Edit_DP_SetDownloadOptions_Dialog
    {
        #region Window styles
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hwnd, int index);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, Int32 wParam, Int32 lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// GWL_STYLE is the Win32 index for reading or writing a window's style with
        /// GetWindowLong/SetWindowLong, and WS_SYSMENU is the style bit for the title-bar system
        /// menu.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private const int WM_SYSCOMMAND = 0x112;

        private HwndSource _hwndSource;
        #endregion

        private int Bkg;
        private Shell_View _rootWindowCopy;
        private IDH_Lnn_TreeViewItem_ViewModel _idh_Lnn_TreeViewItem_ViewModel_Source_Context;
        private List<TreeViewItem_ViewModel> _MPS_ExpandedNodeSource;

        /// <summary>
        /// The shell window reference is kept in a field. Download starts disabled, so
        /// Download_Click cannot run until something enables the button.
        /// </summary>
        public Edit_DP_SetDownloadOptions_Dialog(Shell_View shell_View)
        {
            InitializeComponent();

            _rootWindowCopy = shell_View;

            DownloadButton.IsEnabled = false;

        }

        /// <summary>
        /// Runs on Loaded rather than in the constructor, so the XAML controls are fully created
        /// before ShowOptions writes the worker's current options into them.
        /// </summary>
        private void EditGenerateHtmlDialog_Loaded(object sender, RoutedEventArgs e)
        {
            ShowOptions(OnlineVideoDownloadWorker.Options);
        }

        #region Events

        void ToggleSection_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ToggleOptionRows();
        }

        /// <summary>
        /// DragMove throws unless the left button is down, so the pressed check guards it. Mouse
        /// moves that start on a CheckBox or Button are skipped so that clicking those controls
        /// still toggles or clicks them.
        /// </summary>
        private void DialogWindow_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && !(e.OriginalSource is CheckBox) && !(e.OriginalSource is Button))
                DragMove();
        }

        /// <summary>
        /// Setting DialogResult on a window opened with ShowDialog closes it and makes ShowDialog
        /// return false. Cancel_Click below does the same thing.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Options is assigned before DialogResult, because setting DialogResult closes the window;
        /// the caller then finds Options filled when ShowDialog returns true.
        /// </summary>
        private void Download_Click(object sender, RoutedEventArgs e)
        {
            Options = ReadOptions();
            DialogResult = true;
        }
    }
}
