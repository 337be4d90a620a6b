/*
 * Commands of a paragraph box that open a numeric or alphanumeric code-list dialog for the box's
 * code list and store the item the user picks. Each command is created on first access. It is
 * enabled only when the box has a code-list ID and a data context.
 */
using System.Windows;
using System.Windows.Input;
using Commands;
using MyVideoIndex.Views;

namespace MyVideoIndex.UtilityLibrary.Base
{
    public abstract partial class DP_Lnn_Box_ObservableObject_Base
    {
        private RelayCommand _OpenCodeListNumericDialogCommand;
        private RelayCommand _OpenCodeListAlfanumericDialogCommand;

        public ICommand OpenCodeListNumericDialogCommand
        {
            get
            {
                return _OpenCodeListNumericDialogCommand ?? (_OpenCodeListNumericDialogCommand = new RelayCommand(
                    param => OpenCodeListNumericDialog(), param => CodeListNumericFID != null && LMatrixContext != null));
            }
        }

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
            // The dialog is owned by the main window when an application object exists, and
            // ShowDialog blocks until the user closes it.
            dialog.Owner = Application.Current == null ? null : Application.Current.MainWindow;
            // Only a true result stores the pick; false or null leaves the item ID unchanged. The
            // setter writes the value to the paragraph entity and raises a change notification.
            if (dialog.ShowDialog() == true)
                CodeListNumericItemFID = dialog.SelectedItem.CodeListNumericItemID;
        }

        private void OpenCodeListAlfanumericDialog()
        {
            CodeListAlfanumeric_Dialog dialog = new CodeListAlfanumeric_Dialog(LMatrixContext, CodeListAlfanumericFID);
            dialog.Owner = Application.Current == null ? null : Application.Current.MainWindow;
            // The same flow applies to the alphanumeric list, whose picked item ID is a string.
            if (dialog.ShowDialog() == true)
                CodeListAlfanumericItemFID = dialog.SelectedItem.CodeListAlfanumericItemID;
        }
    }
}
