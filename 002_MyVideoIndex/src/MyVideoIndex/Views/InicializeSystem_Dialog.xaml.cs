using System.Windows;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// The first run: register (or find the registration of) the customer, choose the storage folder, accept the
    /// licence agreement and activate the licence on the EC server. It ends with DialogResult true once activated.
    /// </summary>
    public partial class InicializeSystem_Dialog : Window
    {
        public InicializeSystem_Dialog(UserEnvironmentSingleton userEnvironmentSingleton)
        {
            InitializeComponent();

            DataContext = new InicializeSystem_Dialog_ViewModel(SystemLicense.Store, this, userEnvironmentSingleton);
        }
    }
}
