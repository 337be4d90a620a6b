/*
 * Editor-side members of the first-level header tree item. They link the item to its
 * DocumentHeader_L01 entity, to the owning editor view model and to that editor's view. The
 * DocumentHeader setter reloads the entity from the editor's context, initializes the header item
 * and rebuilds the paragraph boxes. The tree children of this item are its level-two items.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DH_L01_TreeViewItem_ViewModel
    {
        public DH_L01_TreeViewItem_ViewModel()
        {
        }

        public DH_L01_TreeViewItem_ViewModel(DocumentHeader_L01 dh_l01, String_YN manualAddingYN, int delayResizingParameterInMilliseconds)
        {
            _DocumentHeader_L01 = dh_l01;
            // The entity is kept twice: once typed for this level and once as the generic header
            // entity the base works with.
            _HeaderEntity = dh_l01;
            EntityKeyGuid = dh_l01.DocumentHeader_L01_ID;
            init_TreeViewItem_ViewModel(null, dh_l01.DHL_01_ID, typeof(DocumentHeader_L01), dh_l01.DocHeaderText, dh_l01.DocumentFID, null);
        }

        public Edit_DocumentPoints_ViewModel Parent_VM { get; set; }

        public Edit_DocumentPoints_View Parent_VM_View { get; set; }

        /// <summary>
        /// 1 when headers of the level below follow this one, else 0.
        /// </summary>
        public int SublevelState { get; set; }

        public short OrderID
        {
            // The order value is read from and written to the header entity's OrderID property by
            // name.
            get { return HeaderValue<short>("OrderID"); }
            set { SetHeaderValue("OrderID", value); }
        }

        public FrameworkElement ViewModel_RefTo_View
        {
            get
            {
                if (Parent_VM_View == null) return null;

                // The tree's container for this item is returned, or the whole view when that
                // container is not generated, for example in a collapsed branch.
                return (Parent_VM_View.DH_L01_TreeView.ItemContainerGenerator.ContainerFromItem(this) as FrameworkElement) ?? Parent_VM_View;
            }
        }

        /// <summary>
        /// Set after Parent_VM: it loads the item from the editor's context.
        /// </summary>
        public DocumentHeader_L01 DocumentHeader
        {
            get { return _DocumentHeader_L01; }
            set
            {
                // If Parent_VM is null at this point, this line throws.
                _Context = Parent_VM.Context;
                // Find returns the entity with this key from the editor's context. When none
                // exists, the passed entity is used as it is.
                _DocumentHeader_L01 = _Context.DocumentHeader_L01s.Find(value.DocumentHeader_L01_ID) ?? value;
                __WpfAwesBrowser_UC_ViewModel = new WpfAwesBrowser_UC_ViewModel();

                // init_HeaderItem runs after the field has been replaced, so it works on the
                // entity found in the context.
                init_HeaderItem(Parent_VM, _Context, _DocumentHeader_L01, _DocumentHeader_L01.DocumentHeader_L01_ID, _DocumentHeader_L01.DHL_01_ID, UserEnvironmentSingleton.Instance);
                SyncParagraphBoxes();
            }
        }

        /// <summary>
        /// The level-two collection serves as this item's children, and setting Child_Items
        /// replaces that collection.
        /// </summary>
        public override ObservableCollection<TreeViewItem_ViewModel> Child_Items
        {
            get { return DH_L02_Items; }
            set { DH_L02_Items = value; }
        }

        private void SyncParagraphBoxes()
        {
            // Only boxes of type DP_L01_Box are kept. The first of them becomes selected, or null
            // when there are none, and the notification tells bindings to read the new collection.
            DP_Lnn_Items = new ObservableCollection<DP_L01_Box>(base.DP_Lnn_Items.OfType<DP_L01_Box>());
            DP_Lnn_Box_Selected = DP_Lnn_Items.FirstOrDefault();
            OnPropertyChanged("DP_Lnn_Items");
        }
    }
}
