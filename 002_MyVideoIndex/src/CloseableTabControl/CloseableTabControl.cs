using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.CloseableTabControl
{
    /// <summary>
    /// Tab control of closeable tabs: adds them, and tells its listeners when one is removed or closed.
    /// </summary>
    public class CloseableTabControl : TabControl
    {
        public static readonly RoutedEvent OnCloseableTabRemovedEvent = EventManager.RegisterRoutedEvent("OnCloseableTabRemoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseableTabControl));

        /// <summary>
        /// Raised after a closeable tab has left the control (closed by its close button or removed from Items).
        /// </summary>
        public event RoutedEventHandler OnCloseableTabRemoved
        {
            add { AddHandler(OnCloseableTabRemovedEvent, value); }
            remove { RemoveHandler(OnCloseableTabRemovedEvent, value); }
        }

        /// <summary>
        /// Adds a new closeable tab at the end and returns it.
        /// </summary>
        public CloseableTabItem AddTabItem()
        {
            CloseableTabItem tabItem = new CloseableTabItem();
            tabItem.AllowDelete = true;
            this.Items.Add(tabItem);
            return tabItem;
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);

            if ((e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
                && e.OldItems != null && e.OldItems.OfType<CloseableTabItem>().Any())
            {
                RaiseEvent(new RoutedEventArgs(OnCloseableTabRemovedEvent, this));
            }
        }
    }
}
