/*
 * Window for copying a document. It fills the category list from the shared user environment,
 * creates its view model and attaches it through SetView, and Save delegates to that view model.
 */
using System.Windows;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.Views
{
    public partial class CopyDocument_View : Window
    {
        public CopyDocument_View()
        {
            InitializeComponent();
            CategoryComboBox.ItemsSource = UserEnvironmentSingleton.CreateNewOrPullFromSingleton.Categories;
            _viewModel = new CopyDocument_ViewModel();
            ViewModel_Base.SetView(_viewModel, this, true);
        }

        /// <summary>
        /// Set once in the constructor. The copy list window assigns the view model's
        /// SourceDocument right after creating this window.
        /// </summary>
        public CopyDocument_ViewModel _viewModel { get; private set; }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.Save();
        }
    }
}
