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
        }

        public void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        protected override void OnClosed(EventArgs e)
        {
        }
    }
}
