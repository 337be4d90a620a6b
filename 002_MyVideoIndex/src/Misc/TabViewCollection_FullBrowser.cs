/*
 * Observable list of full-browser tab views that also tracks a selected index, raising a property
 * change only when the index actually changes.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace TabbedWPFBrowser
{
  public class TabViewCollection_FullBrowser : ObservableCollection<TabView_FullBrowser>
  {
    private int selectedIndex = -1;

    public int SelectedIndex
    {
      get { return selectedIndex; }
      set
      {
        if (selectedIndex == value)
          return;
        selectedIndex = value;
        OnPropertyChanged(new PropertyChangedEventArgs("SelectedIndex"));
      }
    }

    public void RefreshItems()
    {
    }
  }
}
