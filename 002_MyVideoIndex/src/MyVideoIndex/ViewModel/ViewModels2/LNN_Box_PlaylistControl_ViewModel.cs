/*
 * Represents one playlist item as a checkable row, wrapping data objects from the Google YouTube
 * Data API together with a selection flag and the list box that owns the row. The constructor sets
 * only the snippet, the playlist content details and the owner. The video ID, statistics, content
 * details and file details stay null until they are assigned through their properties, and the
 * view count reads null until statistics are present. Five commands are built lazily for bindings,
 * and each of their can-execute checks returns true. Select-all and unselect-all act on the
 * owner's ListView, so a row cannot use them before it has an owner.
 */
#region NameSpaceImports

using MyVideoIndex.Views.Configuration;
using MyVideoIndex.UtilityLibrary.Base;

using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Drawing.Imaging;



using Google.Apis.YouTube.v3.Data;




using Commands;

#endregion
namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class PlaylistItemsResultCheckableYoutubeVideo
        : ObservableObject_Base
    {

        #region Constructors

            #region public PlaylistItemsResultCheckableYoutubeVideo(PlaylistItemSnippet playlistSnippet, PlaylistItemContentDetails youTubePlaylistItemContentDetails, string resourceId, DP_Lnn_Box_ObservableObject_Base idp_Lnn_Box)
        /// <summary>
        /// The selection flag starts false; every field not assigned here keeps its default of null
        /// until a property setter fills it.
        /// </summary>
        public PlaylistItemsResultCheckableYoutubeVideo(PlaylistItemSnippet playlistSnippet,
                                                        PlaylistItemContentDetails youTubePlaylistItemContentDetails,
                                                        string resourceId,
                                                        DP_Lnn_Box_ObservableObject_Base idp_Lnn_Box)
        {
            this.YouTubeVideoSnippet = playlistSnippet;
            this.YouTubePlaylistItemContentDetails = youTubePlaylistItemContentDetails;
            this.Owner = idp_Lnn_Box;
            _selectedYN = false;
        }
            #endregion
        #endregion




        #region Properties

            #region public bool SelectedYN

        /// <summary>
        /// The row's check state; the setter only stores the value.
        /// </summary>
        public bool SelectedYN
        {
            get { return _selectedYN; }
            set {_selectedYN = value; }
        }
            #endregion

            #region public PlaylistItemSnippet YouTubeVideoSnippet

        /// <summary>
        /// Backed by _playlistResultYouTubeVideo, which holds the playlist item's snippet rather
        /// than a full video object.
        /// </summary>
        public PlaylistItemSnippet YouTubeVideoSnippet
        {
            get { return _playlistResultYouTubeVideo; }
            set { _playlistResultYouTubeVideo = value; }
        }
            #endregion

            #region public PlaylistItemContentDetails YouTubePlaylistItemContentDetails

        public PlaylistItemContentDetails YouTubePlaylistItemContentDetails 
        {
            get { return _youTubePlaylistItemContentDetails;}
            set { _youTubePlaylistItemContentDetails = value;}
        }
            #endregion

            #region public string VideoId 

        /// <summary>
        /// Not set by the constructor, so it reads null until something assigns it.
        /// </summary>
        public string VideoId 
        {
            get { return _videoId;}
            set {_videoId = value;}
        }
            #endregion

            #region public int Nullable YoutubeVideoViewCount

        /// <summary>
        /// Returns null when no statistics object has been assigned. The cast to int? is a lifted
        /// nullable conversion, so statistics whose ViewCount is null also give null.
        /// </summary>
        public int? YoutubeVideoViewCount
        {
            get
            {
                if (this._youTubeVideoStatistics == null)
                    return null;
                return (int?)this._youTubeVideoStatistics.ViewCount;
            }
        }
            #endregion

            #region public VideoContentDetails YouTubeVideoContentDetails

        public VideoContentDetails YouTubeVideoContentDetails 
        {
            get {return _youTubeVideoContentDetails; }
            set { _youTubeVideoContentDetails = value; }
        }
            #endregion

            #region public VideoFileDetails YouTubeVideoFileDetails

        public VideoFileDetails YouTubeVideoFileDetails
        {
            get { return _youTubeVideoFileDetails; }
            set { _youTubeVideoFileDetails = value; }
        }
            #endregion

            #region public VideoStatistics YouTubeVideoStatistics

        public VideoStatistics YouTubeVideoStatistics
        {
            get { return _youTubeVideoStatistics; }
            set { _youTubeVideoStatistics = value; }
        }
            #endregion


            #region public DP_Lnn_Box_ObservableObject_Base Owner

        /// <summary>
        /// The owning list box; the select and unselect handlers reach
        /// ListView_PlaylistResultsCollection through it.
        /// </summary>
        public DP_Lnn_Box_ObservableObject_Base Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        
            #endregion
        #endregion

        #region Commands

            #region public ICommand SelectAllPlaylistItemsCommand

        /// <summary>
        /// Created on first read and cached in _selectAllPlaylistItemsCommand, so each later read
        /// returns the same command instance.
        /// </summary>
        public ICommand SelectAllPlaylistItemsCommand
        {
            get
            {
                if (_selectAllPlaylistItemsCommand == null)
                    _selectAllPlaylistItemsCommand = new RelayCommand(
                                            new Action<object>(ExecuteSelectAllPlaylistItemsCommand),
                                            new Predicate<object>(CanExecuteSelectAllPlaylistItemsCommand));
                return _selectAllPlaylistItemsCommand;
            }
        }

        /// <summary>
        /// Always true, so the bound control is never disabled by this command.
        /// </summary>
        private bool CanSelectAllPlaylistItems
        {
            get { return true; }
        }

        private void SelectAllPlaylistItems()
        {
            // Selects every item in the owner's ListView; Owner must be non-null here, or this
            // line throws NullReferenceException.
            this.Owner.ListView_PlaylistResultsCollection.SelectAll();
        }


        private void ExecuteSelectAllPlaylistItemsCommand(object parameter)
        {
            this.SelectAllPlaylistItems();
        }

        private bool CanExecuteSelectAllPlaylistItemsCommand(object parameter)
        {
            return this.CanSelectAllPlaylistItems;
        }
            #endregion

            #region public ICommand UnselectAllPlaylistItemsCommand

        /// <summary>
        /// Cached the same way as the select-all command, with its own backing field.
        /// </summary>
        public ICommand UnselectAllPlaylistItemsCommand
        {
            get
            {
                if (_unselectAllPlaylistItemsCommand == null)
                    _unselectAllPlaylistItemsCommand = new RelayCommand(
                                            new Action<object>(ExecuteUnselectAllPlaylistItemsCommand),
                                            new Predicate<object>(CanExecuteUnselectAllPlaylistItemsCommand));
                return _unselectAllPlaylistItemsCommand;
            }
        }

        private bool CanUnselectAllPlaylistItems
        {
            get { return true; }
        }

        private void UnselectAllPlaylistItems()
        {
            // Clears the whole selection of the owner's ListView, which also requires Owner to be
            // non-null.
            this.Owner.ListView_PlaylistResultsCollection.UnselectAll();
        }


        private void ExecuteUnselectAllPlaylistItemsCommand(object parameter)
        {
            this.UnselectAllPlaylistItems();
        }

        private bool CanExecuteUnselectAllPlaylistItemsCommand(object parameter)
        {
            return this.CanUnselectAllPlaylistItems;
        }
            #endregion

            #region public ICommand ShowPlaylistByUploaderCommand

        /// <summary>
        /// Built lazily and cached, like the other commands.
        /// </summary>
        public ICommand ShowPlaylistByUploaderCommand
        {
            get
            {
                if (_showPlaylistByUploaderCommand == null)
                    _showPlaylistByUploaderCommand = new RelayCommand(
                                            new Action<object>(ExecuteShowPlaylistByUploaderCommand),
                                            new Predicate<object>(CanExecuteShowPlaylistByUploaderCommand));
                return _showPlaylistByUploaderCommand;
            }
        }

        /// <summary>
        /// Always true, so the command stays enabled.
        /// </summary>
        private bool CanShowPlaylistByUploader
        {
            get { return true; }
        }

        private void ShowPlaylistByUploader()
        {

        }


        private void ExecuteShowPlaylistByUploaderCommand(object parameter)
        {
            this.ShowPlaylistByUploader();
        }

        private bool CanExecuteShowPlaylistByUploaderCommand(object parameter)
        {
            return this.CanShowPlaylistByUploader;
        }
            #endregion

            #region public ICommand ShowAllVideosByUploaderCommand

        /// <summary>
        /// Built on first read and reused afterwards.
        /// </summary>
        public ICommand ShowAllVideosByUploaderCommand
        {
            get
            {
                if (_showAllVideosByUploaderCommand == null)
                    _showAllVideosByUploaderCommand = new RelayCommand(
                                            new Action<object>(ExecuteShowAllVideosByUploaderCommand),
                                            new Predicate<object>(CanExecuteShowAllVideosByUploaderCommand));
                return _showAllVideosByUploaderCommand;
            }
        }

        /// <summary>
        /// Always true, so the command stays enabled.
        /// </summary>
        private bool CanShowAllVideosByUploader
        {
            get { return true; }
        }

        private void ShowAllVideosByUploader()
        {

        }


        private void ExecuteShowAllVideosByUploaderCommand(object parameter)
        {
            this.ShowAllVideosByUploader();
        }

        private bool CanExecuteShowAllVideosByUploaderCommand(object parameter)
        {
            return this.CanShowAllVideosByUploader;
        }
            #endregion

            #region public ICommand ShowAllRelatedVideosCommand

        /// <summary>
        /// Built on first read and reused afterwards.
        /// </summary>
        public ICommand ShowAllRelatedVideosCommand
        {
            get
            {
                if (_showAllRelatedVideosCommand == null)
                    _showAllRelatedVideosCommand = new RelayCommand(
                                            new Action<object>(ExecuteShowAllRelatedVideosCommand),
                                            new Predicate<object>(CanExecuteShowAllRelatedVideosCommand));
                return _showAllRelatedVideosCommand;
            }
        }

        /// <summary>
        /// Always true, so the command stays enabled.
        /// </summary>
        private bool CanShowAllRelatedVideos
        {
            get { return true; }
        }

        private void ShowAllRelatedVideos()
        {
            return;
        }


        private void ExecuteShowAllRelatedVideosCommand(object parameter)
        {
            this.ShowAllRelatedVideos();
        }

        private bool CanExecuteShowAllRelatedVideosCommand(object parameter)
        {
            return this.CanShowAllRelatedVideos;
        }
            #endregion
        #endregion






    #region ClassFields

        /// <summary>
        /// Data objects from the YouTube Data API; only the snippet and the playlist content
        /// details are filled by the constructor.
        /// </summary>
        Google.Apis.YouTube.v3.Data.PlaylistItemSnippet _playlistResultYouTubeVideo;
        Google.Apis.YouTube.v3.Data.VideoContentDetails _youTubeVideoContentDetails;
        Google.Apis.YouTube.v3.Data.VideoFileDetails _youTubeVideoFileDetails;
        Google.Apis.YouTube.v3.Data.VideoStatistics _youTubeVideoStatistics;
        Google.Apis.YouTube.v3.Data.PlaylistItemContentDetails _youTubePlaylistItemContentDetails;
        string _videoId;
        DP_Lnn_Box_ObservableObject_Base _owner;

        /// <summary>
        /// Backing value for SelectedYN, initialised to false in the constructor.
        /// </summary>
        bool _selectedYN;

        /// <summary>
        /// Each command field stays null until its property is first read, and then holds the
        /// single RelayCommand built for it.
        /// </summary>
        RelayCommand _selectAllPlaylistItemsCommand;
        RelayCommand _unselectAllPlaylistItemsCommand;
        RelayCommand _showPlaylistByUploaderCommand;
        RelayCommand _showAllVideosByUploaderCommand;
        RelayCommand _showAllRelatedVideosCommand;

    #endregion
    }
}
