/*
 * Browser side of the document-points view model. It opens a full browser pane as a shell tab and
 * checks whether a web page may be saved into the outline. It also stores a saved page's text in
 * the item that received it. PrepareTabbedWebPageSave records WebPageToSave. WebPageSavedItem must
 * be set before KeepWebPageText does anything.
 */
using System;
using System.Windows.Input;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public partial class Edit_DocumentPoints_ViewModel
    {
        public bool DocumentAccessGrantedYN { get; set; }

        private ICommand openFullBrowserPaneCommand;

        public ICommand OpenFullBrowserPaneCommand
        {
            get
            {
                // Built once and cached. It can run only while the shell view exists, because
                // OpenFullBrowserPane adds its tab there.
                return openFullBrowserPaneCommand ?? (openFullBrowserPaneCommand = new Commands.RelayCommand(
                    param => OpenFullBrowserPane(), param => Shell_ViewModel.Instance.Shell_View != null));
            }
        }

        private void OpenFullBrowserPane()
        {
            Edit_DP_YouTube_FullBrowserView_UC pane = new Edit_DP_YouTube_FullBrowserView_UC { _Edit_DocumentPoints_ViewModel = this, EditDocumentPointsView = ViewModel_RefTo_View };
            Shell_ViewModel.Instance.Shell_View.AddTab(pane);

            IDH_Lnn_TreeViewItem_ViewModel selected = SelectedTreeViewItem as IDH_Lnn_TreeViewItem_ViewModel;
            Uri address;
            // The pane loads the selected item's website only when that address parses as an
            // absolute URI; otherwise the pane opens without a page.
            if (selected != null && selected.IDP_Lnn_Box_Selected != null
                && Uri.TryCreate(selected.IDP_Lnn_Box_Selected.WebsiteURL, UriKind.Absolute, out address))
                pane.OpenInCurrentTab(selected, address);
        }

        public bool PrepareTabbedWebPageSave(IDH_Lnn_TreeViewItem_ViewModel ti, string url, SaveWebPageAsEnum saveAs)
        {
            // Recorded before any check, so it holds the last address asked about even when the
            // save is refused.
            WebPageToSave = url;

            TreeViewItem_ViewModel item = ti as TreeViewItem_ViewModel;
            if (item == null || string.IsNullOrEmpty(url) || !EditableDocumentYN) return false;

            // A sub-level save is refused for items at level 6 or deeper, so level 5 passes and
            // level 6 fails. The other save modes pass at any level.
            return saveAs != SaveWebPageAsEnum.SubLevelItem || item.Level < 6;
        }

        /// <summary>
        /// The item the last saved web page was kept in: the item itself, or the new item beside or below it.
        /// </summary>
        public IDH_Lnn_TreeViewItem_ViewModel WebPageSavedItem { get; set; }

        public void KeepWebPageText(string url, string text)
        {
            IDH_Lnn_TreeViewItem_ViewModel target = WebPageSavedItem;
            // Nothing is kept when the text is empty, no target is set, the target has no box, or
            // the box's website differs from url.
            if (string.IsNullOrEmpty(text) || target == null || target.IDP_Lnn_Box_Selected == null
                || target.IDP_Lnn_Box_Selected.WebsiteURL != url) return;

            // the paragraph's coloured text is kept as a FlowDocument (RichTextboxAssistant.BoundDocument)
            target.IDP_Lnn_Box_Selected.RDParagraph01 = System.Windows.Markup.XamlWriter.Save(
                new System.Windows.Documents.FlowDocument(new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(text))));
            // Saving the item persists the paragraph XAML that was just written.
            target.Save_DP_Lnn();
        }
    }
}
