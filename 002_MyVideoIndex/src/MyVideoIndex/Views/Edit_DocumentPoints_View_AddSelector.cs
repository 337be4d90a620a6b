/*
 * Handlers for the points editor's add button and document-event menu tabs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class Edit_DocumentPoints_View
    {
        public void PART_AddNew_Click(object sender, RoutedEventArgs e)
        {
            IDH_Lnn_TreeViewItem_ViewModel item = SelectedCurrentItem;
            // Does nothing when no header is selected.
            if (item != null) item.AddNewDocumentParagraph_Lnn(false);
        }

        public void MahMenu_DocumentEvents_SelectionChanged(object sender, MouseButtonEventArgs e)
        {
            TabItem tab = sender as TabItem;
            // A press on a tab selects it, and senders that aren't tabs are ignored.
            if (tab != null) tab.IsSelected = true;
        }
    }
}
