/*
 * Lets a tree item act as a folder by exposing its EntityKeyGuid, typed as object, through a
 * one-member interface.
 */
using System;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public interface IH_CB_Folder_TreeViewItem_ViewModel
    {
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
