/*
 * Pairs a tree view item view model with an integer level; both properties can be freely read and
 * set.
 */
using MyVideoIndex.ViewModel.ViewModels2;

namespace TreeViewItemStates {
    internal class TreeViewItemState {
        public TreeViewItemState() { }

        public IDH_Lnn_TreeViewItem_ViewModel TreeViewItem { get; set; }
        public int Level { get; set; }
    }
}
