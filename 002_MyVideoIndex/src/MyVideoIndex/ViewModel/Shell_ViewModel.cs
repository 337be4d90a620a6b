/*
 * Root view model of the main window, reached through a shared instance that is created on first
 * read. It holds the shell view, the starting level for index search, and a download flag that
 * notifies bindings only when its value actually changes.
 */
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public partial class Shell_ViewModel : ObservableObject_Base
    {
        private static Shell_ViewModel _Instance;

        public static Shell_ViewModel Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new Shell_ViewModel();

                return _Instance;
            }
        }

        public Shell_View Shell_View { get; set; }

        /// <summary>
        /// Level the index search starts from (1..7); other values switch the index search off.
        /// </summary>
        public short CurrentLevelsListNumberForIndexSearch { get; set; }

        private bool _IsDownloading;
        public bool IsDownloading
        {
            get { return _IsDownloading; }
            set
            {
                // The guard skips repeated values, so setting true twice raises one notification.
                if (_IsDownloading != value)
                {
                    _IsDownloading = value;
                    RaisePropertyChanged("IsDownloading");
                }
            }
        }
    }
}
