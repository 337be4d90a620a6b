/*
 * Shows the delete-document window, whose only code-behind action is closing itself from the close
 * button.
 */
using System.Windows;

namespace MyVideoIndex.Views
{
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
