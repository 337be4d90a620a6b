using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.Helpers
{
    /// <summary>
    /// The points editor a full browser pane saves web pages into.
    /// </summary>
    public class DocumentPointSourceControlAndView
    {
        public Edit_DocumentPoints_View DP_Edit_UC { get; set; }
    }

    /// <summary>
    /// Finds what a full browser pane works with: the tab control of its browser tabs and its points editor.
    /// </summary>
    public static class FullBrowserViewExtensions
    {
        /// <summary>
        /// The tab control that holds the pane's browser tabs.
        /// </summary>
        public static TabControl ParentTabControl(this Edit_DP_YouTube_FullBrowserView_UC view)
        {
            return FindLogicalChild<TabControl>(view);
        }

        /// <summary>
        /// The pane's points editor, whose outline the pane's tabs save their pages into.
        /// </summary>
        public static DocumentPointSourceControlAndView ParentDocumentPointSourceControlAndView(this Edit_DP_YouTube_FullBrowserView_UC view)
        {
            return new DocumentPointSourceControlAndView { DP_Edit_UC = view.EditDocumentPointsView };
        }

        private static T FindLogicalChild<T>(DependencyObject parent) where T : DependencyObject
        {
            foreach (object child in LogicalTreeHelper.GetChildren(parent))
            {
                DependencyObject element = child as DependencyObject;
                if (element == null)
                    continue;
                T found = element as T ?? FindLogicalChild<T>(element);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
