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
        /// What to add to a first-level header: a new paragraph, where the add-selector's "add new" leads.
        /// </summary>
        public void AddSelector_L01_DialogInvoke()
        {
            _DH_Lnn_Item.AddNewDocumentParagraph_Lnn(false);
        }
    }
}
