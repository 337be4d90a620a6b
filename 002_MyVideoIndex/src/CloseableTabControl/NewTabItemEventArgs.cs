/*
 * Carries a single settable, untyped Content object as event data; it stays null until assigned.
 */
using System;

namespace MyVideoIndex.CloseableTabControl
{
    public class NewTabItemEventArgs : System.EventArgs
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
}
