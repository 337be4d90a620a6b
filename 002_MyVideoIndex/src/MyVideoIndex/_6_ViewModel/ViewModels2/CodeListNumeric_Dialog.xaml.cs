using System.Windows;
using CaldaZa;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Shows the items of one numeric code list.
    /// </summary>
    public partial class CodeListNumeric_Dialog : Window
    {
        public CodeListNumeric_Dialog(LMatrixEntities context, short? codeListNumericFID)
        {
            InitializeComponent();
            DataContext = new CodeListNumeric_Dialog_ViewModel(context, codeListNumericFID);
        }
    }
}
