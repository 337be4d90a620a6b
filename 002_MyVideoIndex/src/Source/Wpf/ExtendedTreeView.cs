/*
 * Mirrors TreeView's read-only SelectedItem into a writable SelectedItem_ dependency property, so
 * the current selection can be bound.
 */
using System.Windows;
using System.Windows.Controls;

namespace WPFCommandControlsLibrary
{
    public class ExtendedTreeView : TreeView
    {
        public static readonly DependencyProperty SelectedItem_Property = DependencyProperty.RegisterAttached("SelectedItem_", typeof(object), typeof(ExtendedTreeView), new UIPropertyMetadata(null));

        public ExtendedTreeView()
        {
            // Each selection change copies the new selection into SelectedItem_.
            base.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(ExtendedTreeView_SelectedItemChanged);
        }

        void ExtendedTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            SelectedItem_ = base.SelectedItem;
        }

        /// <summary>
        /// Writing this only stores a value and selects nothing; the next selection change
        /// overwrites it.
        /// </summary>
        public object SelectedItem_
        {
            set { SetValue(SelectedItem_Property, value); }
            get { return GetValue(SelectedItem_Property); }
        }
    }
}
