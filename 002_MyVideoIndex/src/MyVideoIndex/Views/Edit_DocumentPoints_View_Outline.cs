/*
 * Binds the outline commands of the points editor to the tree's selected header. Bind wraps each
 * action so it runs on SelectedHeaderItem and can execute only when a header is selected and a
 * view model is present. Copy and move marks live on the view model, one at a time, and a move
 * clears both marks once it is done.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class Edit_DocumentPoints_View
    {
        private const string NewHeaderText = "New header";

        /// <summary>
        /// Null while the DataContext is anything else; the commands' CanExecute checks for that.
        /// </summary>
        private Edit_DocumentPoints_ViewModel ViewModel
        {
            get { return DataContext as Edit_DocumentPoints_ViewModel; }
        }

        private IDH_Lnn_TreeViewItem_ViewModel SelectedHeaderItem
        {
            get { return DH_L01_TreeView.SelectedItem as IDH_Lnn_TreeViewItem_ViewModel; }
        }

        /// <summary>
        /// The move mark wins if both marks are set. The toggles below clear the other mark, so
        /// normally only one is set.
        /// </summary>
        private TreeViewItem_ViewModel MarkedSourceItem
        {
            get { return ViewModel.DH_Lnn_Item_MoveSource ?? ViewModel.DH_Lnn_Item_CopySource; }
        }

        private void RegisterOutlineCommands()
        {
            Bind(UICommandLibrary.AddBeforeCurrentPosition, item => item.AddBeforeCurrentPosition_DH_Lnn_Item(item, NewHeaderText));
            Bind(UICommandLibrary.AddAfterCurrentPosition, item => item.AddAfterCurrentPosition_DH_Lnn_Item(item, NewHeaderText));
            Bind(UICommandLibrary.AddToFirstPosition, item => item.AddToFirstPosition_DH_Lnn_Item(item, NewHeaderText));
            Bind(UICommandLibrary.AddToLastPosition, item => item.AddToLastPosition_DH_Lnn_Item(item, NewHeaderText));
            Bind(UICommandLibrary.AddToSubLevelPosition, item => item.AddToSubLevel_DH_Lnn_Item(item, NewHeaderText));
            Bind(UICommandLibrary.DeleteCurrentItem, item => item.DeleteCurrentHeaderItem_DH_Lnn_Item(item, false, false, false));
            Bind(UICommandLibrary.ToggleCopyStateForCurrentItem, ToggleCopyMark);
            Bind(UICommandLibrary.ToggleMoveStateForCurrentItem, ToggleMoveMark);
            Bind(UICommandLibrary.CopyMoveCurrentItem, item => ViewModel.TransferTreeCommand.Execute(item));
            // Unlike a move, a paste leaves the marks set, so the same item can be pasted again.
            Bind(UICommandLibrary.PasteAfterCurrentItem, item => item.CopyIntoHere_DH_Lnn_Item(item, MarkedSourceItem, -1, true, ViewModel.CopyContent, ViewModel.CopyContent));
            Bind(UICommandLibrary.MoveBeforeCurrentItem, item => MoveMarkedItem(item, false));
            Bind(UICommandLibrary.MoveAfterCurrentItem, item => MoveMarkedItem(item, true));
            // These casts expect every header view model to be a TreeViewItem_ViewModel; any other
            // kind throws InvalidCastException.
            Bind(UICommandLibrary.ExpandCurrent, item => ((TreeViewItem_ViewModel)item).ExpandAllChildren());
            Bind(UICommandLibrary.CollapseCurrent, item => ((TreeViewItem_ViewModel)item).CollapseAllChildren());
        }

        private void Bind(ICommand command, Action<IDH_Lnn_TreeViewItem_ViewModel> action)
        {
            // Because CanExecute is false without a selected header or view model, the actions
            // never receive a null item.
            CommandBindings.Add(new CommandBinding(command,
                (sender, e) => action(SelectedHeaderItem),
                (sender, e) => e.CanExecute = SelectedHeaderItem != null && ViewModel != null));
        }

        /// <summary>
        /// The menu's routed items act on the tree's selected header and its bound items on the header it was opened on,
        /// so opening it selects that header.
        /// </summary>
        private void HeaderItem_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            ((TreeViewItem_ViewModel)((FrameworkElement)sender).DataContext).IsSelected = true;
        }

        /// <summary>
        /// Moves the marked item before or after the header, then clears both marks so the next
        /// move needs a new mark.
        /// </summary>
        private void MoveMarkedItem(IDH_Lnn_TreeViewItem_ViewModel item, bool pastAfterYN)
        {
            item.MoveIntoHere_DH_Lnn_Item(item, MarkedSourceItem, -1, pastAfterYN);
            ViewModel.DH_Lnn_Item_CopySource = null;
            ViewModel.DH_Lnn_Item_MoveSource = null;
        }

        private void ToggleCopyMark(IDH_Lnn_TreeViewItem_ViewModel item)
        {
            TreeViewItem_ViewModel treeItem = (TreeViewItem_ViewModel)item;
            // The item's own toggle runs first, and the resulting IsSelectedForCopy decides
            // whether the item becomes the copy source or the mark is cleared. Clearing the move
            // source keeps the two marks exclusive.
            treeItem.ToggleStateForeCurrent_DH_Lnn_Item_AsSourceOfCopy(treeItem, false);
            ViewModel.DH_Lnn_Item_MoveSource = null;
            ViewModel.DH_Lnn_Item_CopySource = treeItem.IsSelectedForCopy ? treeItem : null;
            ViewModel.Copy = true;
        }

        private void ToggleMoveMark(IDH_Lnn_TreeViewItem_ViewModel item)
        {
            TreeViewItem_ViewModel treeItem = (TreeViewItem_ViewModel)item;
            // Same order as the copy toggle, using the move flag.
            treeItem.ToggleMoveStateForCurrentItem_DH_Lnn_Item_AsSourceOfMove(treeItem, false);
            ViewModel.DH_Lnn_Item_CopySource = null;
            ViewModel.DH_Lnn_Item_MoveSource = treeItem.IsSelectedForMove ? treeItem : null;
            ViewModel.Move = true;
        }
    }
}
