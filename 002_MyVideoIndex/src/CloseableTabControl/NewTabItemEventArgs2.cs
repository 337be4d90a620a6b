/*
 * Defines two event-data types: one holds a freely settable Content object, and the other is a
 * CancelEventArgs that takes a CloseableTabItem2 at construction and exposes it read-only.
 */
using System;

namespace MyVideoIndex.CloseableTabControl
{
    public class NewTabItemEventArgs2 : System.EventArgs
    {
        private object content;
        public object Content
        {
            get {
                return content;
            }
            set {
                content = value;
            }
        }
     }

    public class TabItemCancelEventArgs2 : System.ComponentModel.CancelEventArgs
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

		/// <summary>
		/// The item is stored without a null check, and Cancel starts false as in CancelEventArgs.
		/// </summary>
		public TabItemCancelEventArgs2(CloseableTabItem2 item)
        {
            CloseableTabItem2 = item;
        }
    }
}
