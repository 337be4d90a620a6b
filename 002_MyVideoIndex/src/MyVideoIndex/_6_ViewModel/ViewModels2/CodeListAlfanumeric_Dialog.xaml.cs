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
    }
}
