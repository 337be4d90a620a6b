/*
 * Extension methods on the YouTube full-browser view. ParentTabControl searches downward through
 * the view's logical descendants for a TabControl, despite its name.
 * ParentDocumentPointSourceControlAndView wraps the view's EditDocumentPointsView in a new holder
 * object.
 */
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.Helpers
{
    public class DocumentPointSourceControlAndView
    {
        public Edit_DocumentPoints_View DP_Edit_UC { get; set; }
    }

    public static class FullBrowserViewExtensions
    {
        public static TabControl ParentTabControl(this Edit_DP_YouTube_FullBrowserView_UC view)
        {
            return FindLogicalChild<TabControl>(view);
        }

        public static DocumentPointSourceControlAndView ParentDocumentPointSourceControlAndView(this Edit_DP_YouTube_FullBrowserView_UC view)
        {
            // Each call builds a new holder, so two calls never return the same instance.
            return new DocumentPointSourceControlAndView { DP_Edit_UC = view.EditDocumentPointsView };
        }

        /// <summary>
        /// Depth-first and pre-order: each child is tested before its own subtree, and the first
        /// match in child order wins. Children that are not DependencyObjects, such as plain
        /// strings, are skipped. Gives null if nothing matches.
        /// </summary>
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
