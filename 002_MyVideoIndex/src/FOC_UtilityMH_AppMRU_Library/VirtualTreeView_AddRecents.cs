/*
 * One shared DH_VirtualTreeView_ViewModel_State whose write-only StopEditingMode, when set to
 * true, clears IsEdited on the tree item selected in the document-points editor; setting false, or
 * having no editor or no selection, changes nothing.
 */
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;

namespace FOC_UtilityMH_AppMRU_Library
{
    public static class VirtualTreeView_AddRecents
    {
        public static readonly DH_VirtualTreeView_ViewModel_State DH_VirtualTreeView_ViewModel = new DH_VirtualTreeView_ViewModel_State();
    }

    public class DH_VirtualTreeView_ViewModel_State
    {
        public bool StopEditingMode
        {
            set
            {
                Edit_DocumentPoints_ViewModel editor = new ViewModelLocator().Edit_DocumentPoints_ViewModel_Instance;
                TreeViewItem_ViewModel selected = editor == null ? null : editor.SelectedTreeViewItem;
                if (value && selected != null) selected.IsEdited = false;
            }
        }
    }
}
