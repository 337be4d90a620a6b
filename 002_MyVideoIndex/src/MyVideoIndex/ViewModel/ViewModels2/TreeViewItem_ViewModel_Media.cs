namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class TreeViewItem_MediaModel
    {
        private readonly TreeViewItem_ViewModel _Item;

        internal TreeViewItem_MediaModel(TreeViewItem_ViewModel item)
        {
            _Item = item;
        }

        /// <summary>
        /// -1 while the item's paragraph has no local video; else 0, as the video's length is not read here.
        /// </summary>
        public long CurrentMediaLength
        {
            get
            {
                IDH_Lnn_TreeViewItem_ViewModel item = _Item as IDH_Lnn_TreeViewItem_ViewModel;
                IDP_Lnn_Box box = item == null ? null : item.IDP_Lnn_Box_Selected;
                return box == null || box.DV_Lnn_Item == null || !box.DV_Lnn_Item.LocalVideoFileExistsYN ? -1 : 0;
            }
        }
    }

    public partial class TreeViewItem_ViewModel
    {
        public TreeViewItem_MediaModel Model
        {
            get { return new TreeViewItem_MediaModel(this); }
        }
    }
}
