using MyVideoIndex.CloseableTabControl;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// Finds the view models that controls without their own data context work with.
    /// </summary>
    public class ViewModelLocator
    {
        public Edit_DocumentPoints_ViewModel Edit_DocumentPoints_ViewModel_Instance
        {
            get
            {
                Views.Shell_View shell_View = Shell_ViewModel.Instance.Shell_View;
                CloseableTabItem selectedTab = shell_View == null ? null : shell_View.WorkAreaTabs.SelectedItem as CloseableTabItem;

                return selectedTab == null ? null : selectedTab.DataContext as Edit_DocumentPoints_ViewModel;
            }
        }
    }
}
