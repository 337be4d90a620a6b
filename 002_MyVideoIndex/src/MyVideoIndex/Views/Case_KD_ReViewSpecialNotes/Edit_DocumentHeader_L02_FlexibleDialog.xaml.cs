using MyVideoIndex.ViewModel.ViewModels2;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MyVideoIndex.Views
{
    public partial class Edit_DocumentHeader_L02_FlexibleDialog : Window
    {


        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        private const int WM_SYSCOMMAND = 0x112;

        private bool propertyItemIsBeingDragged;
        private HwndSource _hwndSource2;
        private int rowbeingdragged_IndexNumber;
        private int DataGridangerfromIndex;
        private int Number_IndentTotal_Dragging;
        private int Number_IndentTotal_RowHolingDragged;
        private DataGridRow rowbeingdragged;

        public Edit_DocumentHeader_L02_FlexibleDialog()
        {
            InitializeComponent();
        }

        //viewmodel needed for view model databinding
        public DH_L01_TreeViewItem_ViewModel View_RefTo_ViewModel
            {
          
            get
            {
                return (DH_L01_TreeViewItem_ViewModel)this.DataContext;
            }
        }

        #region preview window

        #region bounding resize window
        void Border_SourceInitialized(object sender, EventArgs e)
        {
            _hwndSource2 = (System.Windows.Interop.HwndSource)PresentationSource.FromVisual((System.Windows.Media.Visual)sender);

        }

        // Start resizing the window
        public void ResizeWindow(ResizeDirection direction)
        {
            SendMessage(new WindowInteropHelper(this).Handle, WM_SYSCOMMAND, (IntPtr)(61440 + (int)direction), IntPtr.Zero);
        }

        public enum ResizeDirection
        {
            Left = 1,
            Right = 2,
            Top = 3,
            TopLeft = 4,
            TopRight = 5,
            Bottom = 6,
            BottomLeft = 7,
            BottomRight = 8,

        }
        // Perform action based on resize direction
        public void Resize(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Rectangle rectangle = (Rectangle)sender;
            switch (rectangle.Name)
            {
                case "topEdge":
                    Cursor = Cursors.SizeNS;
                    ResizeWindow(ResizeDirection.Top);
                    break;
                case "bottomEdge":
                    Cursor = Cursors.SizeNS;
                    ResizeWindow(ResizeDirection.Bottom);
                    break;
                case "leftEdge":
                    Cursor = Cursors.SizeWE;
                    ResizeWindow(ResizeDirection.Left);
                    break;
                case "rightEdge":
                    Cursor = Cursors.SizeWE;
                    ResizeWindow(ResizeDirection.Right);
                    break;
                case "topLeftCorner":
                    Cursor = Cursors.SizeNWSE;
                    ResizeWindow(ResizeDirection.TopLeft);
                    break;
                case "topRightCorner":
                    Cursor = Cursors.SizeNESW;
                    ResizeWindow(ResizeDirection.TopRight);
                    break;
                case "bottomLeftCorner":
                    Cursor = Cursors.SizeNESW;
                    ResizeWindow(ResizeDirection.BottomLeft);
                    break;
                case "bottomRightCorner":
                    Cursor = Cursors.SizeNWSE;
                    ResizeWindow(ResizeDirection.BottomRight);
                    break;
                default:
                    break;
            }
        }

        // Change the cursor to indicate the resizing direction
        public void DisplayResizeCursor(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Rectangle rectangle = (Rectangle)sender;
            switch (rectangle.Name)
            {

                case "topEdge":
                    Cursor = Cursors.SizeNS;
                    break;
                case "bottomEdge":
                    Cursor = Cursors.SizeNS;
                    break;
                case "leftEdge":
                    Cursor = Cursors.SizeWE;
                    break;
                case "rightEdge":
                    Cursor = Cursors.SizeWE;
                    break;
                case "topLeftCorner":
                    Cursor = Cursors.SizeNWSE;
                    break;
                case "topRightCorner":
                    Cursor = Cursors.SizeNESW;
                    break;
                case "bottomLeftCorner":
                    Cursor = Cursors.SizeNESW;
                    break;
                case "bottomRightCorner":
                    Cursor = Cursors.SizeNWSE;
                    break;
                default:
                    break;
            }
        }

        // Change the cursor back to normal
        public void ResetCursor(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        public void TitleBarGrid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Begin dragging the window

            System.Windows.Point mousePos = Mouse.GetPosition(this);

            if (mousePos.X <= 635 || mousePos.Y < 190)
            {
                Mouse.Capture(this);
                SendMessage(new WindowInteropHelper(this).Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }


        }

        #endregion

        #endregion

        private void ResetPosition(object sender, RoutedEventArgs e)
        {
            this.Left = 0;
            this.Top = 0;
        }

        private void btnAddHeader_Click(object sender, RoutedEventArgs e)
        {
            View_RefTo_ViewModel.Add_Another_And_Edit_Document_Header();
        }

        private void CloneButton_Click(object sender, RoutedEventArgs e)
        {
            View_RefTo_ViewModel.CloneAllRowSelected();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            View_RefTo_ViewModel.DeleteAllRowSelected();
        }

        private void btnMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void btnMaximizeRestore_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void MarkUpButton_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private static T FindVisualChild<T>(object parent) where T : Visual
        {
            DependencyObject element = parent as DependencyObject;
            if (element == null)
                return null;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        public DataGridCell GetCell(int row, int column, DataGrid grid)
        {

            DataGridRow rowContainer = GetRow(row, grid);
            if (rowContainer != null)
            {
                DataGridCellsPresenter presenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);
                DataGridCell cell = presenter.ItemContainerGenerator.ContainerFromIndex(column) as DataGridCell;

                if (cell == null)
                {
                    grid.ScrollIntoView(rowContainer, grid.Columns[column]);
                    cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                }
                return cell;
            }
            return null;
        }

        public DataGridRow GetRow(int index, DataGrid grid)
        {
            DataGridRow row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
            if (row != null) 
                return row; 
            if (index < 0 || index >= grid.Items.Count)
                return null;
            grid.ScrollIntoView(grid.Items[index]);
            grid.UpdateLayout();
            row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);

            return row;
        }

        private void texthierarchy_RowEditEnding(object sender, DataGridRowEditEndingEventArgs e)
        {
            if (e.EditAction == DataGridEditAction.Cancel)
            {
                (e.Row.Item as TreeViewItem_ViewModel).IsEdited = false;

                return;
            }
            // The grid writes the row's values into the header item only after this event.
            Dispatcher.BeginInvoke(new Action(View_RefTo_ViewModel.VirtualTreeView_MVVM_UC.Save));
        }

        #region datagrid row dragging

        private void dataGrid_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (propertyItemIsBeingDragged) return;
            if (e.LeftButton != MouseButtonState.Pressed) return;

            DataGridRow row = FindParent<DataGridRow>(e.OriginalSource);

            if (row == null || row.Item == null) return;

            rowbeingdragged = row;
            rowbeingdragged_IndexNumber = row.GetIndex();

            propertyItemIsBeingDragged = true;
            DragDrop.DoDragDrop((DependencyObject)sender, row.Item, DragDropEffects.Move);
            propertyItemIsBeingDragged = false;
            rowbeingdragged = null;
            e.Handled = true;
        }

        private static T FindParent<T>(object child) where T : UIElement
        {
            DependencyObject current = child as DependencyObject;
            while (current != null && !(current is T))
            {
                current = current is Visual
                    ? VisualTreeHelper.GetParent(current)
                    : LogicalTreeHelper.GetParent(current);
            }
            return current as T;
        }
        #endregion

        #region move item internal to rows

        private void dataGrid_PreviewMouseMove_(object sender, DragEventArgs e)
        {
            if (rowbeingdragged == null) return;
            if (e.OriginalSource == null) return;

            DataGridRow row = FindParent<DataGridRow>(e.OriginalSource);

            if (row == null || row.Item == null) return;

            DataGridangerfromIndex = row.GetIndex();
            headerDataGrid.SelectedItems.Clear();
            row.IsSelected = true;
        }

        void dataGrid_PreviewMouseMove_Regular(object sender, DragEventArgs e)
        {
            View_RefTo_ViewModel.ModifyCurrentPosition_DH_Lnn_Item(e.Data.GetData(typeof(DH_L02_TreeViewItem_ViewModel)) as IDH_Lnn_TreeViewItem_ViewModel, DataGridangerfromIndex);
        }
        #endregion
    }
}
