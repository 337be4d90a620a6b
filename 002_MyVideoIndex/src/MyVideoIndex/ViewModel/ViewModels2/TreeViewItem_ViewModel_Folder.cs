using System;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// An outline item as a folder the web pages saved from the tabbed browser go into.
    /// </summary>
    public interface IH_CB_Folder_TreeViewItem_ViewModel
    {
        /// <summary>
        /// The key of the folder's header.
        /// </summary>
        object E_DP_FolderPK { get; }
    }

    public partial class TreeViewItem_ViewModel : IH_CB_Folder_TreeViewItem_ViewModel
    {
        public object E_DP_FolderPK
        {
            get { return EntityKeyGuid; }
        }
    }
}
