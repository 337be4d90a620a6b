using System.Collections.ObjectModel;

namespace TabbedWPFBrowser
{
  public class TabViewCollection_YouTube : ObservableCollection<TabView_YouTube>
  {
    public void RefreshItems()
    {
    }
  }
}
