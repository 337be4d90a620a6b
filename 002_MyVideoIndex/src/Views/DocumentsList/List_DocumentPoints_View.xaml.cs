using System.Collections.ObjectModel;
using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// The documents whose points can be opened; the chosen one opens in the points editor, in a tab of the main window.
    /// With no document the list is empty.
    /// </summary>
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
        /// One document opens in the points editor at once; from several the user chooses.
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
