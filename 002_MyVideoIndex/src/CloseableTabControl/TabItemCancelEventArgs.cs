/*
 * Event data naming a CloseableTabItem alongside the inherited Cancel flag; the constructor sets
 * the item once, and a handler cancels by setting Cancel to true.
 */
namespace MyVideoIndex.CloseableTabControl
{
    public class TabItemCancelEventArgs : System.ComponentModel.CancelEventArgs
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

		public TabItemCancelEventArgs(CloseableTabItem item)
        {
            CloseableTabItem = item;
        }
    }
}
