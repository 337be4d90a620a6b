/*
 * Code-behind for a borderless dialog that edits a list of document headers in a DataGrid bound to
 * a DH_L02_TreeViewItem_ViewModel DataContext. The window draws its own chrome: the title bar
 * drags the window, and edge elements tagged with direction codes show resize cursors. Those edges
 * start a native resize by sending WM_SYSCOMMAND to the handle cached in _HwndSourceHook, and
 * title bar buttons maximize, restore and close. Toolbar and context-menu handlers pass add,
 * clone, move and delete straight to the view model, and a finished row edit queues a save through
 * the view model's VirtualTreeView_MVVM_UC. Visual-tree helpers find rows and cells, scrolling
 * virtualized ones into view so their containers exist.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using MyVideoIndex.ViewModel.ViewModels2;
using System.Windows.Threading;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for Edit_DocumentHeader_L03_FlexibleDialog.xaml
    /// </summary>
    public partial class Edit_DocumentHeader_L03_FlexibleDialog : Window
    {
        #region Dragging window without title bar

        //http://stackoverflow.com/questions/3338698/wpf-resizing-a-borderless-window-with-a-grip


        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Win32 hit-test code for the caption area; paired with WM_NCLBUTTONDOWN it makes the
        /// system treat a click as a title bar drag.
        /// </summary>
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// WM_SYSCOMMAND; ResizeWindow sends it with a size command so Windows runs its own resize
        /// loop for this borderless window.
        /// </summary>
        private const int wmSysCommand = 0x0112;

        /// <summary>
        /// Set by _HwndSourceHook; ResizeWindow reads its Handle, so the hook must have run before
        /// any resize starts.
        /// </summary>
        private HwndSource _HwndSource;


        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);


        /// <summary>
        /// Pointer-sized overload, used by ResizeWindow so the computed command can be passed as an
        /// IntPtr wParam.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);


        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        #endregion


        // --------------------------------
        // Global Variables - INSTANTIATE
        // --------------------------------
        #region Global Variables - INSTANTIATE

        public enum ResizeDirection
        {
            /// <summary>
            /// Values 1 to 8 follow the Win32 WMSZ_ edge codes, which ResizeWindow adds to the size
            /// command's base value.
            /// </summary>
            Left = 1,
            Right = 2,
            Top = 3,
            TopLeft = 4,
            TopRight = 5,
            Bottom = 6,
            BottomLeft = 7,
            BottomRight = 8,
        }

        private bool _autoNumberHeaders = false;

        /// <summary>
        /// Starts at -999, a value no grid row or column index can take.
        /// </summary>
        private int _lastResizeGridRow = -999;
        private int _lastResizeGridCol = -999;
        private int _currentResizeGridRow = -999;
        private int _currentResizeGridCol = -999;

        private DataGridRow _rowContextMenu = null;

        #endregion


        // --------------------------------
        // Constructor
        // --------------------------------
        #region Constructor

        public Edit_DocumentHeader_L03_FlexibleDialog()
        {
            InitializeComponent();
        }
        #endregion


        // --------------------------------
        // ViewModel
        // --------------------------------
        #region ViewModel

        public DH_L02_TreeViewItem_ViewModel View_RefTo_ViewModel
        {


            get
            {


                // The as cast returns null when the DataContext is missing or of another type, so
                // every handler that reaches the view model through this property needs the dialog
                // bound to a DH_L02_TreeViewItem_ViewModel first.
                return this.DataContext as DH_L02_TreeViewItem_ViewModel;
            }

        }

        #endregion


        // --------------------------------
        // Startup
        // --------------------------------
        #region Startup

        private async void Window_Loaded(object d, RoutedEventArgs e)
        {

            //https://stackoverflow.com/questions/12750346/why-cant-i-perform-drag-drop-operation-from-of-a-wpf-datagrid-to-the-external-p
            headersDataGrid.AllowDrop = true;
        }



        #endregion


        #region Resize Window without Borders


        /// <summary>
        /// http://stackoverflow.com/questions/3338698/wpf-resizing-a-borderless-window-with-a-grip
        /// </summary>
        private void _HwndSourceHook(object sender, EventArgs e)
        {
            // FromVisual returns the hosting HwndSource only once the window has a native handle;
            // the cached result gives ResizeWindow the handle it sends to.
            _HwndSource = System.Windows.PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
        }

        public void ResizeWindow(ResizeDirection direction)
        {
            // 61440 is the system size command base; adding the edge code puts the edge into its
            // low bits, e.g. TopRight (5) gives 61445, and Windows then sizes from that edge as
            // the mouse moves.
            SendMessage(_HwndSource.Handle, wmSysCommand, (IntPtr)(61440 + direction), IntPtr.Zero);
        }


        public void Resize(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;
            // A null sender, a sender that is not a FrameworkElement, or a null Tag gives an empty
            // direction, which matches no case, so no resize command is sent.
            string direction = frameworkElement != null && frameworkElement.Tag != null ? frameworkElement.Tag.ToString() : string.Empty;

            // Capture is held for the duration of the call and released at the end whether or not
            // a case matched.
            Mouse.Capture(sender as UIElement);
            // A maximized window is restored first so the resize starts from normal bounds.
            WindowState = WindowState.Normal;

            switch (direction)
            {
                case "T":
                    this.ResizeWindow(ResizeDirection.Top);
                    break;
                case "TL":
                    this.ResizeWindow(ResizeDirection.TopLeft);
                    break;
                case "TR":
                    this.ResizeWindow(ResizeDirection.TopRight);
                    break;
                case "B":
                    this.ResizeWindow(ResizeDirection.Bottom);
                    break;
                case "BL":
                    this.ResizeWindow(ResizeDirection.BottomLeft);
                    break;
                case "BR":
                    this.ResizeWindow(ResizeDirection.BottomRight);
                    break;
                case "L":
                    this.ResizeWindow(ResizeDirection.Left);
                    break;
                case "R":
                    this.ResizeWindow(ResizeDirection.Right);
                    break;
            }


            // SendMessage returns only after the system has handled the command, so capture is
            // released after the resize ends.
            Mouse.Capture(null);
        }

        public void DisplayResizeCursor(object sender, MouseEventArgs e)
        {
            FrameworkElement frameworkElement = sender as FrameworkElement;
            string direction = frameworkElement.Tag.ToString();

            // Each edge Tag picks a cursor through CursorConverter; the TL/BR and TR/BL corner
            // pairs each share a cursor, and "B" has no case, so hovering it leaves the current
            // cursor unchanged.
            switch (direction)
            {
                case "T":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("7");
                    break;
                case "TL":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("m");
                    break;
                case "TR":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("n");
                    break;
                case "BL":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("n");
                    break;
                case "BR":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("m");
                    break;
                case "L":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("9");
                    break;
                case "R":
                    this.Cursor = (Cursor)new CursorConverter().ConvertFrom("8");
                    break;
            }
        }

        public void ResetCursor(object sender, MouseEventArgs e)
        {
            // Restores the plain arrow when the pointer leaves an edge, undoing
            // DisplayResizeCursor.
            this.Cursor = Cursors.Arrow;
        }
        #endregion


        // --------------------------------
        // Title Bar Clicked
        // --------------------------------
        #region Title Bar Clicked

        public void TitleBarGrid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove works only while the left button is pressed, so other buttons are ignored.
            if (e.ChangedButton == MouseButton.Left)
                this.DragMove();
        }

        #endregion

        private void btnMaximizeRestore_Click(object d, RoutedEventArgs e)
        {
            // Any state other than Maximized, including Minimized, becomes Maximized.
            this.WindowState = this.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
        }

        #region Buttons and Objects in Titlebar

        private void btnClose_Click(object d, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion



        private void btnBack_Click(object d, RoutedEventArgs e)
        {
            // Same as the close button; the dialog has no separate back behavior.
            this.Close();
        }




        // --------------------------------
        // Switch TabItem
        // --------------------------------
        #region Object Resizing - Swap

        private void btnAddHeader_Click(object sender, RoutedEventArgs e)
        {
            // Header creation and editing are done by the view model; the window only forwards the
            // click.
            this.View_RefTo_ViewModel.Add_Another_And_Edit_Document_Header();
        }

        private void CloneButton_Click(object sender, RoutedEventArgs e)
        {
            this.View_RefTo_ViewModel.CloneAllRowSelected();
        }

        private void MoveUpButton_Click(object sender, RoutedEventArgs e)
        {
            this.View_RefTo_ViewModel.MoveUpSelectedRow();
            // Focus returns to the grid after the move because clicking the button took it away,
            // so keyboard work can continue on the grid.
            this.headersDataGrid.Focus();
        }

        private void MoveDownButton_Click(object sender, RoutedEventArgs e)
        {
            this.View_RefTo_ViewModel.MoveDownSelectedRow();
            this.headersDataGrid.Focus();
        }

        #region SwitchTabItem

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            this.View_RefTo_ViewModel.DeleteAllRowSelected();
        }

        #endregion



        #endregion


        // --------------------------------
        // Buttons - Insert/Delete
        // --------------------------------
        #region Buttons - Insert/Delete

        #region ISection/IFile Top

        private void MenuContext_Header_Insert_Click(object sender, RoutedEventArgs e)
        {
            // Context-menu path to the same add-and-edit action as btnAddHeader_Click.
            this.View_RefTo_ViewModel.Add_Another_And_Edit_Document_Header();
        }


        /// <summary>
        /// Depth-first search that tests each child, then searches its whole subtree before the
        /// next sibling, so the first match in that order is returned; null input or no match
        /// yields null.
        /// </summary>
        private static T FindVisualChild<T>(DependencyObject current) where T : Visual
        {
            if (current == null)
            {
                return null;
            }
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(current); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(current, i);
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public DataGridCell GetCell(int row, int column, DataGrid grid)
        {
            if (grid != null)
            {
                DataGridRow rowContainer = GetRow(row, grid);
                if (rowContainer != null)
                {
                    // The cells presenter exists only after the row's template is applied; if it
                    // is missing, the row and column are scrolled into view before a second
                    // lookup.
                    DataGridCellsPresenter presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                    if (presenter == null)
                    {
                        grid.ScrollIntoView(rowContainer, grid.Columns[column]);
                        presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                    }
                    if (presenter == null)
                    {
                        // Gives up with null when the presenter still does not exist.
                        return null;
                    }
                    // try to get the cell but it may possibly be virtualized
                    DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    if (cell == null)
                    {
                        // now try to bring into view and retreive the cell
                        grid.ScrollIntoView(rowContainer, grid.Columns[column]);
                        // column must be a valid index into grid.Columns for this retry; the
                        // result can still be null if the cell is not generated.
                        cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    }
                    return cell;
                }
            }
            // Null also covers a null grid and a row whose container cannot be produced.
            return null;
        }

        public DataGridRow GetRow(int index, DataGrid grid)
        {
            // ContainerFromIndex returns null for rows that virtualization has not generated.
            DataGridRow row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
            if (row == null)
            {
                // may be virtualized, bring into view and try again
                grid.UpdateLayout();
                // index must lie within grid.Items; UpdateLayout followed by ScrollIntoView makes
                // the grid generate the row so the second lookup can find it.
                grid.ScrollIntoView(grid.Items[index]);
                row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
            }
            return row;
        }

        #endregion



        #endregion


        // --------------------------------
        // Save and Exit Methods - Control + S
        // --------------------------------
        #region Save and Exit Methods - Control + S

        private void deleteRowButton_Click(object sender, RoutedEventArgs e)
        {
            // Same action as btnDelete_Click, reached from a different button.
            this.View_RefTo_ViewModel.DeleteAllRowSelected();
        }


        /// <summary>
        /// The handler returns at the await, letting the grid finish committing the row, and the
        /// queued Save then runs on the dispatcher. EditAction is not checked, so a cancelled edit
        /// also triggers a save.
        /// </summary>
        private async void Header_DataGrid_RowEditEnding(object sender, DataGridRowEditEndingEventArgs e)
        {
            // The grid writes the row's values into the header item only after this event.
            await Dispatcher.InvokeAsync(this.View_RefTo_ViewModel.VirtualTreeView_MVVM_UC.Save);
        }

        #endregion


        #region Mouse

        /// <summary>
        /// Has an empty body, so the event it is attached to causes no action.
        /// </summary>
        private void EmptyControlClicked(object sender, MouseEventArgs e)
        {
        }

        private void window_PreviewDrop(object sender, DragEventArgs e)
        {

        }

        private void RemoveTimerExceptionDragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Walks up the visual tree starting with current itself and returns the first element of
        /// type T, or null once the root is passed without a match.
        /// </summary>
        private static T FindVisualParent<T>(DependencyObject current) where T : UIElement
        {
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current as DependencyObject);
            }
            while (current != null);
            return null;
        }

        #endregion



        #region DataContextChanged

        /// <summary>
        /// Empty body, so a row's DataContext change causes no action here.
        /// </summary>
        private void DataGridRow_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion


    }

}
