using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.ViewModel;
using MyVideoIndex.DAL;
using MyVideoIndex.UtilityLibrary;
using System.ComponentModel.DataAnnotations;

namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for InicializeSystem_RegPostponed_Dialog.xaml
    /// </summary>
    public partial class InicializeSystem_RegPostponed_Dialog : Window
    {
        private UserEnvironmentSingleton _userEnvironmentSingleton;
        private string _strNewUserName;
        private Licensing2.UserService _userService;
        private long _startTickCounter;
        private long __currentTickkCounter;
        private int __metaModalForInfo;
        private string __fixedMdbFileLocation;

        public InicializeSystem_RegPostponed_Dialog(UserEnvironmentSingleton userEnvironmentSingleton)
        {
            InitializeComponent();

            this._userEnvironmentSingleton = userEnvironmentSingleton;
            this._strNewUserName = string.Empty;
        }

        public InicializeSystem_RegPostponed_Dialog(UserEnvironmentSingleton userEnvironmentSingleton, string strUserName)
        {
            InitializeComponent();

            this._userEnvironmentSingleton = userEnvironmentSingleton;
            this._strNewUserName = strUserName;

            KeyTextBox.Text = this._strNewUserName;
            KeyTextBox.Select(KeyTextBox.Text.Length, 0);
        }

        #region Events

        public void chkAcceptLicenc_Checked(object sender, RoutedEventArgs e)
        {
        }
        public void chkAcceptLicenc_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        public void btnCancel_Click(object sender, RoutedEventArgs e)
        {
        }

        public void InicializeSystem_DialogWindow_Closed(object sender, EventArgs e)
        {
        }


        protected override void OnClosed(EventArgs e)
        {
        }

        private bool doRegPostponedEvent()
        {
            return true;
        }
        #endregion
    }
}
