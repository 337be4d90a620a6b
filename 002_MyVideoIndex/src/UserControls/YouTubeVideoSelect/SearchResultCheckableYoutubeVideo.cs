/*
 * Wraps one YouTube search result as a bindable, checkable item. The constructor stores the
 * snippet, the video id and the owning object through their property setters, so each raises
 * RaisePropertyChanged. It then builds five RelayCommands, each pairing a private Execute method
 * with a private CanExecute method and exposed through a read-only ICommand property for binding.
 * Content details, file details and statistics are not set by the constructor and stay null until
 * a caller assigns them. SelectedYN holds the check state that a view can toggle.
 */
using Google.Apis.YouTube.v3.Data;
using MyVideoIndex.UtilityLibrary.Base;
using YouTubeLib = global::Google.Apis.YouTube.v3.Data;
using Commands;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class SearchResultCheckableYoutubeVideo : ObservableObject_Base
    {
        private SearchResultSnippet _YouTubeVideoSnippet;
        private VideoContentDetails _YouTubeVideoContentDetails;
        private VideoFileDetails _YouTubeVideoFileDetails;
        private VideoStatistics _YouTubeVideoStatistics;
        private string _VideoId;
        /// <summary>
        /// Reference to the owning object, received at construction and never created here.
        /// </summary>
        private DP_Lnn_Box_ObservableObject_Base _Owner;
        private bool _SelectedYN;
        /// <summary>
        /// Each command field is created once in the constructor, so its getter returns the same
        /// instance on every read.
        /// </summary>
        private RelayCommand _SelectAllPlaylistItemsCommand;
        private RelayCommand _UnselectAllPlaylistItemsCommand;
        private RelayCommand _ShowPlaylistByUploaderCommand;
        private RelayCommand _ShowAllVideosByUploaderCommand;
        private RelayCommand _ShowAllRelatedVideosCommand;

        public SearchResultCheckableYoutubeVideo(SearchResultSnippet searchResultSnippet, string resourceId, DP_Lnn_Box_ObservableObject_Base idp_Lnn_Box)
        {
            this.YouTubeVideoSnippet = searchResultSnippet;
            this.VideoId = resourceId;
            this.Owner = idp_Lnn_Box;

            // Each lambda discards the command parameter and forwards to a parameterless private
            // method, so a CommandParameter supplied by a binding never reaches these methods.
            this._SelectAllPlaylistItemsCommand = new RelayCommand(param => this.SelectAllPlaylistItemsCommand_Execute(), param => this.SelectAllPlaylistItemsCommand_CanExecute());
            this._UnselectAllPlaylistItemsCommand = new RelayCommand(param => this.UnselectAllPlaylistItemsCommand_Execute(), param => this.UnselectAllPlaylistItemsCommand_CanExecute());

            this._ShowPlaylistByUploaderCommand = new RelayCommand(param => this.ShowPlaylistByUploaderCommand_Execute(), param => this.ShowPlaylistByUploaderCommand_CanExecute());
            this._ShowAllVideosByUploaderCommand = new RelayCommand(param => this.ShowAllVideosByUploaderCommand_Execute(), param => this.ShowAllVideosByUploaderCommand_CanExecute());
            this._ShowAllRelatedVideosCommand = new RelayCommand(param => this.ShowAllRelatedVideosCommand_Execute(), param => this.ShowAllRelatedVideosCommand_CanExecute());
        }

        /// <summary>
        /// The name string passed to RaisePropertyChanged must match the property name exactly, or
        /// bindings listening for that property will not refresh.
        /// </summary>
        public bool SelectedYN { get {return _SelectedYN;} set { _SelectedYN = value; RaisePropertyChanged("SelectedYN"); } }

        public SearchResultSnippet YouTubeVideoSnippet { get { return _YouTubeVideoSnippet; } set { _YouTubeVideoSnippet = value; RaisePropertyChanged("YouTubeVideoSnippet"); } }
        public string VideoId { get { return _VideoId; } set { _VideoId = value; RaisePropertyChanged("VideoId"); } }
        public int? YoutubeVideoViewCount { get; }

        /// <summary>
        /// These three stay null after construction and are set only by outside callers; each
        /// assignment raises its own notification.
        /// </summary>
        public VideoContentDetails YouTubeVideoContentDetails { get { return _YouTubeVideoContentDetails; } set { _YouTubeVideoContentDetails = value; RaisePropertyChanged("YouTubeVideoContentDetails"); } }
        public VideoFileDetails YouTubeVideoFileDetails { get { return _YouTubeVideoFileDetails; } set { _YouTubeVideoFileDetails = value; RaisePropertyChanged("YouTubeVideoFileDetails"); } }
        public VideoStatistics YouTubeVideoStatistics { get { return _YouTubeVideoStatistics; } set { _YouTubeVideoStatistics = value; RaisePropertyChanged("YouTubeVideoStatistics"); } }

        public DP_Lnn_Box_ObservableObject_Base Owner { get { return _Owner; } set { _Owner = value; RaisePropertyChanged("Owner"); } }

        #region Select/Unselect commands
        // Select all playlist items command
        public ICommand SelectAllPlaylistItemsCommand { get { return _SelectAllPlaylistItemsCommand; } }

        /// <summary>
        /// Always reports the command as executable, whatever parameter the RelayCommand receives.
        /// </summary>
        private bool SelectAllPlaylistItemsCommand_CanExecute()
        {
            return true;
        }

        private void SelectAllPlaylistItemsCommand_Execute()
        {
        }


        // Unselect all playlist items command
        public ICommand UnselectAllPlaylistItemsCommand { get { return _UnselectAllPlaylistItemsCommand; } }

        private bool UnselectAllPlaylistItemsCommand_CanExecute()
        {
            return true;
        }

        private void UnselectAllPlaylistItemsCommand_Execute()
        {
        }
        #endregion

        /// <summary>
        /// Read-only; it returns the instance built in the constructor, and its CanExecute also
        /// always returns true.
        /// </summary>
        public ICommand ShowPlaylistByUploaderCommand { get { return _ShowPlaylistByUploaderCommand; } }

        private bool ShowPlaylistByUploaderCommand_CanExecute()
        {
            return true;
        }

        private void ShowPlaylistByUploaderCommand_Execute()
        {
        }



        public ICommand ShowAllVideosByUploaderCommand { get { return _ShowAllVideosByUploaderCommand; } }

        private bool ShowAllVideosByUploaderCommand_CanExecute()
        {
            return true;
        }

        private void ShowAllVideosByUploaderCommand_Execute()
        {
        }



        public ICommand ShowAllRelatedVideosCommand { get { return _ShowAllRelatedVideosCommand; } }

        /// <summary>
        /// Like the other commands, this CanExecute has no condition and always returns true.
        /// </summary>
        private bool ShowAllRelatedVideosCommand_CanExecute()
        {
            return true;
        }

        private void ShowAllRelatedVideosCommand_Execute()
        {
        }
    }
}
