/*
 * Carries a single link URL, given to the constructor and still writable afterwards; the class
 * does not derive from EventArgs.
 */
using System;

namespace MyVideoIndex.ViewModel {
    public class OnlineVideoHasChangedEventArgs {
        private String _LinkURL = null;

        public String LinkURL {
            get { return _LinkURL; }
            set { _LinkURL = value; }
        }

        public OnlineVideoHasChangedEventArgs(String linkURL) {
            this._LinkURL = linkURL;
        }
    }
}
