/*
 * Lets the user pick a document and passes it to
 * List_Documents_ViewModel.OpenDocumentPointsEditor. The window starts with the first document
 * selected and is owned by the main window while an application is running.
 */
using System.Collections.ObjectModel;
using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    public partial class List_DocumentPoints_View : Window
    {
        public List_DocumentPoints_View(ObservableCollection<Document> documents)
        {
            InitializeComponent();
            Owner = Application.Current == null ? null : Application.Current.MainWindow;
            DocumentsListBox.ItemsSource = documents;
            if (documents.Count > 0)
                DocumentsListBox.SelectedIndex = 0;
        }

        /// <summary>
        /// This hides Window.ShowDialog rather than overriding it, so the one-item shortcut applies
        /// only when called through this type. With one item, the editor opens at once and true is
        /// returned without the window ever showing.
        /// </summary>
        public new bool? ShowDialog()
        {
            if (DocumentsListBox.Items.Count == 1)
            {
                List_Documents_ViewModel.OpenDocumentPointsEditor((Document)DocumentsListBox.Items[0]);
                return true;
            }
            return base.ShowDialog();
        }

        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            Document document = DocumentsListBox.SelectedItem as Document;
            if (document == null)
                return;

            Close();
            List_Documents_ViewModel.OpenDocumentPointsEditor(document);
        }
    }
}
