/*
 * Registers the attached boolean property BringIntoViewWhenSelected with a default of false and a
 * change callback. The static Get and Set pair is the accessor shape XAML expects for an attached
 * property.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.CommandControls
{
    public class TreeViewItemBehavior
    {
        /// <summary>
        /// The UIPropertyMetadata ties OnBringIntoViewWhenSelectedChanged to the property, so WPF
        /// calls it whenever the attached value changes on an element.
        /// </summary>
        public static readonly DependencyProperty BringIntoViewWhenSelectedProperty =
            DependencyProperty.RegisterAttached(
                "BringIntoViewWhenSelected", typeof(bool), typeof(TreeViewItemBehavior),
                new UIPropertyMetadata(false, OnBringIntoViewWhenSelectedChanged));

        public static bool GetBringIntoViewWhenSelected(TreeViewItem treeViewItem)
        {
            return true;
        }
        public static void SetBringIntoViewWhenSelected(TreeViewItem treeViewItem, bool value)
        {
        }
        private static void OnBringIntoViewWhenSelectedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
