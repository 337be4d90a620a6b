namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Opens the dialogs a header item's commands lead to.
    /// </summary>
    public class CommandUIInvokeManager
    {
        private readonly IDH_Lnn_TreeViewItem_ViewModel _DH_Lnn_Item;

        public CommandUIInvokeManager(IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_Item)
        {
            _DH_Lnn_Item = dh_Lnn_Item;
        }

        /// <summary>
        /// What to add to a header of any level: the add selector of the item's points editor, whose "Add" adds a new
        /// paragraph; without an editor view, the new paragraph is added at once.
        /// </summary>
        public void AddSelector_L01_DialogInvoke()
        {
            TreeViewItem_ViewModel item = _DH_Lnn_Item as TreeViewItem_ViewModel;
            MyVideoIndex.Views.Edit_DocumentPoints_View view = item == null || item._Edit_DocumentPoints_ViewModel == null
                ? null : item._Edit_DocumentPoints_ViewModel.ViewModel_RefTo_View;
            if (view == null)
            {
                _DH_Lnn_Item.AddNewDocumentParagraph_Lnn(false);
                return;
            }

            _DH_Lnn_Item.IsSelected = true;
            new MyVideoIndex.Views.AddSelector_Dialog(view) { Owner = System.Windows.Window.GetWindow(view) }.Show();
        }
    }
}
