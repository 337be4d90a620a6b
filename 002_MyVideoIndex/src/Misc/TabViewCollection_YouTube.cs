using System.Collections.ObjectModel;

namespace TabbedWPFBrowser
{
  public class TabViewCollection_YouTube : ObservableCollection<TabView_YouTube>
  {
    /// <summary>
    /// Loads the page of every tab anew.
    /// </summary>
    public void RefreshItems()
    {
      foreach (TabView_YouTube tab in this)
        tab.Refresh();
    }
  }
}
