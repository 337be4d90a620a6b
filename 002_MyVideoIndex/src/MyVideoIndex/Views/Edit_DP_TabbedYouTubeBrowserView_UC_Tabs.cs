/*
 * Runs the tabbed YouTube browser inside the document-points editor. ConnectToPointsEditor finds
 * the enclosing points view, then fills the tabs and binds the routed commands once. The static
 * helpers find a tab from a command parameter or from the last connected control's selected tab.
 * Typed addresses open in the selected tab or in a new tab placed after it. A page save goes
 * through a dialog and the points view model, and a text-only save downloads the page a second
 * time.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using HtmlAgilityPack;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;
using TabbedWPFBrowser;

namespace MyVideoIndex.Views
{
    public partial class Edit_DP_TabbedYouTubeBrowserView_UC
    {
        public Edit_DP_TabbedYouTubeBrowserView_UC()
        {
            InitializeComponent();
            Loaded += View_Loaded;
        }

        /// <summary>
        /// The static commands act on its selected tab when they are given none.
        /// </summary>
        public static Edit_DP_TabbedYouTubeBrowserView_UC _TabbedYouTubeBrowserView_UC { get; private set; }

        private void ConnectToPointsEditor()
        {
            // The static reference is refreshed on every call, even when the tabs already exist,
            // so the static commands follow whichever control connected last.
            _TabbedYouTubeBrowserView_UC = this;
            // Once the tabs exist the bindings are in place, and returning here keeps the command
            // bindings and key handler from being added twice.
            if (tabViews != null) return;

            if (DocumentPointsView == null)
                DocumentPointsView = FindAncestor<Edit_DocumentPoints_View>(this);
            // Without an enclosing points view nothing is set up, so a later call can still
            // connect.
            if (DocumentPointsView == null) return;
            if (_Edit_DocumentPoints_ViewModel == null)
                _Edit_DocumentPoints_ViewModel = DocumentPointsView.DataContext as Edit_DocumentPoints_ViewModel;

            InitializeTabsAndCommands();
            // InitializeTabsAndCommands must have filled tabViews by this point. Each tab gets
            // this control as its parent, which is where the static save path looks for its view.
            foreach (TabView_YouTube tab in tabViews) tab.ParentUserControl = this;
            SetValue(ViewsPropertyKey, tabViews);

            CommandBindings.Add(new CommandBinding(OpenInTab, OpenInTab_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(OpenInWindow, OpenInWindow_Executed, OpenInWindow_CanExecute));
            CommandBindings.Add(new CommandBinding(UpdateURL, UpdateURL_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(NewTab, NewTab_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(CloseTab, CloseTab_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(CloseSettings, CloseSettings_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(AddLinkToTempWebHistoryCommand, AddLinkToTempWebHistory_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(NavigationCommands.Refresh, Refresh_Executed, Command_CanExecute));
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Find, Find_Executed, Command_CanExecute));

            AddressBox.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Enter) AddressBox_Submitted(sender, e);
            };
            NewTabButton.Command = NewTab;
            CloseTabButton.Command = CloseTab;
            HistoryButton.Command = AddLinkToTempWebHistoryCommand;
        }

        private static T FindAncestor<T>(DependencyObject element) where T : DependencyObject
        {
            // The walk starts at the element itself, so an element of type T is its own match, and
            // it ends with null past the tree's root.
            for (DependencyObject current = element; current != null; current = VisualTreeHelper.GetParent(current))
                if (current is T) return (T)current;
            return null;
        }

        private static Uri AddressUri(object addressBox)
        {
            TextBox textBox = addressBox as TextBox;
            string text = textBox == null ? null : textBox.Text.Trim();
            if (string.IsNullOrEmpty(text)) return null;

            Uri address;
            return Uri.TryCreate(text.Contains("://") ? text : "http://" + text, UriKind.Absolute, out address) ? address : null;
        }

        private static TabView TabOf(object param)
        {
            TabView tab = param as TabView;
            if (tab != null) return tab;
            return _TabbedYouTubeBrowserView_UC == null ? null : _TabbedYouTubeBrowserView_UC.SelectedView;
        }

        private static void RunScript(object param, string script)
        {
            TabView tab = TabOf(param);
            if (tab != null && tab.GetBrowser() != null) tab.GetBrowser().ExecuteScriptAsync(script);
        }

        private void OpenAddress(Uri url, bool newTab, bool isSource)
        {
            if (url == null || tabViews == null) return;

            if (newTab || SelectedView == null)
            {
                TabView_YouTube tab = new TabView_YouTube(this, url) { IsSource = isSource };
                // A new tab goes just after the selected one, or at the end when none is selected.
                // With four tabs and the third (index 2) selected, it lands at index 3.
                tabViews.Insert(SelectedView == null ? tabViews.Count : tabViews.IndexOf(SelectedView) + 1, tab);
                SelectedView = tab;
                return;
            }

            SelectedView.IsSource = isSource;
            SelectedView.Address = url;
        }

        private void TabChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from selectors inside the tab content, so only the
            // tab control's own change is handled.
            if (e.OriginalSource != sender) return;

            TabView_YouTube selected = ((TabControl)sender).SelectedItem as TabView_YouTube;
            if (selected != null) SelectedView = selected;
        }

        private void CloseTab_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (SelectedView == null || tabViews.Count < 2) return;

            int index = tabViews.IndexOf(SelectedView);
            tabViews.Remove(SelectedView);
            // The tab that slid into the closed one's place is selected, or else the new last tab.
            // Closing index 2 of three tabs selects index min(2, 1) = 1, and a single remaining
            // tab is never closed.
            SelectedView = tabViews[Math.Min(index, tabViews.Count - 1)];
        }

        private void Find_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            string text = args.Parameter as string;
            if (SelectedView == null || string.IsNullOrEmpty(text)) return;

            // JavaScriptStringEncode with quotes turns the text into a quoted script string
            // literal, so quotes or backslashes in the search text stay inside the literal.
            RunScript(SelectedView, "window.find(" + System.Web.HttpUtility.JavaScriptStringEncode(text, true) + ")");
        }

        private void AddSelectedPageToTempWebHistory()
        {
            IDH_Lnn_TreeViewItem_ViewModel item = DocumentPointsView == null ? null : DocumentPointsView.SelectedCurrentItem;
            // Needs a selected tab with an address and a selected header that has a box; otherwise
            // it does nothing.
            if (SelectedView == null || SelectedView.Address == null || item == null || item.IDP_Lnn_Box_Selected == null) return;

            item.IDP_Lnn_Box_Selected.AddLinkToTempWebHistoryAndFillPageName(SelectedView.Address);
        }

        private static void SavePageOfTab(object param, SaveWebPageAsEnum saveAs)
        {
            TabView tab = TabOf(param);
            // The parameter may be a tab or a tree item. With a tree item, both the tab and the
            // view come from the connected control.
            Edit_DP_TabbedYouTubeBrowserView_UC view = tab == null ? null : tab.ParentUserControl ?? _TabbedYouTubeBrowserView_UC;
            IDH_Lnn_TreeViewItem_ViewModel item = param as IDH_Lnn_TreeViewItem_ViewModel
                ?? (view == null || view.DocumentPointsView == null ? null : view.DocumentPointsView.SelectedCurrentItem);
            if (tab == null || tab.Address == null || view == null || view._Edit_DocumentPoints_ViewModel == null || item == null) return;

            SaveWebPageAsEnum content;
            if (!AskWhatToSave(view, saveAs, out content)) return;

            string url = tab.Address.AbsoluteUri;
            if (!view._Edit_DocumentPoints_ViewModel.PrepareTabbedWebPageSave(item, url, saveAs)) return;

            item.SaveWebPage(saveAs);
            if (content == SaveWebPageAsEnum.TextOnly)
                view._Edit_DocumentPoints_ViewModel.KeepWebPageText(url, ReadPageText(url));
        }

        /// <summary>
        /// CurrentItem opens the first dialog kind and every other choice opens the second. Both
        /// start at CompleteWebPage, and content takes the dialog's choice even when the dialog is
        /// cancelled.
        /// </summary>
        private static bool AskWhatToSave(Edit_DP_TabbedYouTubeBrowserView_UC view, SaveWebPageAsEnum saveAs, out SaveWebPageAsEnum content)
        {
            if (saveAs == SaveWebPageAsEnum.CurrentItem)
            {
                WpfBrowser_SaveWebPage_Dialog dialog = new WpfBrowser_SaveWebPage_Dialog(SaveWebPageAsEnum.CompleteWebPage) { Owner = Window.GetWindow(view) };
                bool accepted = dialog.ShowDialog() == true;
                content = dialog.SaveWebPageAs;
                return accepted;
            }

            WpfBrowser_SaveWebPage_Dialog2 dialog2 = new WpfBrowser_SaveWebPage_Dialog2(SaveWebPageAsEnum.CompleteWebPage) { Owner = Window.GetWindow(view) };
            bool accepted2 = dialog2.ShowDialog() == true;
            content = dialog2.SaveWebPageAs;
            return accepted2;
        }

        private static string ReadPageText(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    HtmlDocument page = new HtmlDocument();
                    page.LoadHtml(client.DownloadString(url));
                    // ToList collects the script and style nodes before any is removed, because
                    // removing nodes while walking the live tree would break the enumeration.
                    foreach (HtmlNode node in page.DocumentNode.Descendants().Where(n => n.Name == "script" || n.Name == "style").ToList())
                        node.Remove();
                    return HtmlEntity.DeEntitize(page.DocumentNode.InnerText).Trim();
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught here; other failures reach the caller.
                MessageBox.Show("The page's text can't be read: " + ex.Message, "MyVideoIndex");
                return null;
            }
        }
    }
}
