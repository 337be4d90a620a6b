/*
 * Observable list of YouTube tab views; RefreshItems calls Refresh on each tab in list order.
 */
using System.Collections.ObjectModel;

namespace TabbedWPFBrowser
{
  public class TabViewCollection_YouTube : ObservableCollection<TabView_YouTube>
  {
    public void RefreshItems()
    {
      foreach (TabView_YouTube tab in this)
        tab.Refresh();
    }
  }
}
