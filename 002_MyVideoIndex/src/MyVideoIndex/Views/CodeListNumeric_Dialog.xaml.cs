/*
 * Numeric counterpart of the alphanumeric picker. Its view model fills the list from the context
 * and list key, and ShowDialog returns true only after Choose with an item selected, which
 * SelectedItem then holds.
 */
using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class CodeListNumeric_Dialog : Window
    {
        public CodeListNumeric_Dialog(LMatrixEntities context, short? codeListNumericFID)
        {
            InitializeComponent();
            DataContext = new CodeListNumeric_Dialog_ViewModel(context, codeListNumericFID);
        }

        public CodeListItemsNumeric SelectedItem { get; private set; }

        private void ChooseButton_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, SelectedItem becomes null and the dialog stays open.
            SelectedItem = ItemsListView.SelectedItem as CodeListItemsNumeric;
            if (SelectedItem != null)
                DialogResult = true;
        }
    }
}
