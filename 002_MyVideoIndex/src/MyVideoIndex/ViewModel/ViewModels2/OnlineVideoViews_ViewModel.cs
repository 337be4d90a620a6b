/*
 * Drives a YouTube viewer that shows one video, optionally with its details or related lists, or a
 * playlist. Show or a click on a list item sets the IDs and the view kind. Refresh then takes a
 * snapshot of them, reads what that kind needs on a worker thread through OnlineVideoRequests, and
 * hands the result to the UI thread, where Deliver stores it and raises notifications. A counter
 * discards readings that a later one has overtaken. Five OnlineItemList instances hold the lists.
 * Each keeps a full set and a filtered view, and SearchText filters all five at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Commands;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public enum OnlineVideoViewKind
    {
        VideoOnly = 0,
        VideoWithDetails = 1,
        VideoWithAllRelatedItems = 2,
        Playlist = 3
    }

    /// <summary>
    /// Keeps every item in _AllItems and shows only those that pass the current filter in Items.
    /// The filter text is remembered, so SetItems applies it again to new data.
    /// </summary>
    public class OnlineItemList : ObservableObject_Base
    {
        private readonly string _Caption;
        private List<OnlineVideoListItem> _AllItems = new List<OnlineVideoListItem>();
        private string _FilterText;
        private ViewMode _ListForm = ViewMode.DetailView;

        public OnlineItemList(string caption, Action<OnlineVideoListItem> open)
        {
            _Caption = caption;
            Items = new ObservableCollection<OnlineVideoListItem>();
            // The open command is enabled only when its parameter is an OnlineVideoListItem. Any
            // other parameter, including null, disables it, so the command never calls open with a
            // non-item.
            OpenItemCommand = new RelayCommand(param => open(param as OnlineVideoListItem), param => param is OnlineVideoListItem);
            ShowAsSimpleListCommand = new RelayCommand(param => ListForm = ViewMode.TextOnlyView);
            ShowAsThumbnailListWithDetailsCommand = new RelayCommand(param => ListForm = ViewMode.DetailView);
            ShowAsThumbnailsCommand = new RelayCommand(param => ListForm = ViewMode.ThumbnailView);
        }

        public ObservableCollection<OnlineVideoListItem> Items { get; private set; }

        public string Title
        {
            // For example, caption "Related videos" with 4 of 12 items passing the filter reads
            // "Related videos [4/12]".
            get { return _Caption + " [" + Items.Count + "/" + _AllItems.Count + "]"; }
        }

        public ViewMode ListForm
        {
            get { return _ListForm; }
            set { _ListForm = value; RaisePropertyChanged("ListForm"); }
        }

        public ICommand OpenItemCommand { get; private set; }
        public ICommand ShowAsSimpleListCommand { get; private set; }
        public ICommand ShowAsThumbnailListWithDetailsCommand { get; private set; }
        public ICommand ShowAsThumbnailsCommand { get; private set; }

        public void SetItems(IEnumerable<OnlineVideoListItem> items)
        {
            // Null input becomes an empty list, so the count reads 0. ToList builds a new list
            // from the sequence.
            _AllItems = items == null ? new List<OnlineVideoListItem>() : items.ToList();
            Filter(_FilterText);
        }

        public void Filter(string text)
        {
            _FilterText = text;
            // The collection is cleared and refilled rather than replaced, so bindings keep the
            // same Items instance. Title is raised afterwards because its count has changed.
            Items.Clear();
            foreach (OnlineVideoListItem item in OnlineVideoRequests.Filter(_AllItems, text))
                Items.Add(item);
            RaisePropertyChanged("Title");
        }
    }

    public class OnlineVideoViews_ViewModel : ObservableObject_Base
    {
        /// <summary>
        /// Called once per reading, on the worker thread, to get the service.
        /// </summary>
        private readonly Func<YouTubeService> _Service;
        private OnlineVideoViewKind _ViewKind = OnlineVideoViewKind.VideoOnly;
        private string _VideoId;
        private string _PlaylistId;
        private Video _Video;
        private Playlist _Playlist;
        private string _SearchText;
        private string _StatusText;
        private bool _IsLoading;
        /// <summary>
        /// Increased by each Refresh. Only the reading whose number still equals it may deliver its
        /// result.
        /// </summary>
        private int _LoadNumber;

        public OnlineVideoViews_ViewModel()
            : this(OnlineVideoRequests.Service)
        {
        }

        public OnlineVideoViews_ViewModel(Func<YouTubeService> service)
        {
            _Service = service;

            RelatedPlaylists = new OnlineItemList("Playlists of the channel", OpenItem);
            ChannelVideos = new OnlineItemList("Videos of the channel", OpenItem);
            RelatedVideos = new OnlineItemList("Related videos", OpenItem);
            PlaylistVideos = new OnlineItemList("Videos of the playlist", OpenItem);
            PlaylistRelatedPlaylists = new OnlineItemList("Other playlists of the channel", OpenItem);

            // Refresh is enabled when either ID is set. Play only sets AutoPlay to true, and
            // nothing in these commands sets it back.
            RefreshCommand = new RelayCommand(param => Refresh(), param => !string.IsNullOrEmpty(VideoId) || !string.IsNullOrEmpty(PlaylistId));
            PlayCommand = new RelayCommand(param => AutoPlay = true, param => !string.IsNullOrEmpty(VideoId));
            ShowVideoOnlyCommand = new RelayCommand(param => ShowKind(OnlineVideoViewKind.VideoOnly));
            ShowVideoWithDetailsCommand = new RelayCommand(param => ShowKind(OnlineVideoViewKind.VideoWithDetails));
            ShowVideoWithAllRelatedItemsCommand = new RelayCommand(param => ShowKind(OnlineVideoViewKind.VideoWithAllRelatedItems));
            ShowPlaylistCommand = new RelayCommand(param => ShowKind(OnlineVideoViewKind.Playlist), param => !string.IsNullOrEmpty(PlaylistId));
        }

        #region What is shown

        public OnlineVideoViewKind ViewKind
        {
            get { return _ViewKind; }
            set
            {
                _ViewKind = value;
                RaisePropertyChanged("ViewKind");
                RaisePropertyChanged("CurrentViewMode");
            }
        }

        /// <summary>
        /// The views' template selector reads it.
        /// </summary>
        public ViewMode CurrentViewMode
        {
            // Every kind except Playlist, including VideoOnly, maps to the detail template.
            get { return _ViewKind == OnlineVideoViewKind.Playlist ? ViewMode.Playlist : ViewMode.DetailView; }
        }

        public string VideoId
        {
            get { return _VideoId; }
            // Link is computed from VideoId, so both notifications are raised.
            private set { _VideoId = value; RaisePropertyChanged("VideoId"); RaisePropertyChanged("Link"); }
        }

        public string PlaylistId
        {
            get { return _PlaylistId; }
            private set { _PlaylistId = value; RaisePropertyChanged("PlaylistId"); RaisePropertyChanged("PlaylistLink"); }
        }

        private bool _AutoPlay;
        public bool AutoPlay
        {
            get { return _AutoPlay; }
            private set { _AutoPlay = value; RaisePropertyChanged("AutoPlay"); }
        }

        public string Link
        {
            get { return OnlineVideoRequests.WatchAddress(VideoId); }
        }

        public string PlaylistLink
        {
            get { return OnlineVideoRequests.PlaylistAddress(PlaylistId); }
        }

        public string SearchText
        {
            get { return _SearchText; }
            set
            {
                _SearchText = value;
                RaisePropertyChanged("SearchText");
                // Filters all five lists, including those not on screen. PlaylistItemCount counts
                // the filtered playlist videos, so it changes with the search text and must be
                // raised here.
                foreach (OnlineItemList list in AllLists)
                    list.Filter(value);
                RaisePropertyChanged("PlaylistItemCount");
            }
        }

        public string StatusText
        {
            get { return _StatusText; }
            private set { _StatusText = value; RaisePropertyChanged("StatusText"); }
        }

        public bool IsLoading
        {
            get { return _IsLoading; }
            private set { _IsLoading = value; RaisePropertyChanged("IsLoading"); }
        }

        #endregion What is shown

        #region The video's details

        private VideoSnippet Snippet
        {
            // Uses an empty snippet while no video is loaded, so the detail properties read null
            // or empty instead of throwing.
            get { return _Video == null || _Video.Snippet == null ? new VideoSnippet() : _Video.Snippet; }
        }

        public string Title { get { return Snippet.Title; } }
        public string Description { get { return Snippet.Description; } }
        public string ChannelTitle { get { return Snippet.ChannelTitle; } }
        public string Published { get { return Snippet.PublishedAt; } }
        public string Tags { get { return Snippet.Tags == null ? string.Empty : string.Join(", ", Snippet.Tags); } }

        public string Duration
        {
            get { return _Video == null || _Video.ContentDetails == null ? string.Empty : OnlineVideoRequests.FormatDuration(_Video.ContentDetails.Duration); }
        }

        public string ViewCount
        {
            // "N0" adds group separators for the current culture; under en-US, 1234567 reads
            // "1,234,567".
            get { return _Video == null || _Video.Statistics == null || _Video.Statistics.ViewCount == null ? string.Empty : _Video.Statistics.ViewCount.Value.ToString("N0"); }
        }

        public string ThumbnailUrl
        {
            get
            {
                ThumbnailDetails thumbnails = Snippet.Thumbnails;
                // Prefers the high thumbnail, then medium, then default. Gives null when none of
                // them exists.
                Thumbnail thumbnail = thumbnails == null ? null : thumbnails.High ?? thumbnails.Medium ?? thumbnails.Default__;
                return thumbnail == null ? null : thumbnail.Url;
            }
        }

        public string PlaylistTitle
        {
            // Falls back to the raw playlist ID until a playlist snippet has been read.
            get { return _Playlist == null || _Playlist.Snippet == null ? PlaylistId : _Playlist.Snippet.Title; }
        }

        public int PlaylistItemCount
        {
            get { return PlaylistVideos.Items.Count; }
        }

        #endregion The video's details

        #region Lists

        public OnlineItemList RelatedPlaylists { get; private set; }
        public OnlineItemList ChannelVideos { get; private set; }
        public OnlineItemList RelatedVideos { get; private set; }
        public OnlineItemList PlaylistVideos { get; private set; }
        public OnlineItemList PlaylistRelatedPlaylists { get; private set; }

        private IEnumerable<OnlineItemList> AllLists
        {
            get { return new[] { RelatedPlaylists, ChannelVideos, RelatedVideos, PlaylistVideos, PlaylistRelatedPlaylists }; }
        }

        #endregion Lists

        #region Commands

        public ICommand RefreshCommand { get; private set; }
        public ICommand PlayCommand { get; private set; }
        public ICommand ShowVideoOnlyCommand { get; private set; }
        public ICommand ShowVideoWithDetailsCommand { get; private set; }
        public ICommand ShowVideoWithAllRelatedItemsCommand { get; private set; }
        public ICommand ShowPlaylistCommand { get; private set; }

        #endregion Commands

        #region Loading

        public void Show(string videoId, string playlistId, OnlineVideoViewKind viewKind)
        {
            // IDs are trimmed, and a blank ID becomes null, so later null checks treat "  " as no
            // ID.
            VideoId = string.IsNullOrWhiteSpace(videoId) ? null : videoId.Trim();
            PlaylistId = string.IsNullOrWhiteSpace(playlistId) ? null : playlistId.Trim();
            // A playlist view with no playlist ID falls back to VideoOnly.
            if (viewKind == OnlineVideoViewKind.Playlist && PlaylistId == null) viewKind = OnlineVideoViewKind.VideoOnly;
            ViewKind = viewKind;
            // Cleared so that a newly shown item does not start playing on its own.
            AutoPlay = false;
            Refresh();
        }

        private void ShowKind(OnlineVideoViewKind viewKind)
        {
            ViewKind = viewKind;
            Refresh();
        }

        private void OpenItem(OnlineVideoListItem item)
        {
            if (item == null) return;

            // A playlist item shows that playlist and keeps the current video. A video clicked in
            // playlist view only swaps VideoId and sets AutoPlay, without calling Refresh, so
            // details and lists are not read again. Any other video is shown in the current kind
            // and keeps the playlist ID.
            if (item.IsPlaylist)
                Show(VideoId, item.Id, OnlineVideoViewKind.Playlist);
            else if (ViewKind == OnlineVideoViewKind.Playlist)
            {
                VideoId = item.Id;
                AutoPlay = true;
            }
            else
                Show(item.Id, PlaylistId, ViewKind);
        }

        /// <summary>
        /// Reads away from the UI thread; a reading that ends after a newer one started is dropped.
        /// </summary>
        public Task Refresh()
        {
            // The values are captured on the calling thread so the worker reads one consistent
            // set, even if the properties change while it runs.
            int loadNumber = ++_LoadNumber;
            string videoId = VideoId;
            string playlistId = PlaylistId;
            OnlineVideoViewKind viewKind = ViewKind;

            IsLoading = true;
            StatusText = "Reading from YouTube...";
            // The continuation runs whether the read succeeds or faults, because no continuation
            // option limits it. It runs off the UI thread, so OnUiThread marshals the result back.
            return Task.Run(() => Read(videoId, playlistId, viewKind)).ContinueWith(t => OnUiThread(() =>
            {
                // Example: Refresh A gets 1 and Refresh B gets 2. If A ends first it is dropped,
                // and IsLoading stays true until B ends. If A ends last, B has already delivered.
                if (loadNumber != _LoadNumber) return;

                IsLoading = false;
                if (t.Exception != null)
                {
                    // GetBaseException unwraps the AggregateException to reach the inner message.
                    // A failed reading leaves the earlier details and lists in place.
                    StatusText = "YouTube can't be read: " + t.Exception.GetBaseException().Message;
                    return;
                }
                // Result is read only after the fault check, because reading it on a faulted task
                // rethrows.
                Deliver(t.Result);
            }));
        }

        /// <summary>
        /// Carries the worker's results back. Lists that were not read stay null, which SetItems
        /// turns into empty lists.
        /// </summary>
        private class Reading
        {
            public Video Video;
            public Playlist Playlist;
            public List<OnlineVideoListItem> RelatedPlaylists, ChannelVideos, RelatedVideos, PlaylistVideos, PlaylistRelatedPlaylists;
        }

        /// <summary>
        /// The video is read whenever an ID is given. Related items are read only for
        /// VideoWithAllRelatedItems, and the channel lists also need the channel ID from that first
        /// video request. Playlist data is read only for the Playlist kind, and the channel's other
        /// playlists leave out the current one by ID.
        /// </summary>
        private Reading Read(string videoId, string playlistId, OnlineVideoViewKind viewKind)
        {
            YouTubeService service = _Service();
            Reading reading = new Reading();

            if (videoId != null) reading.Video = OnlineVideoRequests.ReadVideo(service, videoId);
            string channelId = reading.Video == null || reading.Video.Snippet == null ? null : reading.Video.Snippet.ChannelId;

            if (viewKind == OnlineVideoViewKind.VideoWithAllRelatedItems && videoId != null)
            {
                reading.RelatedVideos = OnlineVideoRequests.ReadRelatedVideos(service, videoId);
                if (channelId != null)
                {
                    reading.RelatedPlaylists = OnlineVideoRequests.ReadChannelPlaylists(service, channelId);
                    reading.ChannelVideos = OnlineVideoRequests.ReadChannelVideos(service, channelId);
                }
            }

            if (viewKind == OnlineVideoViewKind.Playlist && playlistId != null)
            {
                reading.Playlist = OnlineVideoRequests.ReadPlaylist(service, playlistId);
                reading.PlaylistVideos = OnlineVideoRequests.ReadPlaylistVideos(service, playlistId);
                string playlistChannelId = reading.Playlist == null || reading.Playlist.Snippet == null ? null : reading.Playlist.Snippet.ChannelId;
                if (playlistChannelId != null)
                    reading.PlaylistRelatedPlaylists = OnlineVideoRequests.ReadChannelPlaylists(service, playlistChannelId)
                        .Where(p => p.Id != playlistId).ToList();
            }
            return reading;
        }

        /// <summary>
        /// Checks the current ViewKind rather than the kind captured for the reading. Lists that do
        /// not belong to that kind, and _Playlist outside the Playlist kind, keep their earlier
        /// contents.
        /// </summary>
        private void Deliver(Reading reading)
        {
            _Video = reading.Video;
            if (ViewKind == OnlineVideoViewKind.Playlist) _Playlist = reading.Playlist;

            if (ViewKind == OnlineVideoViewKind.VideoWithAllRelatedItems)
            {
                RelatedPlaylists.SetItems(reading.RelatedPlaylists);
                ChannelVideos.SetItems(reading.ChannelVideos);
                RelatedVideos.SetItems(reading.RelatedVideos);
            }
            if (ViewKind == OnlineVideoViewKind.Playlist)
            {
                PlaylistVideos.SetItems(reading.PlaylistVideos);
                PlaylistRelatedPlaylists.SetItems(reading.PlaylistRelatedPlaylists);
            }

            foreach (string property in new[] { "Title", "Description", "ChannelTitle", "Published", "Tags", "Duration", "ViewCount", "ThumbnailUrl", "PlaylistTitle", "PlaylistItemCount" })
                RaisePropertyChanged(property);

            // An unknown video is reported first, then an unknown playlist. Otherwise the text is
            // empty, which replaces "Reading from YouTube...".
            StatusText = VideoId != null && _Video == null ? "YouTube does not know the video " + VideoId
                : ViewKind == OnlineVideoViewKind.Playlist && _Playlist == null ? "YouTube does not know the playlist " + PlaylistId
                : string.Empty;
        }

        private static void OnUiThread(Action action)
        {
            // With no Application, or when already on the UI thread, the action runs at once.
            // Otherwise BeginInvoke queues it, so the Task returned by Refresh can complete before
            // Deliver has run.
            if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
                action();
            else
                Application.Current.Dispatcher.BeginInvoke(action);
        }

        #endregion Loading
    }
}
