/*
 * An abstract, serializable view-model base, built on ObservableObject_Base, that holds state for
 * a list of document images and for presenting an online YouTube video or playlist with its
 * related videos and playlists. Derived classes must implement Refresh_DI_DV_Lnn_Items and
 * DeleteDocumentImage_Lnn, and may override the virtual order-number and can-save/can-undo hooks,
 * which return true here. Most bound properties return fixed values (null, 0, true or
 * Visibility.Collapsed), and their setters discard the value. The exceptions are the two
 * total-counter properties, which store into PendingVideoCount and PendingPlaylistCount and raise
 * change notifications, and VideoTransferType, which reads CurrentTransferType. Every member is
 * marked NoInlining, so the JIT compiles each one as a separate call rather than folding it into
 * its callers.
 */
#region USING DIRECTIVES

using Commands;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.ViewModels2;
#endregion USING DIRECTIVES
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MyVideoIndex.UtilityLibrary.Base
{
    [Serializable]
    public abstract partial class DP_Lnn_Box_ObservableObject_Base : ObservableObject_Base
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Protected, so only derived classes can construct it; the body is empty, and all field
        /// initializers below have already run by the time it is entered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DP_Lnn_Box_ObservableObject_Base()
        {
        }

        #endregion CONSTRUCTOR

        #region PRIVATE FIELDS

        #region UNREFRESHABLE COMPONENT

        /// <summary>
        /// Starts as null. The public _UserEnvironmentSingleton property neither reads nor writes
        /// this field, so assigning through that property leaves it unchanged.
        /// </summary>
        internal UserEnvironmentSingleton UserEnvironment = null;

        #endregion UNREFRESHABLE COMPONENT

        #region ONLINE VIDEO DETAILS RELATED

        /// <summary>
        /// Derived classes must implement this; the base class defines no refresh behaviour of its
        /// own.
        /// </summary>
        public abstract void Refresh_DI_DV_Lnn_Items();

        /// <summary>
        /// Receives the image box to remove; how the removal is carried out depends entirely on the
        /// derived class.
        /// </summary>
        public abstract void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box);

        /// <summary>
        /// Starts as null; code that reads it must handle null until something assigns a view box.
        /// </summary>
        internal IDV_Lnn_Box SelectedViewBox = null;

        /// <summary>
        /// The image collections all start as null rather than empty, so callers must check for
        /// null before enumerating or adding to them.
        /// </summary>
        internal ObservableCollection<IDI_Lnn_Box> DocumentImages = null;
        internal ObservableCollection<IDI_Lnn_Box> SortedDocumentImages = null;
        internal ObservableCollection<IDI_Lnn_Box> RemovedDocumentImages = null;

        /// <summary>
        /// The workers start as null; nothing in this class creates them or attaches their
        /// handlers.
        /// </summary>
        internal BackgroundWorker ThumbnailWorker = null;
        internal BackgroundWorker ImageDeleteWorker = null;
        internal BackgroundWorker PlaylistLoadWorker = null;

        /// <summary>
        /// Starts at NOT_DOWNLOADED, and VideoTransferType returns this field directly, so that is
        /// what a binding shows until the field is assigned.
        /// </summary>
        internal TransferType CurrentTransferType = TransferType.NOT_DOWNLOADED;

        /// <summary>
        /// The video and playlist models come from the YouTube Data API v3 client library and start
        /// as null.
        /// </summary>
        internal Google.Apis.YouTube.v3.Data.Video ActiveVideo = null;
        internal Google.Apis.YouTube.v3.Data.Playlist ActivePlaylist = null;

        /// <summary>
        /// Both visibilities start as Visible, so content and progress areas would both be shown
        /// before any state change.
        /// </summary>
        private Visibility ContentVisibility = Visibility.Visible;
        private Visibility ProgressVisibility = Visibility.Visible;

        /// <summary>
        /// Has no initializer, so it defaults to null, unlike the string fields below, which start
        /// as empty strings; a check such as string.IsNullOrEmpty covers both states.
        /// </summary>
        internal string SelectedVideoId;

        /// <summary>
        /// These four start as empty strings, so string operations on them do not throw before the
        /// first assignment.
        /// </summary>
        internal string SelectedPlaylistId = "";
        internal string SelectedVideoTitle = "";
        internal string ImageFileName = "";
        internal string StatusText = "";

        /// <summary>
        /// Starts as null; SelectedDataFieldConstraints returns null rather than this field.
        /// </summary>
        private DataFieldConstraints FieldConstraints = null;

        /// <summary>
        /// Both checkable collections start as null, not empty.
        /// </summary>
        internal ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PlaylistVideoItems = null;
        internal ObservableCollection<CheckablePlaylist> CheckablePlaylists = null;

        /// <summary>
        /// Backing stores for PresentedPlaylistRelated_TotalVideos_Counter and
        /// PresentedPlaylistRelated_TotalPlaylists_Counter; null means no count has been assigned
        /// yet, which is distinct from a count of 0.
        /// </summary>
        private int? PendingVideoCount = null;
        private int? PendingPlaylistCount = null;

        /// <summary>
        /// Starts at 0; ProgressIndicatorValue returns the constant 0 and does not read this field.
        /// </summary>
        internal double ProgressValue = 0;

        private string SearchKeyword = null;
        private Google.Apis.YouTube.v3.Data.Playlist SelectedPlaylist = null;

        /// <summary>
        /// Both flags start as true, unlike the other bool fields in this class, which default to
        /// false.
        /// </summary>
        private bool UpdateUserDataFieldEntry_Internal = true;
        private bool IsDownloadQueued = true;

        /// <summary>
        /// RelayCommand fields without an initializer default to null, including this trio and the
        /// long command list below.
        /// </summary>
        private RelayCommand VideoSelectionTrigger;
        private RelayCommand PlaylistSelectionTrigger;
        private RelayCommand SearchTrigger;

        private string VideoTitle;
        private string VideoDescription;
        private string ChannelTitle;
        private string ChannelId;
        private string PublishedDate;
        private string Duration;
        private string ThumbnailUrl;
        private string ViewCountText;
        private string LikeCountText;
        private string CommentCountText;

        private IDH_Lnn_TreeViewItem_ViewModel SelectedTreeItem;
        private bool IsTreeExpanded;
        private bool IsTreeLoaded;

        /// <summary>
        /// Integer counters and paging fields default to 0, so PageSize is 0 until something
        /// assigns it.
        /// </summary>
        private int VideoOrderNumber;
        private int PlaylistOrderNumber;
        private int TotalItemCount;
        private int CheckedItemCount;
        private int DownloadedItemCount;
        private int PageIndex;
        private int PageSize;

        private bool IsDetailsVisible;
        private ViewMode CurrentViewMode;
        private ViewMode PreviousViewMode;
        private bool IsLoadingVideos;

        internal ObservableCollection<CheckablePlaylist> SearchedPlaylists;

        /// <summary>
        /// These nullable ints default to null, which stands apart from 0 when a consumer checks
        /// HasValue.
        /// </summary>
        private int? TotalResultCount;
        private int? FilteredVideoCount;
        private int? SelectedIndex;

        /// <summary>
        /// Defaults to null until something assigns it.
        /// </summary>
        private OnlineVideo_View_VIDEO_SubStateSelector VideoSubStateSelector;

        private string SearchQuery;
        private string NextPageToken;
        private string PreviousPageToken;
        private string ErrorMessage;
        private string WarningMessage;

        private RelayCommand LoadVideosTrigger;
        private RelayCommand LoadPlaylistsTrigger;
        private RelayCommand CancelTrigger;

        /// <summary>
        /// Defaults to null, like the other collection fields without an initializer.
        /// </summary>
        internal ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> SearchedVideos;

        private string DownloadFolder;
        private bool IsSearchBusy;

        internal ObservableCollection<SearchResultCheckableYoutubeVideo> SearchResultVideos;

        private bool IsSearchResultVisible;

        /// <summary>
        /// The three view-state fields hold their type's default value until something assigns
        /// them.
        /// </summary>
        private PresentedVideoRelated_Block_ViewStates VideoRelatedViewState;
        private PresentedVideoRelated_Block_ViewStates PlaylistRelatedViewState;
        private PresentedVideoRelated_Block_ViewStates SearchViewState;

        private bool IsRelatedVideosExpanded;
        private bool IsRelatedPlaylistsExpanded;
        private bool IsVideoListEmpty;
        private bool IsPlaylistListEmpty;
        private bool IsAllVideosChecked;
        private bool IsAllPlaylistsChecked;
        private bool IsVideoSortAscending;
        private bool IsPlaylistSortAscending;
        private bool IsPaneOpen;

        /// <summary>
        /// GridLength is a struct, so these hold the struct's default value rather than null.
        /// </summary>
        private GridLength VideoPaneWidth;
        private GridLength PlaylistPaneWidth;
        private GridLength DetailsPaneWidth;

        private bool IsFilterVisible;
        private bool IsSortVisible;
        private string FilterText;

        private RelayCommand ShowVideosTrigger;
        private RelayCommand ShowPlaylistsTrigger;

        private bool IsCheckboxVisible;
        private bool IsSelectionMode;
        private bool IsOffline;

        private RelayCommand PlayVideoCommand;
        private RelayCommand PauseVideoCommand;
        private RelayCommand StopPlaybackCommand;
        private RelayCommand SeekCommand;
        private RelayCommand MuteCommand;
        private RelayCommand VolumeCommand;
        private RelayCommand FullscreenCommand;
        private RelayCommand RefreshCommand;
        private RelayCommand SaveCommand;
        private RelayCommand DeleteCommand;
        private RelayCommand MoveUpCommand;
        private RelayCommand MoveDownCommand;
        private RelayCommand OpenInBrowserCommand;
        private RelayCommand CopyLinkCommand;
        private RelayCommand ShareCommand;
        private RelayCommand ExportCommand;
        private RelayCommand ImportCommand;
        private RelayCommand AddToPlaylistCommand;
        private RelayCommand RemoveFromPlaylistCommand;
        private RelayCommand ToggleSelectionCommand;
        private RelayCommand SelectAllCommand;
        private RelayCommand UnselectAllCommand;
        private RelayCommand ApplyFilterCommand;
        private RelayCommand ResetFilterCommand;
        private RelayCommand SortByDateCommand;
        private RelayCommand SortByTitleCommand;
        private RelayCommand SortByViewsCommand;
        private RelayCommand SortByDurationCommand;
        private RelayCommand OpenSettingsCommand;
        private RelayCommand CloseSettingsCommand;
        private RelayCommand LoginCommand;
        private RelayCommand LogoutCommand;
        private RelayCommand DownloadCommand;
        private RelayCommand CancelDownloadCommand;
        private RelayCommand PauseDownloadCommand;
        private RelayCommand ResumeDownloadCommand;
        private RelayCommand NextPageCommand;
        private RelayCommand PreviousPageCommand;
        private RelayCommand FirstPageCommand;
        private RelayCommand LastPageCommand;
        private RelayCommand GoToPageCommand;
        private RelayCommand ReloadTreeCommand;
        private RelayCommand ExpandAllCommand;
        private RelayCommand CollapseAllCommand;
        private RelayCommand ToggleTreeCommand;
        private RelayCommand OpenFolderCommand;
        private RelayCommand ChooseFolderCommand;
        private RelayCommand OpenFileCommand;
        private RelayCommand SaveAsCommand;
        private RelayCommand PrintCommand;
        private RelayCommand ZoomInCommand;
        private RelayCommand ZoomOutCommand;
        private RelayCommand ResetZoomCommand;
        private RelayCommand HelpCommand;
        private RelayCommand AboutCommand;
        private RelayCommand ExitCommand;
        private RelayCommand UndoCommand;
        private RelayCommand RedoCommand;
        private RelayCommand CutCommand;
        private RelayCommand PasteCommand;
        private RelayCommand CopySelectionCommand;

        /// <summary>
        /// Starts as Visible, while the other Visibility fields in this class are set explicitly to
        /// Visible as well.
        /// </summary>
        private Visibility ToolbarVisibility = Visibility.Visible;

        private RelayCommand ShowDetailsCommand;
        private RelayCommand HideDetailsCommand;
        private RelayCommand ToggleDetailsCommand;

        private string SearchTitle;
        private string SearchAuthor;

        private RelayCommand SubscribeCommand;
        private RelayCommand UnsubscribeCommand;
        private RelayCommand LikeCommand;
        private RelayCommand DislikeCommand;
        private RelayCommand CommentCommand;
        private RelayCommand ReplyCommand;
        private RelayCommand ReportCommand;
        private RelayCommand BlockCommand;

        /// <summary>
        /// Nullable, so null stands apart from a seek position of 0.
        /// </summary>
        private double? SeekPosition;

        private RelayCommand PlayNextCommand;
        private RelayCommand PlayPreviousCommand;

        /// <summary>
        /// DetailsWorker defaults to null and DetailsProgress to 0.
        /// </summary>
        internal BackgroundWorker DetailsWorker;
        internal double DetailsProgress;

        #endregion ONLINE VIDEO DETAILS RELATED

        #endregion PRIVATE FIELDS

        #region DOCUMENT IMAGE RELATED

        /// <summary>
        /// Returns null for any pair of arguments, so a caller expecting a generated file path
        /// receives null and must handle it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected string CreateThumbnailImage(string pictureStoragePath, string imgDestinationName)
        {
            return null;
        }

        /// <summary>
        /// Reports success without changing anything; for example, passing a box with
        /// newOrderNumber 3 returns true, and no order number changes unless a derived class
        /// overrides this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ModifyOrderNumber_DI_Lnn_Item(IDI_Lnn_Box selected_di_lnn, int newOrderNumber)
        {
            return true;
        }

        /// <summary>
        /// Same contract as the image-item version: it returns true and changes nothing unless
        /// overridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ModifyOrderNumber_DA_Lnn_Item(IDI_Lnn_Box selected_da_lnn, int newOrderNumber)
        {
            return true;
        }

        /// <summary>
        /// For example, a call with firstOrderNumberToShift 5 and shiftBy 2 returns true without
        /// renumbering any item; an override must supply the actual shift.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ShiftOrderNumbers_DI_Lnn_Item(int firstOrderNumberToShift, int shiftBy)
        {
            return true;
        }

        /// <summary>
        /// Returns true and shifts nothing unless a derived class overrides it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ShiftOrderNumbers_DA_Lnn_Item(int firstOrderNumberToShift, int shiftBy)
        {
            return true;
        }

        /// <summary>
        /// Save is always reported as possible here; an override can add real conditions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual bool CanSaveDocument()
        {
            return true;
        }

        /// <summary>
        /// Undo is always reported as possible here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal virtual bool CanUndoDocument()
        {
            return true;
        }

        /// <summary>
        /// Returns the default value of Hosting.IconData whatever name is passed, so the name
        /// argument has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Hosting.IconData GetIcon(string name)
        {
            return default(Hosting.IconData);
        }

        #endregion DOCUMENT IMAGE RELATED

        #region PRIVATE PROPERTIES

        /// <summary>
        /// Public entry point with an empty body; calling it changes no state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FindOnlineVideosPlaylist()
        {
        }

        /// <summary>
        /// Returns at once without touching any field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FindVideosPlaylist()
        {
            return;
        }

        #endregion PRIVATE PROPERTIES

        #region INTERNAL PROPERTIES

        /// <summary>
        /// Returns immediately; no video details are fetched and no fields change, whatever videoID
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadPresentedOnlineVideoDetails(string videoID)
        {
            return;
        }

        /// <summary>
        /// Always true, so any command gated on it is always enabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanLoadPresentedOnlineVideoDetails()
        {
            return true;
        }

        /// <summary>
        /// Returns true and never assigns the ref parameter, so the caller's flag keeps whatever
        /// value it had before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool Proc_LoadPresentedOnlineVideoDetails_If_VideoIDEmpty_Zero(int nnnnn_00000000000015, ref bool pass_If_Video_Related_Call)
        {
            return true;
        }

        /// <summary>
        /// Reports success for any videoID, including null or empty, without loading anything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LoadPresentedOnlineVideoDetails_SyncVersion(string videoID)
        {
            return true;
        }

        /// <summary>
        /// The bool parameter is never read. It exists because C# overloads cannot differ by return
        /// type alone, so it separates this Video-returning overload from the void one that takes
        /// only a string. It returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Google.Apis.YouTube.v3.Data.Video LoadPresentedOnlineVideoDetails(string videoID, bool noMeaning)
        {
            return null;
        }

        #region PROGRESS INDICATOR

        /// <summary>
        /// The getter always yields 0 and the setter discards the value without raising
        /// PropertyChanged, so a bound progress bar stays at 0.
        /// </summary>
        public double ProgressIndicatorValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        #endregion PROGRESS INDICATOR

        /// <summary>
        /// Reads the backing field, but the setter discards the value, so binding writes do not
        /// change it; only a direct assignment to CurrentTransferType does.
        /// </summary>
        public TransferType VideoTransferType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return CurrentTransferType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// The getter returns null and the setter discards its input, so a bound label shows
        /// nothing.
        /// </summary>
        public string PlaylistNameThatContainsSelectedVideo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Returns null and discards assignments; it does not read ActivePlaylist.
        /// </summary>
        public Google.Apis.YouTube.v3.Data.Playlist PlaylistThatContainsSelectedVideo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Returns null and ignores the FieldConstraints field.
        /// </summary>
        public DataFieldConstraints SelectedDataFieldConstraints
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Returns null and does not read ActiveVideo; assignments are dropped.
        /// </summary>
        public Google.Apis.YouTube.v3.Data.Video PresentedYouTubeVideo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Returns null regardless of ActivePlaylist or SelectedPlaylist.
        /// </summary>
        public Google.Apis.YouTube.v3.Data.Playlist PresentedYouTubePlaylist
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Always true, independent of what PresentedYouTubePlaylist returns.
        /// </summary>
        public bool HasPresentedYouTubePlaylistYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The getter returns null and the setter discards its input, so a bound list receives no
        /// items source.
        /// </summary>
        public ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedPlaylistRelatedVideos_OC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Read-only and returns null.
        /// </summary>
        public ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedPlaylistRelatedVideos_OC_Sorted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Always 0, whatever the check state of any item.
        /// </summary>
        public int PresentedPlaylistRelated_CheckedVideos_Counter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Always 0.
        /// </summary>
        public int PresentedPlaylistRelated_AlreadyDownloadedVideos_Counter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Setting 12 stores 12 in PendingVideoCount and raises a change for this property, so the
        /// getter then returns 12; setting null clears it back to unknown. The string passed to
        /// OnPropertyChanged must match the property name exactly, or bound views will not refresh.
        /// </summary>
        public int? PresentedPlaylistRelated_TotalVideos_Counter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return PendingVideoCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                PendingVideoCount = value;
                OnPropertyChanged("PresentedPlaylistRelated_TotalVideos_Counter");
            }
        }

        /// <summary>
        /// Always Collapsed, so the no-matches message is never shown.
        /// </summary>
        public Visibility PresentedPlaylistRelated_NoMatchingVideos_Visibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Always Collapsed, so the related-videos area stays hidden.
        /// </summary>
        public Visibility PresentedPlaylistRelated_Videos_Visibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Always true; writes from a binding are discarded.
        /// </summary>
        public bool PresentedPlaylistRelated_Videos_ShowCounterColumnsYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// The getter returns null, so a control bound to this command has no command to execute.
        /// </summary>
        public ICommand SelectUnselectAll_PlaylistRelated_PlaylistsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Always true; since the command getter returns null, nothing consults it through a
        /// command.
        /// </summary>
        private bool CanSelectUnselectAll_PlaylistRelated_PlaylistsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Empty body; no selection changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectUnselectAll_PlaylistRelated_Playlists()
        {
            return;
        }

        /// <summary>
        /// Returns null, like the combined select/unselect command.
        /// </summary>
        public ICommand SelectAll_PlaylistRelated_PlaylistsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Always true.
        /// </summary>
        private bool CanSelectAll_PlaylistRelated_PlaylistsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns without changing any playlist's checked state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectAll_PlaylistRelated_Playlists()
        {
            return;
        }

        /// <summary>
        /// Returns null, so the bound control gets no command.
        /// </summary>
        public ICommand UnselectAll_PlaylistRelated_PlaylistsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Always true.
        /// </summary>
        private bool CanUnselectAll_PlaylistRelated_PlaylistsCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns at once; no items are unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UnselectAll_PlaylistRelated_Playlists()
        {
            return;
        }

        /// <summary>
        /// The getter returns null and the setter discards its input; it does not expose
        /// CheckablePlaylists.
        /// </summary>
        public ObservableCollection<CheckablePlaylist> PresentedPlaylistRelatedPlaylists_OC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Read-only and always null.
        /// </summary>
        public ObservableCollection<CheckablePlaylist> PresentedPlaylistRelatedPlaylists_OC_Sorted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Always 0.
        /// </summary>
        public int PresentedPlaylistRelated_CheckedPlaylists_Counter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Always 0.
        /// </summary>
        public int PresentedPlaylistRelated_AlreadyDownloadedPlaylist_Counter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Same pattern as the video total: the value goes into PendingPlaylistCount, and the
        /// literal name in OnPropertyChanged must match the property for bindings to refresh. For
        /// example, assigning 4 makes the getter return 4.
        /// </summary>
        public int? PresentedPlaylistRelated_TotalPlaylists_Counter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return PendingPlaylistCount;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                PendingPlaylistCount = value;
                OnPropertyChanged("PresentedPlaylistRelated_TotalPlaylists_Counter");
            }
        }

        /// <summary>
        /// Always Collapsed, so the toolbar entry stays hidden.
        /// </summary>
        public Visibility AddPlaylistRelatedPlaylistsTo_DPnn_ToolBar_Visibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Always Collapsed.
        /// </summary>
        public Visibility AddPlaylistRelatedVideosTo_DPnn_ToolBar_Visibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Always Collapsed.
        /// </summary>
        public Visibility PresentedPlaylistRelated_NoMatchingPlaylist_Visibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Always Collapsed.
        /// </summary>
        public Visibility PresentedPlaylistRelated_Playlist_Visibility
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return Visibility.Collapsed;
            }
        }

        #endregion INTERNAL PROPERTIES

        #region PUBLIC PROPERTIES

        /// <summary>
        /// Returns null and discards assignments; the internal UserEnvironment field is neither
        /// read nor written here.
        /// </summary>
        public UserEnvironmentSingleton _UserEnvironmentSingleton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Always reports busy as true, and assignments are discarded, so a busy indicator bound to
        /// it stays on.
        /// </summary>
        public bool IsPlaylistRelatedVideosLoadingProcessBusyYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        /// <summary>
        /// Always true; writes are ignored, just as for the related-videos busy flag.
        /// </summary>
        public bool IsPlaylistRelatedPlaylistsLoadingProcessBusyYN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                return;
            }
        }

        #endregion PUBLIC PROPERTIES
    }
}
