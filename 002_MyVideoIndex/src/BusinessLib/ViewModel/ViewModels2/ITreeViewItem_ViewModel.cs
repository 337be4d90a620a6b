/*
 * Contract for a tree view item model that exposes its parent, an observable list of children, a
 * text match on its header, and flags for editing, expansion, selection and download state.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public interface ITreeViewItem_ViewModel
    {

        ObservableCollection<TreeViewItem_ViewModel> Child_Items { get; set; }

        bool DocHeaderTextContainsText(String text);

        Boolean HasDummyChildItem { get; }
        void RemoveDummyChildItem();

        Boolean IsEdited { get; set; }
        Boolean IsExpanded { get; set; }
        Boolean IsSelected { get; set; }
        Boolean IsDownloading { get; set; }

        /// <summary>
        /// The optional flag defaults to false when callers omit it.
        /// </summary>
        void LoadChildItems(Boolean useLocalYN = false);

        TreeViewItem_ViewModel Parent { get; }



    }
}
