/*
 * A setup dialog whose view model gets the license store, the dialog itself and the user
 * environment the dialog was opened with.
 */
using System.Windows;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class InicializeSystem_Dialog : Window
    {
        public InicializeSystem_Dialog(UserEnvironmentSingleton userEnvironmentSingleton)
        {
            InitializeComponent();

            DataContext = new InicializeSystem_Dialog_ViewModel(SystemLicense.Store, this, userEnvironmentSingleton);
        }
    }
}
