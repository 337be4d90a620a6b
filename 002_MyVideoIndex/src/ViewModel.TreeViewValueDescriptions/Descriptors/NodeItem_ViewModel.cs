/*
 * Builds a tree of view-model nodes that mirrors a BusinessLib.NodeItem hierarchy. The public
 * constructor wraps a root item and recursively wraps each child through the private constructor,
 * which also records the parent view model. The children are built once, at construction, and held
 * in a read-only collection. Name reads through to the wrapped item, and NameContainsText runs a
 * case-insensitive substring test over it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Ionic.Zip;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class NodeItem_ViewModel : ObservableObject_Base
    {
        #region TreeViewItem_ViewModel Data
        readonly ReadOnlyCollection<NodeItem_ViewModel> _childNodeItems;
        readonly NodeItem_ViewModel _NodeItem_ViewModelparent;
        readonly BusinessLib.NodeItem _NodeItem;
        bool _IsExpanded;
        bool _IsSelected;
        #endregion // TreeViewItem_ViewModel Data

        /// <summary>
        /// Entry point for a root node; ParentNodeItemVM stays null for nodes made here, and the
        /// recursion depth follows the depth of the wrapped hierarchy.
        /// </summary>
        public NodeItem_ViewModel(BusinessLib.NodeItem nodeItem)
        {
            // A leaf leaves _childNodeItems null rather than empty, so ChildNodeItems returns null
            // for leaves.
            _NodeItem = nodeItem;

            // Load the child items, if any.
            if (this._NodeItem.ChildNodeItems.Count() > 0)
                _childNodeItems = new ReadOnlyCollection<NodeItem_ViewModel>(
                    (from nodeItem2 in _NodeItem.ChildNodeItems
                     select new NodeItem_ViewModel(nodeItem2, this))
                    .ToList<NodeItem_ViewModel>());
        }

        /// <summary>
        /// Chains to the public constructor first, so this node's whole subtree is built before the
        /// parent field below is assigned.
        /// </summary>
        NodeItem_ViewModel(BusinessLib.NodeItem nodeItem, NodeItem_ViewModel nodeItem_ViewModelparent)
            : this(nodeItem)
        {
            _NodeItem = nodeItem;
            _NodeItem_ViewModelparent = nodeItem_ViewModelparent;
        }

        #region Presentation Members

        #region ChildNodeItems

        public ReadOnlyCollection<NodeItem_ViewModel> ChildNodeItems
        {
            get
            {
                return _childNodeItems;
            }
        }

        public string Name
        {
            get
            {
                return _NodeItem.Name;
            }
        }

        /// <summary>
        /// Plain stored flags: unlike the notifying properties elsewhere, setting them raises no
        /// PropertyChanged.
        /// </summary>
        public bool IsExpanded { get { return this._IsExpanded; } set { this._IsExpanded = value; } }

        public bool IsSelected { get { return this._IsSelected; } set { this._IsSelected = value; } }

        internal void RefreshChildren()
        {
        }

        public bool NameContainsText(string text)
        {
            // Whitespace-only text returns false instead of matching every node, and _NodeItem is
            // checked before Name because Name reads through it. For example, Name "Holiday Clips"
            // with text "clip" gives IndexOf 8, so the result is true.
            if (String.IsNullOrWhiteSpace(text) ||
                _NodeItem == null || this.Name == null)
                return false;

            return this.Name.IndexOf(text, StringComparison.InvariantCultureIgnoreCase) > -1;
        }

        public NodeItem_ViewModel ParentNodeItemVM
        {
            get
            {
                return _NodeItem_ViewModelparent;
            }
        }
        #endregion // Presentation Members
        #endregion
    }
}
