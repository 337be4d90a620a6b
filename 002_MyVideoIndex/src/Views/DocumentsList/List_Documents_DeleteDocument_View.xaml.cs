using System.Windows;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Asks before a document is deleted.
    /// </summary>
    public partial class List_Documents_DeleteDocument_View : Window
    {
        public List_Documents_DeleteDocument_View()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
