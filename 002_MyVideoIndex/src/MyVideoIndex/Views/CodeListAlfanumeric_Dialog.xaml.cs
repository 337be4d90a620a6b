/*
 * Lets the user pick one item of an alphanumeric code list. The view model, built from the context
 * and the list's key, fills the list, and Choose closes the dialog with a true result once an item
 * is selected.
 */
using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class CodeListAlfanumeric_Dialog : Window
    {
        public CodeListAlfanumeric_Dialog(LMatrixEntities context, short? codeListAlfanumericFID)
        {
            InitializeComponent();
            DataContext = new CodeListAlfanumeric_Dialog_ViewModel(context, codeListAlfanumericFID);
        }

        public CodeListItemsAlfanumeric SelectedItem { get; private set; }

        private void ChooseButton_Click(object sender, RoutedEventArgs e)
        {
            // The cast gives null when no row is selected, so the dialog then stays open and
            // SelectedItem becomes null.
            SelectedItem = ItemsListView.SelectedItem as CodeListItemsAlfanumeric;
            if (SelectedItem != null)
                DialogResult = true;
        }
    }
}
