/*
 * Bundles the context of a drop onto a TreeView item into one EventArgs object. The source parent
 * view model, the target TreeViewItem, a drop index and the raw DragEventArgs are fixed at
 * construction, and a handler reads them back through internal getters. The drag-drop effect is
 * the only value with a setter: SetEffect records it and GetEffect returns it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.UtilityLibrary.UIServiceProviders
{
    /// <summary>
    /// ItemType is constrained to reference types, so GetItem and GetItems can return null when
    /// nothing is held.
    /// </summary>
    public class Custom_TreeView_DropProcess_EventArgs<ItemType> : EventArgs
        where ItemType : class
    {
        private ObservableCollection<ItemType> sourceCollectionSaver;
        private ItemType sourceItem;

        private IDH_Lnn_TreeViewItem_ViewModel parentOfItem;

        private TreeViewItem droppedOnTreeViewItem;
        private IDH_Lnn_TreeViewItem_ViewModel parentOfDroppedOnItem;

        private DragEventArgs dragEventArgs;
        /// <summary>
        /// Holds DragDropEffects.None, the enum's zero value, until SetEffect is called.
        /// </summary>
        private DragDropEffects dragDropEffect;
        private DragDropEffects parentBubblingDragDropAllowEffects;
        private int droppedOnTreeViewParentCollectionIndex;

        /// <summary>
        /// Internal, so only this assembly can create instances; arguments are stored as given with
        /// no null or range checks, so a drop index of -1 comes back unchanged from GetDropIndex.
        /// </summary>
        internal Custom_TreeView_DropProcess_EventArgs(IDH_Lnn_TreeViewItem_ViewModel itemParent, TreeViewItem droppedOnTreeViewItem,
            int droppedOnTreeViewParentCollectionIndex, DragEventArgs dragEventArgs)
        {
            this.parentOfItem = itemParent;
            this.droppedOnTreeViewItem = droppedOnTreeViewItem;
            this.droppedOnTreeViewParentCollectionIndex = droppedOnTreeViewParentCollectionIndex;
            this.dragEventArgs = dragEventArgs;
        }

        internal ObservableCollection<ItemType> GetItems()
        {
            return this.sourceCollectionSaver;
        }

        internal ItemType GetItem()
        {
            return this.sourceItem;
        }

        internal IDH_Lnn_TreeViewItem_ViewModel GetSourceViewModel()
        {
            return this.parentOfItem;
        }

        internal TreeViewItem GetTargetTreeViewItem()
        {
            return this.droppedOnTreeViewItem;
        }

        internal IDH_Lnn_TreeViewItem_ViewModel GetTargetViewModel()
        {
            return this.parentOfDroppedOnItem;
        }

        internal DragEventArgs GetDragEventArgs()
        {
            return this.dragEventArgs;
        }

        internal DragDropEffects GetEffect()
        {
            return this.dragDropEffect;
        }

        internal DragDropEffects GetAllowedEffects()
        {
            return this.parentBubblingDragDropAllowEffects;
        }

        /// <summary>
        /// Overwrites any earlier effect, so the last call wins.
        /// </summary>
        internal void SetEffect(DragDropEffects effect)
        {
            this.dragDropEffect = effect;
        }

        internal int GetDropIndex()
        {
            return this.droppedOnTreeViewParentCollectionIndex;
        }

    }




}
