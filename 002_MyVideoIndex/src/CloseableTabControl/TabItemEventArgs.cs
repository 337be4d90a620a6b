/*
 * Event data naming one CloseableTabItem; the constructor stores it as given, null included, and
 * the private setter keeps it unchanged afterward.
 */
using System;

namespace MyVideoIndex.CloseableTabControl
{
    public class TabItemEventArgs : System.EventArgs
    {
        private CloseableTabItem closeableTabItem;
        public CloseableTabItem CloseableTabItem
        {
            get {
                return closeableTabItem;
            }
            private set {
                closeableTabItem = value;
            }
        }

		public TabItemEventArgs(CloseableTabItem item)
        {
            CloseableTabItem = item;
        }
    }
}
