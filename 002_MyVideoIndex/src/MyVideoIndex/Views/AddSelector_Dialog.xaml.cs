/*
 * Hosts a borderless pop-up for adding selectors that a parent Edit_DocumentPoints_View opens and
 * receives events from. It imports user32 functions so the custom title area can drag the window
 * natively. The tab strip and the close button hand their events back to the parent view. The info
 * button shows a modal InfoBox, and the pin button switches the window between always-on-top and
 * normal.
 */
using System;
using System.Windows;
using MyVideoIndex.Model;
using MyVideoIndex.UtilityLibrary;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for AddSelector_Dialog.xaml
    /// </summary>
    /// 
    public partial class AddSelector_Dialog : Window
    {
        /// <summary>
        /// Win32 constants: the index of the window style value and the style flag for the system
        /// menu.
        /// </summary>
        const int GWL_STYLE = -16;
        const int WS_SYSMENU = 0x00080000;

        #region MonitorCaptions_LeftMouseDown
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat a click as a press on a
        /// real caption bar, which starts the native move loop.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;// Message 
        public const int HT_CAPTION = 0x2;
        const int WM_SYSCOMMAND = 0x112;

        /// <summary>
        /// Two SendMessage overloads share one entry point; the int form is used for the drag
        /// message.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        #endregion

        private HwndSource _source;

        private int hotkeyId = 0;


        /// <summary>
        /// Set once in the constructor; the close and tab handlers forward their events to this
        /// view.
        /// </summary>
        Edit_DocumentPoints_View parentView;

        public AddSelector_Dialog(Edit_DocumentPoints_View edit_DocumentPoints_View)
        {
            InitializeComponent();

            WindowInteropHelper wih = new WindowInteropHelper(this);

            parentView = edit_DocumentPoints_View;
        }

        private void AddSelector_Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void PART_CLOSE_Click(object sender, RoutedEventArgs e)
        {
            // The parent's add-new handler runs with this dialog's sender and args before the
            // window closes.
            this.parentView.PART_AddNew_Click(sender, e);

            this.Close();
        }

        private void PART_Info_Click(object sender, RoutedEventArgs e)
        {
            InfoBox dialog = new InfoBox();

            // Both texts are looked up by fixed keys in Metadata_UC.CodeDescription; ShowDialog
            // then blocks until the InfoBox is closed.
            dialog.MarqTxt.Text = Metadata_UC.CodeDescription["SubsContainerTitle"];
            dialog.LblDescription.Content = Metadata_UC.CodeDescription["SubsContainer"];

            dialog.ShowDialog();
        }

        private void MahMenu_Main_SelectionChanged(object sender, MouseButtonEventArgs e)
        {
            ListEvents_Tab lt;

            var button = sender as MahApps.Metro.Controls.MetroTabItem;

            // The tab's Tag string must match a ListEvents_Tab member name exactly, or Enum.Parse
            // throws.
            lt = (ListEvents_Tab)System.Enum.Parse(typeof(ListEvents_Tab), button.Tag.ToString());

            switch (lt)
            {
                // CustomList, RecentDocuments and FromExisting do nothing; RecentTags and any
                // other tab forward to the parent.
                case ListEvents_Tab.CustomList:

                    break;

                case ListEvents_Tab.RecentTags:
                    {
                        this.parentView.MahMenu_DocumentEvents_SelectionChanged(sender, e);
                    }
                    break;

                case ListEvents_Tab.RecentDocuments:
                    break;

                case ListEvents_Tab.FromExisting:
                    break;

                default:
                    {
                        this.parentView.MahMenu_DocumentEvents_SelectionChanged(sender, e);
                    }
                    break;
            }
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {

            // Dragging starts only while the left button is held, RestoreBounds is not the empty
            // rectangle, and the pointer is in the top 25 pixels. For example, Y = 20 starts a
            // drag but Y = 30 does not.
            if (e.MouseDevice.LeftButton == MouseButtonState.Pressed && this.RestoreBounds != new Rect(0, 0, 0, 0) && e.GetPosition(this).Y <= 25)
            {
                SendMessage(new WindowInteropHelper(this).Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void Pin_Window_Click(object sender, RoutedEventArgs e)
        {
            // Flips Topmost, so each click pins or unpins the window above other windows.
            if (this.Topmost == false)
            {
                this.Topmost = true;
            }
            else
            {
                this.Topmost = false;
            }
        }
    }
}
