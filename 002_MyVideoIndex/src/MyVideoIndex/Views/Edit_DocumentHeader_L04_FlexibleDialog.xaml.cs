/*
 * A WPF window for editing document header rows in a DataGrid. It handles moving and resizing
 * itself by sending Win32 messages to its own window handle, and it passes button clicks to the
 * view model found in its DataContext. The handle is stored when SourceInitialized fires, so the
 * resize and title-bar drag code relies on that event having run first. GetRow and GetCell find
 * the row and cell containers in the grid, scrolling and forcing a layout pass when a row has not
 * been generated yet.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
  /// <summary>
  /// Interaction logic for Edit_DocumentHeader_L04_FlexibleDialog.xaml
  /// </summary>
  public partial class Edit_DocumentHeader_L04_FlexibleDialog : Window
  {
    #region Fields n Constructor

    /* This is to drag the window around. */
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    /// <summary>
    /// Overload with pointer-sized wParam and lParam, used by ResizeWindow; the int overload above
    /// is used for the title-bar drag.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll", SetLastError = true)]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows act as though the left button was
    /// pressed on the caption, which starts its normal window-move loop.
    /// </summary>
    public const int WM_NCLBUTTONDOWN = 0xA1;
    public const int HT_CAPTION = 0x2;
    bool initialized_YorN = false;

    /// <summary>
    /// Null until SourceInitialized has run; ResizeWindow and TitleBarGrid_MouseDown use it without
    /// a check.
    /// </summary>
    HwndSource _hwndSource;
    int _dragStartIndex;
    int _dragTargetIndex;
    int _currentRowIndex;
    int _currentColumnIndex;
    DataGridRow _draggedRow;
    bool _trackRowEdits;

    public Edit_DocumentHeader_L04_FlexibleDialog()
    {
      InitializeComponent();

      this.SourceInitialized += (d, e) =>
      {
        // For a top-level Window, the presentation source is an HwndSource once the native handle
        // exists, which is what makes this cast valid here.
        _hwndSource = (HwndSource)PresentationSource.FromVisual(this);
      };
    }

    #endregion // Fields n Constructor

    #region FLD -- View_RefTo_ViewModel

    /// <summary>
    /// Evaluates to null when DataContext is not a DH_L03_TreeViewItem_ViewModel; the button
    /// handlers call through it without a null check and would throw in that case.
    /// </summary>
    public DH_L03_TreeViewItem_ViewModel View_RefTo_ViewModel =>
      this.DataContext as DH_L03_TreeViewItem_ViewModel;


    #endregion // FLD -- View_RefTo_ViewModel

    #region M -- Window Load resulting in maximizing the window

    void Window_Loaded(object d, EventArgs e)
    {
      this.WindowState = System.Windows.WindowState.Maximized;
    }

    #endregion // M -- Window Load resulting in maximizing the window

    #region Create Resizable Window

    // Define a new enumerated type with members for each 
    // edge or corner of the window.

    public enum ResizeDirection
    {
      /// <summary>
      /// These values follow the Win32 sizing-edge codes, so they can be added straight to the
      /// system size command in ResizeWindow.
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

    #region M --- ResizeWindow to create customer window border

    // Resize the window when the mouse is moved.
    const int WM_SYSCOMMAND = 0x112;

    //  Resize width and resize height.
    public void ResizeWindow(ResizeDirection direction)
    {
      // 61440 is the system SC_SIZE command; adding the direction picks the edge, e.g. Bottom (6)
      // gives 61446, and Windows then runs its own sizing loop. The return value is not used.
      var result = SendMessage(
          _hwndSource.Handle,
          WM_SYSCOMMAND,
          (IntPtr)(61440 + (int)direction),
          IntPtr.Zero);
    }

    #endregion // M --- ResizeWindow to create customer window border 

    // When the mouse button is pressed, resize the window.
    public void Resize(object sender, MouseButtonEventArgs e)
    {
      // The handler is meant for Rectangle elements; any other sender makes this cast throw
      // InvalidCastException.
      var rectangle = (Rectangle)sender;

      // Matching is by the element's Name, so these strings must equal the x:Name values in the
      // XAML; an unmatched name falls to default and neither the cursor nor the size changes.
      switch (rectangle.Name)
      {
        case "TopEdgeRect":
          // The cursor is set before SendMessage so the directional cursor is already showing
          // while the system sizing loop runs.
          Cursor = Cursors.ScrollN;
          ResizeWindow(ResizeDirection.Top);
          break;
        case "BottomEdgeRect":
          Cursor = Cursors.ScrollS;
          ResizeWindow(ResizeDirection.Bottom);
          break;
        case "LeftEdgeRect":
          Cursor = Cursors.ScrollW;
          ResizeWindow(ResizeDirection.Left);
          break;
        case "RightEdgeRect":
          Cursor = Cursors.ScrollE;
          ResizeWindow(ResizeDirection.Right);
          break;
        case "TopLeftCornerRect":
          Cursor = Cursors.ScrollNW;
          ResizeWindow(ResizeDirection.TopLeft);
          break;
        case "TopRightCornerRect":
          Cursor = Cursors.ScrollNE;
          ResizeWindow(ResizeDirection.TopRight);
          break;
        case "BottomLeftCornerRect":
          Cursor = Cursors.ScrollSW;
          ResizeWindow(ResizeDirection.BottomLeft);
          break;
        case "BottomRightCornerRect":
          Cursor = Cursors.ScrollSE;
          ResizeWindow(ResizeDirection.BottomRight);
          break;
        default:
          break;
      }
    }

    // Indicate which cursor is valid 
    // for resizing the current edge, each time the window is repositioned.
    public void DisplayResizeCursor(object sender, MouseEventArgs e)
    {
      // Same name-to-cursor mapping as Resize, without starting a resize; keep both switches in
      // step when adding or renaming edge rectangles.
      var rectangle = (Rectangle)sender;

      switch (rectangle.Name)
      {
        case "TopEdgeRect":
          Cursor = Cursors.ScrollN;
          break;
        case "BottomEdgeRect":
          Cursor = Cursors.ScrollS;
          break;
        case "LeftEdgeRect":
          Cursor = Cursors.ScrollW;
          break;
        case "RightEdgeRect":
          Cursor = Cursors.ScrollE;
          break;
        case "TopLeftCornerRect":
          Cursor = Cursors.ScrollNW;
          break;
        case "TopRightCornerRect":
          Cursor = Cursors.ScrollNE;
          break;
        case "BottomLeftCornerRect":
          Cursor = Cursors.ScrollSW;
          break;
        case "BottomRightCornerRect":
          Cursor = Cursors.ScrollSE;
          break;
        default:
          break;
      }
    }

    // On mouse leave, set the cursor to the default arrow.
    public void ResetCursor(object sender, MouseEventArgs e)
    {
      Cursor = Cursors.Arrow;
    }

    // Provide ability to drag the window while maximized
    public void TitleBarGrid_MouseDown(object sender, MouseButtonEventArgs e)
    {
      // The drag only starts for a left-button press while the window is maximized; in any other
      // state this handler does nothing.
      if (this.WindowState == System.Windows.WindowState.Maximized
        && e.ChangedButton == MouseButton.Left
        && e.ButtonState == MouseButtonState.Pressed)
        SendMessage(_hwndSource.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
    }

    #endregion // Create Resizable Window

    #region M -- A & B B_Cancel_Click && C_Button_Left_Click Event Handlers

    void McntrBTN_ForCancel_Click(object d, RoutedEventArgs e)
    {
      // The window is closed first, then the shared editing flag on the static tree view model is
      // set; the OK path does not set this flag.
      this.Close();
      FOC_UtilityMH_AppMRU_Library.VirtualTreeView_AddRecents
        .DH_VirtualTreeView_ViewModel.StopEditingMode = true;
    }

    void HelpButton_Click(object d, RoutedEventArgs e)
    {
    }

    void OkButton_Click(object d, RoutedEventArgs e)
    {
      // Save runs before Close, so an exception thrown by Save leaves the dialog open.
      this.View_RefTo_ViewModel.VirtualTreeView_MVVM_UC.Save();
      this.Close();
    }

    void CloneButton_Click(object d, RoutedEventArgs e)
    {
      this.View_RefTo_ViewModel.CloneAllRowSelected();
    }

    void btnAddHeader_Click(object sender, RoutedEventArgs e)
    {
      this.View_RefTo_ViewModel.Add_Another_And_Edit_Document_Header();
    }

    void MoveUpButton_Click(object d, RoutedEventArgs e)
    {
      this.View_RefTo_ViewModel.MoveUpSelectedRow();
      // Focus goes back to the grid because clicking the button moved it away, which lets keyboard
      // navigation continue on the moved row.
      this.headerDataGrid.Focus();
    }

    void MoveDownButton_Click(object d, RoutedEventArgs e)
    {
      this.View_RefTo_ViewModel.MoveDownSelectedRow();
      // Same refocus as in MoveUpButton_Click after the row moves down.
      this.headerDataGrid.Focus();
    }

    void DeleteButton_Click(object d, RoutedEventArgs e)
    {
      this.View_RefTo_ViewModel.DeleteAllRowSelected();
    }

    #endregion M -- A & B B_Cancel_Click && C_Button_Left_Click Event Handlers

    #region M --- DataGrid Helpers

    /// <summary>
    /// Depth-first search that fully searches each child's subtree before trying the next sibling,
    /// and returns the first match in that order, or null if there is none.
    /// </summary>
    private static T FindVisualChild<T>(DependencyObject obj) where T : Visual
    {
      T child = default(T);

      int numVisuals = VisualTreeHelper.GetChildrenCount(obj);
      for (int i = 0; i < numVisuals; i++)
      {
        Visual v = (Visual)VisualTreeHelper.GetChild(obj, i);
        child = v as T;
        if (child == null)
        {
          child = FindVisualChild<T>(v);
        }
        if (child != null)
        {
          break;
        }
      }
      return child;
    }

    #region M -- GetCell
    public DataGridCell GetCell(int row, int column, DataGrid grid)
    {
      // Returns null when the row container, its cells presenter or the cell container cannot be
      // found.
      DataGridRow rowContainer = GetRow(row, grid);
      DataGridCell cell = null;

      if (rowContainer != null)
      {
        DataGridCellsPresenter RowCellPresenter = FindVisualChild<DataGridCellsPresenter>(rowContainer);

        if (RowCellPresenter != null)
        {
          DataGridCell cellX =
           (DataGridCell)RowCellPresenter.ItemContainerGenerator
            .ContainerFromIndex(column);
          if (cellX != null)
          {
            // Finding a cell in column 2 or 4 also makes it a tab stop as a side effect; other
            // columns keep their current IsTabStop value.
            if (column == 2 || column == 4)
              cellX.IsTabStop = true;

            cell = cellX;
          }
        }
      }
      return cell;
    }
    #endregion M -- GetCell

    #region M -- GetRow
    public DataGridRow GetRow(int index, DataGrid grid)
    {
      // ContainerFromIndex gives null for rows that virtualization has not generated yet.
      DataGridRow row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);

      if (row == null)
      {
        // A layout pass followed by ScrollIntoView gets the row generated; grid.Items[index]
        // throws if index is outside the item range.
        grid.UpdateLayout();
        grid.ScrollIntoView(grid.Items[index]);
        row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
      }

      if (row == null)
      {
        grid.UpdateLayout();
        // Second attempt scrolls to the first item instead; for an empty grid, Items[0] throws,
        // and the result can still be null.
        grid.ScrollIntoView(grid.Items[0]);
        row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
      }

      return row;
    }

    #endregion M -- GetRow

    #endregion M --- DataGrid Helpers

    #region DEL & REF -- DFRA_L03_DG_RowEditEnding

    void DFRA_L03_DG_RowEditEnding(object d, DataGridRowEditEndingEventArgs e)
    {
    }

    #endregion DEL & REF -- DFRA_L03_DG_RowEditEnding

    #region DEL & REF -- DataGrid MouseMove Drop

    void DFRA_L03_DG_MouseMove(object d, System.Windows.Input.MouseEventArgs e)
    {
    }

    void DataGrid_Drop(object d, System.Windows.DragEventArgs e)
    {
    }

    void DFRA_L03_DG_Drop(object d, DragEventArgs e)
    {
    }

    #region M --- FindAncestor

    // Walks up the visual tree from the given element and returns
    // the first parent of the requested type, or null if there is none.
    private static T FindAncestor<T>(object theElement) where T : UIElement
    {
      // A non-DependencyObject argument gives null right away; the element itself is checked
      // before its parents, so it is returned if it is already a T.
      var current = theElement as DependencyObject;
      while (current != null && !(current is T))
        current = VisualTreeHelper.GetParent(current);

      return current as T;
    }

    #endregion M --- FindAncestor
    #endregion DEL & REF -- DataGrid MouseMove Drop

    #region M -- DEF - Event Handler -- DFRA_L03_DG_SelectedItemChanged

    void DFRA_L0325_DG_SelectedItemChanged(object d, DependencyPropertyChangedEventArgs e)
    {
    }

    #endregion M -- DEF - Event Handler -- DFRA_L03_DG_SelectedItemChanged
  }
}
