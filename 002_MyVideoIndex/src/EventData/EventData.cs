/*
 * Event arguments that carry a TempWebHistory and a handled flag, both set once through the
 * constructor and read-only to other code.
 */
using System;

namespace EventData {
    internal class TempWebHistoryChangedEventArgs : EventArgs {
        /// <summary>
        /// The constructor assigns through the private setters, so code outside the class cannot
        /// change either value after construction.
        /// </summary>
        internal TempWebHistoryChangedEventArgs(MyVideoIndex.Model.TempWebHistory webHistory, bool isHandled) {
            this.WebHistory = webHistory;
            this.IsHandled = isHandled;
        }

        MyVideoIndex.Model.TempWebHistory webHistory;

        public MyVideoIndex.Model.TempWebHistory WebHistory
        {
            get
            {
                return this.webHistory;
            }
            private set
            {
                this.webHistory = value;
            }
        }

        bool isHandled;

        public System.Boolean IsHandled
        {
            get
            {
                return this.isHandled;
            }
            private set
            {
                this.isHandled = value;
            }
        }
    }
}
