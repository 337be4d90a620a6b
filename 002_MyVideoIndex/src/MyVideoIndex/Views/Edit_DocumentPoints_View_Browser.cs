/*
 * Keeps the tree's selection in a read-only dependency property. The neighbour properties read
 * from that value and select through Select. DP_V builds its frame on first use, and the frame's
 * tab address comes from the header selected at that moment. Per-level folder lists and an active
 * folder are kept alongside.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using MyVideoIndex.DataLayer.DataBaseMaster;
using MyVideoIndex.ViewModel.ViewModels2;
using TabbedWPFBrowser;

namespace MyVideoIndex.Views
{
    // What the browser panels read from the points editor's view: the selected header and its neighbours,
    // the tab that shows the selected header's web page, and the folders saved pages go into.

    public partial class Edit_DocumentPoints_View
    {
        private BrowserParts _BrowserParts;

        /// <summary>
        /// Only this class holds the key, so bindings can read SelectedCurrentItem but only the
        /// tree's selection handler sets it.
        /// </summary>
        private static readonly DependencyPropertyKey SelectedCurrentItemPropertyKey = DependencyProperty.RegisterReadOnly("SelectedCurrentItem",
            typeof(IDH_Lnn_TreeViewItem_ViewModel), typeof(Edit_DocumentPoints_View), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty SelectedCurrentItemProperty = SelectedCurrentItemPropertyKey.DependencyProperty;

        /// <summary>
        /// Returns the value last pushed by the tree's selection handler; there is no setter.
        /// </summary>
        public IDH_Lnn_TreeViewItem_ViewModel SelectedCurrentItem
        {
            get { return (IDH_Lnn_TreeViewItem_ViewModel)GetValue(SelectedCurrentItemProperty); }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // A selection that isn't a header view model, or no selection, stores null.
            DH_L01_TreeView.SelectedItemChanged += (sender, args) =>
                SetValue(SelectedCurrentItemPropertyKey, DH_L01_TreeView.SelectedItem as IDH_Lnn_TreeViewItem_ViewModel);
        }

        /// <summary>
        /// The setter selects the item it is given. It doesn't move to the current item's sibling.
        /// </summary>
        public IDH_Lnn_TreeViewItem_ViewModel SelectedNextSiblingOfCurrentItem
        {
            get
            {
                TreeViewItem_ViewModel current = SelectedCurrentItem as TreeViewItem_ViewModel;
                return current == null ? null : current.Next as IDH_Lnn_TreeViewItem_ViewModel;
            }
            set { Select(value); }
        }

        public IDH_Lnn_TreeViewItem_ViewModel SelectedFirstChildOfCurrentItem
        {
            get
            {
                IDH_Lnn_TreeViewItem_ViewModel current = SelectedCurrentItem;
                // Null when nothing is selected or the selected header has no children.
                return current == null || current.Child_Items == null || current.Child_Items.Count == 0
                    ? null : current.Child_Items[0] as IDH_Lnn_TreeViewItem_ViewModel;
            }
            set { Select(value); }
        }

        private static void Select(IDH_Lnn_TreeViewItem_ViewModel item)
        {
            if (item == null) return;
            // Expanding the parent first lets the tree show the item it selects; a null item is
            // ignored.
            if (item.Parent != null) item.Parent.IsExpanded = true;
            item.IsSelected = true;
        }

        public BrowserParts DP_V
        {
            // Created on first read and kept.
            get { return _BrowserParts ?? (_BrowserParts = new BrowserParts(this)); }
        }

        public class BrowserParts
        {
            internal BrowserParts(Edit_DocumentPoints_View view)
            {
                D_F = new BrowserFrame(view);
            }

            public BrowserFrame D_F { get; private set; }
        }

        public class BrowserFrame
        {
            private readonly Edit_DocumentPoints_View _View;
            private TabView_YouTube _LUd;

            internal BrowserFrame(Edit_DocumentPoints_View view)
            {
                _View = view;
            }

            public TabView_YouTube LUd
            {
                get
                {
                    // The tab is made once, from the header selected at first read, and later
                    // selection changes don't alter it. A missing or non-absolute address gives a
                    // tab with a null address, and the tab has no parent control.
                    if (_LUd == null)
                    {
                        IDH_Lnn_TreeViewItem_ViewModel current = _View.SelectedCurrentItem;
                        string webPage = current == null || current.IDP_Lnn_Box_Selected == null ? null : current.IDP_Lnn_Box_Selected.WebsiteURL;
                        Uri address;
                        _LUd = new TabView_YouTube(null, Uri.TryCreate(webPage, UriKind.Absolute, out address) ? address : null);
                    }
                    return _LUd;
                }
            }
        }

        /// <summary>
        /// One list a level; index 0 is level 1.
        /// </summary>
        public List<DefaultFolderJoinList> ListOf_DFJ { get; } = new List<DefaultFolderJoinList>
        {
            new DefaultFolderJoinList(), new DefaultFolderJoinList(), new DefaultFolderJoinList(),
            new DefaultFolderJoinList(), new DefaultFolderJoinList(), new DefaultFolderJoinList()
        };

        public class DefaultFolderJoinList
        {
            public List<DefaultFolderJoin> _Lnn_Xr_DefaultFolderJoin_DocumentPoints_V { get; } = new List<DefaultFolderJoin>();
        }

        public DefaultFolderJoin ActiveFolder { get; set; }
    }
}
