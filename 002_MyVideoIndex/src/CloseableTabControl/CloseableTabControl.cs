/*
 * A tab control that creates deletable CloseableTabItems and raises a bubbling
 * OnCloseableTabRemoved routed event when a removal or replacement takes out at least one such
 * item.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.CloseableTabControl
{
    public class CloseableTabControl : TabControl
    {
        /// <summary>
        /// Registered as bubbling, so handlers on the control's ancestors also receive it.
        /// </summary>
        public static readonly RoutedEvent OnCloseableTabRemovedEvent = EventManager.RegisterRoutedEvent("OnCloseableTabRemoved", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CloseableTabControl));

        public event RoutedEventHandler OnCloseableTabRemoved
        {
            add { AddHandler(OnCloseableTabRemovedEvent, value); }
            remove { RemoveHandler(OnCloseableTabRemovedEvent, value); }
        }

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

            // A Reset, as from Items.Clear, brings no OldItems, so clearing raises no event; one
            // event is raised however many closeable tabs leave at once.
            if ((e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Replace)
                && e.OldItems != null && e.OldItems.OfType<CloseableTabItem>().Any())
            {
                RaiseEvent(new RoutedEventArgs(OnCloseableTabRemovedEvent, this));
            }
        }
    }
}
