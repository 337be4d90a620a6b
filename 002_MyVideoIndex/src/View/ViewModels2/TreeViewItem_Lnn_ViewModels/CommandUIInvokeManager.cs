/*
 * Opens the add-selector dialog for a header tree item, or adds a new paragraph directly when no
 * editor view can be reached from that item.
 */
namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CommandUIInvokeManager
    {
        private readonly IDH_Lnn_TreeViewItem_ViewModel _DH_Lnn_Item;

        public CommandUIInvokeManager(IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_Item)
        {
            _DH_Lnn_Item = dh_Lnn_Item;
        }

        public void AddSelector_L01_DialogInvoke()
        {
            TreeViewItem_ViewModel item = _DH_Lnn_Item as TreeViewItem_ViewModel;
            // The view is reached only through a TreeViewItem_ViewModel whose editor view model
            // has a view; any missing link yields null.
            MyVideoIndex.Views.Edit_DocumentPoints_View view = item == null || item._Edit_DocumentPoints_ViewModel == null
                ? null : item._Edit_DocumentPoints_ViewModel.ViewModel_RefTo_View;
            if (view == null)
            {
                _DH_Lnn_Item.AddNewDocumentParagraph_Lnn(false);
                return;
            }

            // The item is selected before the dialog opens. Show is modeless, so the method
            // returns at once.
            _DH_Lnn_Item.IsSelected = true;
            new MyVideoIndex.Views.AddSelector_Dialog(view) { Owner = System.Windows.Window.GetWindow(view) }.Show();
        }
    }
}
