using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Shows the items of one alfanumeric code list.
    /// </summary>
    public partial class CodeListAlfanumeric_Dialog : Window
    {
        public CodeListAlfanumeric_Dialog(LMatrixEntities context, short? codeListAlfanumericFID)
        {
            InitializeComponent();
            DataContext = new CodeListAlfanumeric_Dialog_ViewModel(context, codeListAlfanumericFID);
        }

        /// <summary>
        /// The item the user chose (DialogResult true), or null.
        /// </summary>
        public CodeListItemsAlfanumeric SelectedItem { get; private set; }

        private void ChooseButton_Click(object sender, RoutedEventArgs e)
        {
            SelectedItem = ItemsListView.SelectedItem as CodeListItemsAlfanumeric;
            if (SelectedItem != null)
                DialogResult = true;
        }
    }
}
