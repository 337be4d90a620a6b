/*
 * Supports a WPF data grid of document points. A window class holds helpers that walk the visual
 * tree to find rows and cells, and handlers that re-sort header rows after an edit and reorder
 * points by drag and drop through the view model's Rows collection. The Edit_DocumentPoints_View
 * control registers outline commands when it is constructed. Once it is loaded, it starts indexing
 * in its view model when DH_L01_Items is still null and CheckDocumentAccess allows it. The
 * handlers reach the view model only through DataContext, so DataContext must be an
 * Edit_DocumentPoints_ViewModel before any edit or drop arrives.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using MyVideoIndex.ViewModel;

internal class DocumentPointsWindow : Window
{
    bool mediaLocked = false;

    public const int WmNcLButtonDown = 0xA1;
    public const int HtCaption = 0x0002;
    private const int WmSysCommand = 0x112;
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    object currentMedia;
    int lastRowIndex;
    int lastColumnIndex;
    int dragStartX;
    int dragStartY;
    object dragSource;
    object dragData;
    object dropTarget;

    /// <summary>
    /// Yields null when DataContext is unset or of another type, and the edit and drop handlers
    /// dereference the result without checking it.
    /// </summary>
    private Edit_DocumentPoints_ViewModel DocumentViewModel
    {
        get
        {
            return DataContext as Edit_DocumentPoints_ViewModel;
        }
    }

    /// <summary>
    /// The values run from 1 to 8 and are not bit flags: Edit (3) equals Add | Remove, so the
    /// values must not be combined.
    /// </summary>
    public enum PointAction
    {
        Add = 0x1,
        Remove = 0x2,
        Edit = 0x3,
        Move = 0x4,
        Select = 0x5,
        Clear = 0x6,
        Copy = 0x7,
        Paste = 0x8
    }

    /// <summary>
    /// Walks up from source, testing source itself first, and returns the first element of type T.
    /// It returns null when the root is reached without a match or when source is not a
    /// DependencyObject.
    /// </summary>
    private static T FindAncestor<T>(object source)
        where T : Visual
    {
        DependencyObject current = source as DependencyObject;
        while (current != null && !(current is T))
        {
            current = VisualTreeHelper.GetParent(current);
        }
        return current as T;
    }

    private static T FindDescendant<T>(DependencyObject parent)
        where T : Visual
    {
        // Searches depth first: each child is tested, then its whole subtree, before the next
        // sibling, so the first match in that order wins.
        for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
        {
            DependencyObject child = VisualTreeHelper.GetChild(parent, i);
            T result = (child as T) ?? FindDescendant<T>(child);
            if (result != null) return result;
        }
        return null;
    }

    public DataGridCell GetCell(int rowIndex, int columnIndex, DataGrid grid)
    {
        // ContainerFromIndex yields null for a row whose container has not been generated, for
        // example a row scrolled away under virtualization, and the method then returns null.
        DataGridRow row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
        if (row != null)
        {
            DataGridCellsPresenter presenter = FindDescendant<DataGridCellsPresenter>(row);
            if (presenter != null)
            {
                DataGridCell cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
                if (cell != null)
                {
                    return cell;
                }
            }
        }
        return null;
    }
    public DataGridRow GetRow(int rowIndex, DataGrid grid)
    {
        DataGridRow row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
        grid.ScrollIntoView(row);
        return row;
    }

    private void PointsGrid_RowEditEnding(object sender, System.Windows.Controls.DataGridRowEditEndingEventArgs e)
    {
        // A cancelled edit leaves both the order and the selection untouched.
        if (e.EditAction == DataGridEditAction.Commit)
        {
            if (e.Row.DataContext is Edit_DocumentPoints_ViewModel.Model_DocumentPoint_DocumentHeader)
            {
                // Only a committed header row triggers a re-sort of Header.Items; ordinary point
                // rows keep their position.
                DocumentViewModel.Header.Items.Sort();
            }
            DataGrid grid = (DataGrid)sender;
            // Reselects the committed row by its container index and scrolls it into view.
            grid.SelectedIndex = e.Row.GetIndex();
            if (grid.SelectedItem != null)
                grid.ScrollIntoView(grid.SelectedItem);
        }
    }

    private void PointsGrid_DragOver(object sender, System.Windows.DragEventArgs e)
    {
        var row = FindAncestor<DataGridRow>((DependencyObject)e.OriginalSource);
        // The effect starts at None, so every early return rejects the drop; Move is shown only
        // while a point row other than the dragged one is under the cursor.
        e.Effects = DragDropEffects.None;
        if (row == null) return;
        var dragged = (Edit_DocumentPoints_ViewModel.Model_DocumentPoint)e.Data.GetData(typeof(Edit_DocumentPoints_ViewModel.Model_DocumentPoint));
        if (dragged == null) return;

        var target = (Edit_DocumentPoints_ViewModel.Model_DocumentPoint)row.Item;
        if (target == dragged) return;
        e.Effects = DragDropEffects.Move;
    }

    private void PointsGrid_Drop(object sender, System.Windows.DragEventArgs e)
    {
        DataGridRow row = FindAncestor<DataGridRow>((DependencyObject)e.OriginalSource);
        e.Effects = DragDropEffects.None;
        if (row == null) return;
        Edit_DocumentPoints_ViewModel.Model_DocumentPoint dragged = (Edit_DocumentPoints_ViewModel.Model_DocumentPoint)e.Data.GetData(typeof(Edit_DocumentPoints_ViewModel.Model_DocumentPoint));
        Edit_DocumentPoints_ViewModel.Model_DocumentPoint target = (Edit_DocumentPoints_ViewModel.Model_DocumentPoint)row.Item;
        if (dragged == null || target == dragged) return;
        // The target index is read before the removal. With rows A, B, C, dragging A onto C gives
        // index 2; removal leaves B, C, and insertion yields B, C, A. Dragging C onto A gives
        // index 0 and yields C, A, B. So a point moved down lands after its target, and a point
        // moved up lands before it.
        int index = DocumentViewModel.Rows.IndexOf(target);
        DocumentViewModel.Rows.Remove(dragged);
        // The moved point adopts the target's D_DocumentPageNumber.
        dragged.D_DocumentPageNumber = target.D_DocumentPageNumber;
        DocumentViewModel.Rows.Insert(index, dragged);

        e.Effects = DragDropEffects.Move;
    }

    private static T FindVisualParent<T>(object source)
        where T : UIElement
    {
        var current = source as UIElement;
        while (current != null)
        {
            // Every DataGridRow met on the way up has its point's IsDragging cleared, including
            // the row that holds source and a row that is itself returned as T.
            if (current is DataGridRow)
            {
                var row = current as DataGridRow;
                if (row.Item is Edit_DocumentPoints_ViewModel.Model_DocumentPoint)
                {
                    var point = row.Item as Edit_DocumentPoints_ViewModel.Model_DocumentPoint;
                    point.IsDragging = false;
                }
            }
            T found = current as T;
            if (found != null) return found;
            current = (UIElement)VisualTreeHelper.GetParent(current);
        }
        return null;
    }
}

namespace MyVideoIndex.Views
{
    public partial class Edit_DocumentPoints_View : UserControl
    {
        public Edit_DocumentPoints_View()
        {
            InitializeComponent();

            // Outline commands are registered once, at construction, before Loaded is hooked and
            // whether or not DataContext is set.
            RegisterOutlineCommands();
            Loaded += (sender, e) =>
            {
                Edit_DocumentPoints_ViewModel viewModel = DataContext as Edit_DocumentPoints_ViewModel;
                // Indexing starts only when a view model is present, DH_L01_Items is still null
                // and CheckDocumentAccess returns true. Because the conditions short-circuit,
                // CheckDocumentAccess is not called when either earlier test fails. Loaded can
                // fire more than once, and each firing repeats these tests.
                if (viewModel != null && viewModel.DH_L01_Items == null && CheckDocumentAccess(viewModel)) viewModel.StartIndexing();
            };
        }

        public MyVideoIndex.ViewModel.ViewModels2.IDP_Lnn_Box TagAsDocumentPoint { get; set; }
    }
}
