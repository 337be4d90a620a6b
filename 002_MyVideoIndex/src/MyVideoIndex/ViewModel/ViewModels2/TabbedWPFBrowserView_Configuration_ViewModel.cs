/*
 * Binding source for the configuration view of a tabbed browser. BrowserAddress is the only
 * property that keeps an assigned value and notifies bindings. The other settings return fixed
 * results: toggles report true, the timer and brush report null, and stored-video label visibility
 * is read from SystemTypeCache. Static internal helpers give the system highlight color and
 * command-enable checks that always return true.
 */
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Media;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class TabbedWPFBrowserView_Configuration_ViewModel : ObservableObject_Base
    {
        #region Construction, Initialization & Destruction

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TabbedWPFBrowserView_Configuration_ViewModel()
        {
        }
        #endregion


        #region ------------------------------------------------------------------------------> PUBLIC PROPERTIES

        /// <summary>
        /// Always reads true, and assignments have no effect, so a two-way binding keeps showing
        /// true.
        /// </summary>
        public bool AutoLoadWebPageYN { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Starts as an empty string, so a bound text box shows empty text rather than null before
        /// the first assignment.
        /// </summary>
        public string BrowserAddress
        {
            get { return browserAddress; }
            // The string passed must match the property name exactly, or bindings to
            // BrowserAddress will not refresh.
            set { browserAddress = value; RaisePropertyChangedEvent("BrowserAddress"); }
        }
        #endregion


        #region ------------------------------------------------------------------------------> PRIVATE PROPERTIES

        #endregion


        #region ------------------------------------------------------------------------------> PUBLIC METHODS

        #endregion


        #region ------------------------------------------------------------------------------> PRIVATE METHODS

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReservedInitialize()
        {
        }

        /// <summary>
        /// Reads SystemColors.HighlightColor on each call, so the result follows the current
        /// Windows selection color.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor()
        {
            return SystemColors.HighlightColor;
        }

        /// <summary>
        /// Both the Refresh and Save checks return true, so any command that relies on them stays
        /// enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanExecuteRefresh()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanExecuteSave()
        {
            return true;
        }
        #endregion


        #region ------------------------------------------------------------------------------> EVENT HANDLERS

        /// <summary>
        /// These handlers match the event signatures they serve but leave their arguments
        /// untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnSourceChanged(object d, object e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnZoomChanged(object d, double e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnLoaded(object d)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnSelectionChanged(object d, object e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OnIsActiveChanged(object d, bool e)
        {
        }
        #endregion


        #region ------------------------------------------------------------------------------> FIELDS

        private bool showStoredVideoLabel;
        private string browserAddress = string.Empty;
        private bool addressBoxEnabled;
        private bool pageCacheEnabled;
        private bool refreshEnabled;
        private bool autoRefreshEnabled;
        private Timer loadTimer;
        private Visibility showStoredVideoReferenceLabelVisibility;
        private SolidColorBrush addressBoxBackgroundColorBrush;

        #region Autorefresh settings

        /// <summary>
        /// Each getter in this region returns a constant, and each setter leaves the passed value
        /// unused, so a get after a set still returns the constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetShowStoredVideoLabel()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetShowStoredVideoLabel(bool d)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetAddressBoxEnabled()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAddressBoxEnabled(bool d)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetPageCacheEnabled()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetPageCacheEnabled(bool d)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetRefreshEnabled()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRefreshEnabled(bool d)
        {
        }


        /// <summary>
        /// Always returns null, so a caller must check for null before subscribing to Elapsed or
        /// starting the timer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Timer GetLoadTimer()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLoadTimer(Timer d)
        {
        }
        #endregion Autorefresh settings
        #endregion




        /// <summary>
        /// The value comes from the shared SystemTypeCache, so every instance reports the same
        /// visibility, and assignments are ignored.
        /// </summary>
        public Visibility ShowStoredVideoReferenceLabelVisibility { [MethodImpl(MethodImplOptions.NoInlining)] get { return SystemTypeCache.StoredVideoReferenceLabelVisibility; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Always returns null, so a binding to this property receives no brush.
        /// </summary>
        public SolidColorBrush AddressBoxBackgroundColorBrush { [MethodImpl(MethodImplOptions.NoInlining)] get { return null; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }



        /// <summary>
        /// The signature matches ElapsedEventHandler, so it can be attached to a
        /// System.Timers.Timer. That event runs on a thread-pool thread, so any UI update placed
        /// here has to be dispatched to the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnLoadTimerElapsed(object d, ElapsedEventArgs e)
        {
        }
    }
}
