/*
 * Event data naming one CloseableTabItem2; the constructor stores it as given, null included, and
 * the private setter keeps it unchanged afterward.
 */
using System;

namespace MyVideoIndex.CloseableTabControl
{
    public class TabItemEventArgs2 : System.EventArgs
    {
        private CloseableTabItem2 closeableTabItem2;
        public CloseableTabItem2 CloseableTabItem2
        {
            get {
                return closeableTabItem2;
            }
            private set {
                closeableTabItem2 = value;
            }
        }

		public TabItemEventArgs2(CloseableTabItem2 item)
        {
            CloseableTabItem2 = item;
        }
    }
}
