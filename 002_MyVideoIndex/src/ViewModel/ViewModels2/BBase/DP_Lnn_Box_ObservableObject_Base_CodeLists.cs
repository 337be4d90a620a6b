using System.Windows;
using System.Windows.Input;
using Commands;
using MyVideoIndex.Views;

namespace MyVideoIndex.UtilityLibrary.Base
{
    /// <summary>
    /// The code-list dialogs of a paragraph's data field: the item chosen from the field's code list becomes its value.
    /// </summary>
    public abstract partial class DP_Lnn_Box_ObservableObject_Base
    {
        private RelayCommand _OpenCodeListNumericDialogCommand;
        private RelayCommand _OpenCodeListAlfanumericDialogCommand;

        /// <summary>
        /// Chooses CodeListNumericItemFID from the items of the numeric code list CodeListNumericFID.
        /// </summary>
        public ICommand OpenCodeListNumericDialogCommand
        {
            get
            {
                return _OpenCodeListNumericDialogCommand ?? (_OpenCodeListNumericDialogCommand = new RelayCommand(
                    param => OpenCodeListNumericDialog(), param => CodeListNumericFID != null && LMatrixContext != null));
            }
        }

        /// <summary>
        /// Chooses CodeListAlfanumericItemFID from the items of the alphanumeric code list CodeListAlfanumericFID.
        /// </summary>
        public ICommand OpenCodeListAlfanumericDialogCommand
        {
            get
            {
                return _OpenCodeListAlfanumericDialogCommand ?? (_OpenCodeListAlfanumericDialogCommand = new RelayCommand(
                    param => OpenCodeListAlfanumericDialog(), param => CodeListAlfanumericFID != null && LMatrixContext != null));
            }
        }

        private void OpenCodeListNumericDialog()
        {
            CodeListNumeric_Dialog dialog = new CodeListNumeric_Dialog(LMatrixContext, CodeListNumericFID);
            dialog.Owner = Application.Current == null ? null : Application.Current.MainWindow;
            if (dialog.ShowDialog() == true)
                CodeListNumericItemFID = dialog.SelectedItem.CodeListNumericItemID;
        }

        private void OpenCodeListAlfanumericDialog()
        {
            CodeListAlfanumeric_Dialog dialog = new CodeListAlfanumeric_Dialog(LMatrixContext, CodeListAlfanumericFID);
            dialog.Owner = Application.Current == null ? null : Application.Current.MainWindow;
            if (dialog.ShowDialog() == true)
                CodeListAlfanumericItemFID = dialog.SelectedItem.CodeListAlfanumericItemID;
        }
    }
}
