using CaldaZa;
using System.Windows.Controls;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DH_L04_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
    }
}
