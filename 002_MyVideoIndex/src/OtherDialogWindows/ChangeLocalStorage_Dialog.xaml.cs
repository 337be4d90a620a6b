/*
 * Lets the user change the storage folder through InicializeSystem_Dialog_ViewModel, which is also
 * the DataContext. The dialog shows the current path, and its Browse and OK buttons run view-model
 * commands. Cancel closes the dialog with DialogResult false.
 */
using MyVideoIndex.ViewModel.ViewModels2;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for ChangeLocalStorage_Dialog.xaml
    /// </summary>
    public partial class ChangeLocalStorage_Dialog : Window
    {
        private InicializeSystem_Dialog_ViewModel _inicializeSystem_Dialog_ViewModel;
        public string _previous_KEEPITStoragePath;
        public ChangeLocalStorage_Dialog(InicializeSystem_Dialog_ViewModel inicializeSystem_Dialog_ViewModel)
        {
            InitializeComponent();

            _inicializeSystem_Dialog_ViewModel = inicializeSystem_Dialog_ViewModel;

            DataContext = _inicializeSystem_Dialog_ViewModel;
            // The path is captured before any command runs, so this public field holds the folder
            // as it was when the dialog opened, even after Browse changes the view model.
            _previous_KEEPITStoragePath = _inicializeSystem_Dialog_ViewModel.KEEPITStoragePath;
            TitleLabel.Content = "Storage folder";
            PathTextBox.Text = _previous_KEEPITStoragePath;
            BrowseButton.Content = "Browse...";
            // The command receives the PathTextBox control itself, not its text, as its parameter.
            BrowseButton.Command = _inicializeSystem_Dialog_ViewModel.GetNewKEEPITStoragePathCommand;
            BrowseButton.CommandParameter = PathTextBox;
            OkButton.Content = "OK";
            // The close command receives this window as its parameter.
            OkButton.Command = _inicializeSystem_Dialog_ViewModel.Close_ChangeLocalStorageDialogCommand;
            OkButton.CommandParameter = this;
            CancelButton.Content = "Cancel";
            CancelButton.Click += btnCancel_Click;
        }

        public void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
    }
}
