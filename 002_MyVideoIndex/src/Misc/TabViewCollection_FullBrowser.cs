using System.Collections.ObjectModel;

namespace TabbedWPFBrowser
{
  public class TabViewCollection_FullBrowser : ObservableCollection<TabView_FullBrowser>
  {
    public void RefreshItems()
    {
    }
  }
}
