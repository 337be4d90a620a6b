/*
 * Holds the state and bindable properties of a WPF view model for a YouTube search panel. The
 * panel also has side blocks for the selected video's playlists, channel videos and related
 * videos. Most setters compare the new value with a private backing field, store it, and raise
 * NotifyPropertyChanged from ObservableObject_Base. Read-only properties such as visibilities,
 * splitter visibilities and column widths are recomputed from those fields on every read, so the
 * setters that feed them also raise their names. Page tokens decide whether each "show more"
 * toolbar appears. Three checkbox properties store inverted flags that their visibility, splitter
 * and width getters read back.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Resources;
using System.Web;
using System.Web.UI;


using MyVideoIndex.ViewModel.ViewModels2;

using MyVideoIndex.UtilityLibrary.Base;


using Commands;


using GYouTube = Google.Apis.YouTube.v3;
using GYouTubeData = Google.Apis.YouTube.v3.Data;
using GYouTubeApi = Google.Apis.YouTube.v3.YouTubeService;
using GYouTubeListRequest = Google.Apis.YouTube.v3.PlaylistItemsResource.ListRequest;
using GYouTubeBase = Google.Apis.YouTube.v3.YouTubeBaseServiceRequest<Google.Apis.YouTube.v3.Data.PlaylistItemListResponse>;





namespace MyVideoIndex.ViewModel
{
    public partial class WebYoutubeVideoGrid_UC_ViewModel
        : ObservableObject_Base
    {
        #region ConstructorsGroup
        /// <summary>
        /// Needs the owning Edit_DocumentPoints_ViewModel, which is kept in Owner. It then routes
        /// the initial selected video id through its property setter.
        /// </summary>
        public WebYoutubeVideoGrid_UC_ViewModel
            (
                Edit_DocumentPoints_ViewModel owner
            )
        {
            this.Owner = owner;

            // The backing field is already null at this point, so the setter's inequality test
            // fails and no PropertyChanged is raised; the line only sets the starting value
            // through the property.
            this.CurrentlySelected_OnlineVideoID_OnSearchPage = null;
        }
        #endregion //ConstructorsGroup


        #region A01_CollectedStoreGroup
        #region Field
        /// <summary>
        /// Backs SelectedSearchResultCheckableYoutubeVideo. SelectedYouTubeVideo writes to
        /// ChosenSnippet, not to this field, even though its setter also raises this property's
        /// name.
        /// </summary>
        private MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo lastSearchResultVideo;
        /// <summary>
        /// These flags back the four Is...LoadingProcessBusyYN properties, one each for search,
        /// related playlists and channel videos; the related-videos flag is isRelatedBusy further
        /// down.
        /// </summary>
        private bool isSearchBusy = false;
        private bool isPlaylistBusy = false;
        private bool isChannelBusy = false;

        private Visibility noMatchVisibility = Visibility.Hidden;

        /// <summary>
        /// Nullable totals: null means no count has been set yet, which the NoMatching and List
        /// visibility getters treat differently from zero.
        /// </summary>
        private Nullable<int> searchTotalCount;
        private Nullable<int> playlistTotalCount;
        private Nullable<int> channelTotalCount;

        private string searchExpression = "";

        private int searchSelectedCount = 0;
        private int searchDownloadedCount = 0;

        private bool isSearchSortedDescending;
        private bool isSearchShowingMore;
        private bool isPlaylistShowingMore;
        private bool isChannelShowingMore;
        private bool isRelatedShowingMore;

        /// <summary>
        /// Continuation tokens for the four paged lists. A null token collapses the matching "show
        /// more" toolbar; any non-null value, even an empty string, shows it.
        /// </summary>
        private string videoNextPageToken;
        private string playlistNextPageToken;
        private string channelNextPageToken;
        private string relatedNextPageToken;
        private string selectedVideoIdText;
        private string selectedPlaylistTitle;
        private string relatedTitle;
        private string searchTitle;

        /// <summary>
        /// Only this collection is created with the object. PendingPlaylists, PendingChannelVideos
        /// and RelatedSearchVideos are null until something assigns them, so bindings on their
        /// properties first read null.
        /// </summary>
        internal ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo> PendingSearchVideos = new ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo>();
        /// <summary>
        /// Backs SelectedYouTubeVideo; internal, so code elsewhere in the assembly can read or
        /// replace it without raising any notification.
        /// </summary>
        internal Google.Apis.YouTube.v3.Data.SearchResultSnippet ChosenSnippet;

        private Nullable<int> playlistCounterTotal;
        private string channelId;
        private MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo pendingVideo;

        /// <summary>
        /// Inverted meaning: true makes the block hidden. The matching _IsCheckedYN property
        /// returns the negation, the _Visibility getter returns Collapsed, and the _ColumnWidth
        /// getter returns zero.
        /// </summary>
        private bool isRelatedPlaylistsVisible;
        private bool isChannelVideosVisible;
        private bool isRelatedVideosVisible;

        private string playlistIdText;
        private string channelIdText;
        private string videoIdText;
        private string playlistNameText;

        private bool isPlaylistChecked;
        private bool isChannelChecked;
        private bool isRelatedChecked;
        private bool isSplitterEnabled;

        internal ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.CheckablePlaylist> PendingPlaylists;
        internal ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.PlaylistItemsResultCheckableYoutubeVideo> PendingChannelVideos;

        private bool isSearchLoading;
        private bool isPlaylistLoading;
        private bool isChannelLoading;
        private bool isRelatedBusy;

        private RelayCommand searchSortCommand;
        private RelayCommand searchFilterCommand;
        private RelayCommand searchPageCommand;
        private RelayCommand searchRefreshCommand;
        private RelayCommand searchSelectCommand;
        private RelayCommand searchDeselectCommand;
        private RelayCommand searchDownloadCommand;

        internal ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo> RelatedSearchVideos;

        private RelayCommand playlistSortCommand;
        private RelayCommand playlistFilterCommand;
        private RelayCommand playlistPageCommand;

        private OnlineVideoMainTabSelector mainTabSelector;
        private OnlineVideo_View_SubState_ToggleSelector videoSubStateSelector;
        private OnlineVideo_View_SubState_ToggleSelector playlistSubStateSelector;
        private OnlineVideo_View_VIDEO_SubStateSelector videoViewSelector;
        private Search_SubViewStates searchViewState;
        private Search_SubDivisionStates searchDivisionState;
        private Playlist_SubViewStates playlistViewState;

        private SelectedVideoRelated_Block_ViewStates relatedBlockState;
        private bool isRelatedBlockExpanded;
        private bool isRelatedBlockPinned;
        private bool isRelatedBlockLocked;

        private SelectedVideoRelated_Block_ViewStates channelBlockState;
        private bool isChannelBlockExpanded;
        private bool isChannelBlockPinned;
        private bool isChannelBlockLocked;

        private SelectedVideoRelated_Block_ViewStates playlistBlockState;
        private bool isPlaylistBlockExpanded;
        private bool isPlaylistBlockPinned;
        private bool isPlaylistBlockLocked;

        private RelayCommand relatedSortCommand;

        private bool isSearchBlockExpanded;
        private bool isSearchBlockPinned;
        private SelectedVideoRelated_Block_ViewStates searchBlockState;
        private bool isSearchBlockLocked;
        private bool isSearchBlockVisible;

        private SelectedVideoRelated_Block_ViewStates videoBlockState;
        private bool isVideoBlockExpanded;
        private bool isVideoBlockPinned;
        private bool isVideoBlockLocked;

        private RelayCommand channelSortCommand;
        private RelayCommand channelFilterCommand;
        private RelayCommand channelPageCommand;
        private RelayCommand channelSelectCommand;
        private RelayCommand channelDeselectCommand;
        private RelayCommand videoSelectCommand;
        private RelayCommand videoDeselectCommand;
        private RelayCommand videoDownloadCommand;
        private RelayCommand videoPlayCommand;
        private RelayCommand videoOpenCommand;
        private RelayCommand relatedSelectCommand;
        private RelayCommand relatedPageCommand;
        private RelayCommand relatedOpenCommand;
        private RelayCommand relatedPlayCommand;
        private RelayCommand relatedRefreshCommand;
        private RelayCommand playlistSelectCommand;
        private RelayCommand playlistDeselectCommand;
        private RelayCommand playlistRefreshCommand;
        private RelayCommand playlistOpenCommand;
        private RelayCommand playlistPlayCommand;
        private RelayCommand playlistDownloadCommand;
        private RelayCommand playlistExpandCommand;
        private RelayCommand playlistCollapseCommand;
        private RelayCommand channelExpandCommand;
        private RelayCommand channelCollapseCommand;
        private RelayCommand channelOpenCommand;
        private RelayCommand channelPlayCommand;
        private RelayCommand channelDownloadCommand;
        private RelayCommand channelRefreshCommand;
        private RelayCommand relatedExpandCommand;
        private RelayCommand relatedCollapseCommand;
        private RelayCommand relatedDownloadCommand;
        private RelayCommand searchOpenCommand;
        private RelayCommand searchPlayCommand;
        private RelayCommand searchExpandCommand;
        private RelayCommand searchCollapseCommand;
        private RelayCommand searchShowMoreCommand;
        private RelayCommand playlistShowMoreCommand;
        private RelayCommand channelShowMoreCommand;
        private RelayCommand relatedShowMoreCommand;
        private RelayCommand searchToggleCommand;
        private RelayCommand playlistToggleCommand;
        private RelayCommand channelToggleCommand;

        /// <summary>
        /// Internal worker and progress fields with no accessor of their own; assigning them raises
        /// no PropertyChanged.
        /// </summary>
        internal BackgroundWorker SearchWorker;
        internal double SearchProgressPercent;
        internal BackgroundWorker PlaylistWorker;
        internal BackgroundWorker ChannelWorker;
        internal double PlaylistProgressPercent;

        private RelayCommand relatedLoadCommand;
        #endregion //Field
        #endregion //A01_CollectedStoreGroup


        #region A09_ExposeGroup
        #region Property - public - A09
        /// <summary>
        /// Plain auto-property with no change notification; set once in the constructor here.
        /// </summary>
        public Edit_DocumentPoints_ViewModel Owner { get; set; }

        /// <summary>
        /// Exposes PendingSearchVideos. Replacing the whole collection raises only this name.
        /// Adding to or removing from the existing instance is reported by the ObservableCollection
        /// itself.
        /// </summary>
        public ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo> SearchResultVideos_OC
        {
            get
            {
                return PendingSearchVideos;
            }
            set
            {
                // Reference comparison: assigning the same instance again raises nothing, even if
                // its contents changed.
                if (this.PendingSearchVideos != value)
                {
                    this.PendingSearchVideos = value;
                    NotifyPropertyChanged("SearchResultVideos_OC");

                }
            }
        }

        /// <summary>
        /// Returns the very same instance as SearchResultVideos_OC with no ordering applied, so
        /// both bindings show identical items in identical order.
        /// </summary>
        public ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo> SearchResultVideos_OC_Sorted
        {
            get
            {
                return this.SearchResultVideos_OC;
            }
        }

        public static bool IsValidVideoURL(string videoUrl)
        {
            return true;
        }

        public int TotalNumberOfVideosInPlaylist { get; set; }

        public int SearchResult_SelectedVideo_Counter
        {
            get { return 0; }
        }

        public int SearchResult_AlreadyDownloadedVideos_Counter
        {
            get { return 0; }
        }

        /// <summary>
        /// Setting null or a new count raises only this name. The two visibility getters below
        /// depend on it but are not raised from here.
        /// </summary>
        public Nullable<int> SearchResult_TotalVideos_Counter
        {
            get
            {
                return searchTotalCount;
            }
            set
            {
                // Nullable comparison, so null to 0 and 0 to null both count as a change.
                if (searchTotalCount != value)
                {
                    searchTotalCount = value;
                    NotifyPropertyChanged("SearchResult_TotalVideos_Counter");

                }
            }
        }


        /// <summary>
        /// Unlike the neighbouring setters, this one raises PropertyChanged on every assignment,
        /// even when the text is unchanged.
        /// </summary>
        public string OnlineVideoSearchExpression
        {
            get
            {
                return searchExpression;
            }
            set
            {
                searchExpression = value;
                NotifyPropertyChanged("OnlineVideoSearchExpression");
            }
        }

        public MyVideoIndex.ViewModel.ViewModels2.SearchResultCheckableYoutubeVideo SelectedSearchResultCheckableYoutubeVideo
        {
            get { return this.lastSearchResultVideo; }
            set
            {
                if (this.lastSearchResultVideo != value)
                {
                    this.lastSearchResultVideo = value;

                    NotifyPropertyChanged("SelectedSearchResultCheckableYoutubeVideo");
                }
            }
        }

        // Alias-Wrapper
        public Google.Apis.YouTube.v3.Data.SearchResultSnippet SelectedYouTubeVideo
        {
            get
            {
                return ChosenSnippet;
            }
            // Stores the raw API snippet, not a checkable wrapper. Change detection is by
            // reference.
            set
            {
                if (this.ChosenSnippet != value)
                {
                    this.ChosenSnippet = value;

                    NotifyPropertyChanged("SelectedYouTubeVideo");      //just for this local wrapper property....
                    // This name is raised too, but its getter returns lastSearchResultVideo, which
                    // this setter leaves untouched, so a binding on it re-reads the same value.
                    NotifyPropertyChanged("SelectedSearchResultCheckableYoutubeVideo");
                }
            }
        }

        /// <summary>
        /// Visible only when the total is exactly 0. For null, the lifted comparison null == 0 is
        /// false, giving Collapsed. So before any count is set, neither this nor the list is shown.
        /// </summary>
        public Visibility SearchResult_NoMatchingVideo_Visibility
        {
            get
            {
                Visibility result_Visibility;
                if (SearchResult_TotalVideos_Counter == 0)
                {
                    result_Visibility = Visibility.Visible;
                }
                else
                {
                    result_Visibility = Visibility.Collapsed;
                }
                return result_Visibility;
            }
        }

        /// <summary>
        /// Visible only for a positive total. For example, 5 gives Visible, while 0 and null both
        /// give Collapsed, because null &gt; 0 is false for a nullable int.
        /// </summary>
        public Visibility SearchResult_List_Visibility
        {
            get
            {
                Visibility result_Visibility;
                if (SearchResult_TotalVideos_Counter > 0)
                {
                    result_Visibility = Visibility.Visible;
                }
                else
                {
                    result_Visibility = Visibility.Collapsed;
                }
                return result_Visibility;
            }
        }

        /// <summary>
        /// Fixed header texts for the three side blocks; they never change, so no notification
        /// exists for them.
        /// </summary>
        public string SelectedVideoChannelRelatedVideosBlockTitle
        {
            get
            {
                return ("Selected Video - Channel related Videos");
            }
        }

        public string SelectedVideoRelatedPlaylistsBlockTitle
        {
            get
            {
                return ("Selected Video - related Playlists");
            }
        }

        public string SelectedVideoRelatedVideosBlockTitle
        {
            get
            {
                return ("Selected Video - related Videos");
            }
        }


        /// <summary>
        /// Height comes from SidePanel_Min_Splitter2Height as a fixed pixel length, rebuilt on each
        /// read. A binding sees a new value only when this name is raised.
        /// </summary>
        public GridLength Playlists_ChannelVideos_VideoVideos_RowHeight
        {
            get
            {
                GridLength result;
                result = new GridLength(this.SidePanel_Min_Splitter2Height, GridUnitType.Pixel);

                return result;
            }
        }

        /// <summary>
        /// Checked means visible. The getter negates the stored flag, so with
        /// isRelatedPlaylistsVisible false the box reads true and the block is shown.
        /// </summary>
        public bool SelectedVideoPlaylist_IsCheckedYN
        {
            get { return !isRelatedPlaylistsVisible; }
            set
            {
                // The test passes only when the requested state differs from the current one,
                // because current checked equals the negated flag. Example: flag false (checked
                // true), set false; false == false passes, the flag becomes true and the box reads
                // false. Setting true while already checked fails the test and raises nothing.
                if (this.isRelatedPlaylistsVisible == value)
                {
                    this.isRelatedPlaylistsVisible = !value;

                    NotifyPropertyChanged("SelectedVideoPlaylist_IsCheckedYN");

                    // These three getters read the same flag, so each must be raised here or its
                    // bound element keeps the old visibility or width.
                    NotifyPropertyChanged("SelectedVideoPlaylist_Visibility");
                    NotifyPropertyChanged("SelectedPlaylists_ChannelVideos_GridSplitterVisibility");
                    NotifyPropertyChanged("SelectedVideoPlaylist_ColumnWidth");
                }
            }
        }

        /// <summary>
        /// Same inverted scheme as SelectedVideoPlaylist_IsCheckedYN, driven by
        /// isChannelVideosVisible, and it raises the channel splitter and width names.
        /// </summary>
        public bool SelectedVideoChannelVideos_IsCheckedYN
        {
            get { return !isChannelVideosVisible; }
            set
            {
                if (this.isChannelVideosVisible == value)
                {
                    this.isChannelVideosVisible = !value;

                    NotifyPropertyChanged("SelectedVideoChannelVideos_IsCheckedYN");

                    NotifyPropertyChanged("SelectedVideoChannelVideos_Visibility");
                    NotifyPropertyChanged("SelectedChannelVideos_Channels_GridSplitterVisibility");
                    NotifyPropertyChanged("SelectedVideoChannelVideos_ColumnWidth");
                }
            }
        }

        /// <summary>
        /// Same inverted scheme for related videos. It raises only visibility and column width,
        /// because no splitter property reads isRelatedVideosVisible.
        /// </summary>
        public bool SelectedVideoRelatedVideos_IsCheckedYN
        {
            get { return !isRelatedVideosVisible; }
            set
            {
                if (this.isRelatedVideosVisible == value)
                {
                    this.isRelatedVideosVisible = !value;

                    NotifyPropertyChanged("SelectedVideoRelatedVideos_IsCheckedYN");
                    NotifyPropertyChanged("SelectedVideoRelatedVideos_Visibility");
                    NotifyPropertyChanged("SelectedVideoRelatedVideos_ColumnWidth");
                }
            }
        }

        /// <summary>
        /// A true flag collapses the block. Collapsed rather than Hidden, so the element also gives
        /// up its layout space.
        /// </summary>
        public Visibility SelectedVideoPlaylist_Visibility
        {
            get { return isRelatedPlaylistsVisible ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility SelectedVideoChannelVideos_Visibility
        {
            get { return isChannelVideosVisible ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility SelectedVideoRelatedVideos_Visibility
        {
            get { return isRelatedVideosVisible ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// Follows the same flag as SelectedVideoPlaylist_Visibility, so the splitter next to the
        /// playlist block disappears together with the block.
        /// </summary>
        public Visibility SelectedPlaylists_ChannelVideos_GridSplitterVisibility
        {
            get
            {
                if (isRelatedPlaylistsVisible)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Follows isChannelVideosVisible, in step with SelectedVideoChannelVideos_Visibility.
        /// </summary>
        public Visibility SelectedChannelVideos_Channels_GridSplitterVisibility
        {
            get
            {
                if (isChannelVideosVisible)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// There are three outcomes. A hidden block gets a zero-pixel width. A shown block gets
        /// default(GridLength), which is Auto with value 0, when
        /// isSidePanel_CAN_BeAutoAdjusted_InnerColumsWidth is true. Otherwise it gets a fixed
        /// SidePanel_Min_SplitterWidth in pixels.
        /// </summary>
        public GridLength SelectedVideoPlaylist_ColumnWidth
        {
            get
            {
                GridLength result;
                if (isRelatedPlaylistsVisible)
                    result = new GridLength(0);
                else
                {
                    // default(GridLength) has unit type Auto, because Auto is the zero value of
                    // GridUnitType, so the column sizes to its content.
                    if (isSidePanel_CAN_BeAutoAdjusted_InnerColumsWidth)
                        result = default(GridLength);
                    else
                        result = new GridLength(this.SidePanel_Min_SplitterWidth, GridUnitType.Pixel);
                }
                return result;
            }
        }

        /// <summary>
        /// Same three-way rule as SelectedVideoPlaylist_ColumnWidth, keyed on
        /// isChannelVideosVisible.
        /// </summary>
        public GridLength SelectedVideoChannelVideos_ColumnWidth
        {
            get
            {
                GridLength result;
                if (isChannelVideosVisible)
                    result = new GridLength(0);
                else
                {
                    if (isSidePanel_CAN_BeAutoAdjusted_InnerColumsWidth)
                        result = default(GridLength);
                    else
                        result = new GridLength(this.SidePanel_Min_SplitterWidth, GridUnitType.Pixel);
                }
                return result;
            }
        }

        /// <summary>
        /// Same three-way rule again, keyed on isRelatedVideosVisible.
        /// </summary>
        public GridLength SelectedVideoRelatedVideos_ColumnWidth
        {
            get
            {
                GridLength result;
                if (isRelatedVideosVisible)
                    result = new GridLength(0);
                else
                {
                    if (isSidePanel_CAN_BeAutoAdjusted_InnerColumsWidth)
                        result = default(GridLength);
                    else
                        result = new GridLength(this.SidePanel_Min_SplitterWidth, GridUnitType.Pixel);
                }
                return result;
            }
        }


        /// <summary>
        /// Exposes the OnlineVideoMainTabSelector enum as an int so it can bind to an integer
        /// target such as a tab index.
        /// </summary>
        public int OnlineVideoMainTabState
        {
            get
            {
                return (int)mainTabSelector;
            }
            set
            {
                if ((int)mainTabSelector != value)
                {
                    // Casting an int to an enum does not check that the value names a defined
                    // member, so any int is stored as given.
                    mainTabSelector = (OnlineVideoMainTabSelector)value;
                    NotifyPropertyChanged("OnlineVideoMainTabState");
                }
            }
        }

        /// <summary>
        /// Enabled state is separate from toolbar visibility. This flag greys the button, while the
        /// page token decides whether the toolbar exists at all.
        /// </summary>
        public bool ShowMoreOnlineVideosButtonEnabledYN
        {
            get
            {
                return isSearchShowingMore;
            }
            set
            {
                if (isSearchShowingMore != value)
                {
                    isSearchShowingMore = value;
                    NotifyPropertyChanged("ShowMoreOnlineVideosButtonEnabledYN");
                }
            }
        }

        /// <summary>
        /// Only null hides the toolbar. It is raised by the SearchedOnineVideos_NextPageToken
        /// setter, because it is computed from that token.
        /// </summary>
        public Visibility ShowMoreOnlineVideosToolbarVisibility
        {
            get
            {
                if (SearchedOnineVideos_NextPageToken == null)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// Enable flag for the related-playlists "show more" button, independent of its toolbar's
        /// visibility.
        /// </summary>
        public bool ShowMoreSelectedVideoRelatedPlaylists_ButtonEnabledYN
        {
            get
            {
                return isPlaylistShowingMore;
            }
            set
            {
                if (isPlaylistShowingMore != value)
                {
                    isPlaylistShowingMore = value;
                    NotifyPropertyChanged("ShowMoreSelectedVideoRelatedPlaylists_ButtonEnabledYN");
                }
            }
        }

        /// <summary>
        /// Collapsed when the related-playlists token is null; raised from that token's setter.
        /// </summary>
        public Visibility ShowMoreSelectedVideoRelatedPlaylists_ToolbarVisibility
        {
            get
            {
                if (SelectedVideoRelatedPlaylists_NextPageToken == null)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// Enable flag for the channel videos "show more" button.
        /// </summary>
        public bool ShowMoreChannelRelatedVideos_ButtonEnabledYN
        {
            get
            {
                return isChannelShowingMore;
            }
            set
            {
                if (isChannelShowingMore != value)
                {
                    isChannelShowingMore = value;
                    NotifyPropertyChanged("ShowMoreChannelRelatedVideos_ButtonEnabledYN");
                }
            }
        }

        /// <summary>
        /// Collapsed when the channel token is null; raised from
        /// SelectedVideoChannelRelatedVideos_NextPageToken.
        /// </summary>
        public Visibility ShowMoreChannelRelatedVideos_ToolbarVisibility
        {
            get
            {
                if (SelectedVideoChannelRelatedVideos_NextPageToken == null)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// Enable flag for the related videos "show more" button.
        /// </summary>
        public bool ShowMoreVideoRelatedVideos_ButtonEnabledYN
        {
            get
            {
                return isRelatedShowingMore;
            }
            set
            {
                if (isRelatedShowingMore != value)
                {
                    isRelatedShowingMore = value;
                    NotifyPropertyChanged("ShowMoreVideoRelatedVideos_ButtonEnabledYN");
                }
            }
        }

        /// <summary>
        /// Collapsed when the related-videos token is null; raised from
        /// SelectedVideoRelatedVideos_NextPageToken.
        /// </summary>
        public Visibility ShowMoreVideoRelatedVideos_ToolbarVisibility
        {
            get
            {
                if (SelectedVideoRelatedVideos_NextPageToken == null)
                    return Visibility.Collapsed;
                return Visibility.Visible;
            }
        }


        /// <summary>
        /// A null id is what the four Current_OnlineVideo_View_* visibility getters test to hide
        /// the view-dependent items.
        /// </summary>
        public string CurrentlySelected_OnlineVideoID_OnSearchPage
        {
            get
            {
                return selectedVideoIdText;
            }
            set
            {
                if (selectedVideoIdText != value)
                {
                    selectedVideoIdText = value;

                    NotifyPropertyChanged("CurrentlySelected_OnlineVideoID_OnSearchPage");
                }
            }
        }


        /// <summary>
        /// Visible only when all three hold: the main tab is View, the sub-state is WatchingVideo,
        /// and a video id is set. Example: on View with WatchingVideo but a null id, the result is
        /// Collapsed.
        /// </summary>
        public Visibility Current_OnlineVideo_View_VIDEO_ReletedItemsVisibility
        {
            get
            {
                // Current_OnlineVideo_View_VIDEO_SubStateSelector is compared as an int against
                // the enum cast, matching how OnlineVideoMainTabState is exposed.
                if (this.OnlineVideoMainTabState == ((int)OnlineVideoMainTabSelector.View) && this.Current_OnlineVideo_View_VIDEO_SubStateSelector == ((int)OnlineVideo_View_VIDEO_SubStateSelector.WatchingVideo)
                        && (this.CurrentlySelected_OnlineVideoID_OnSearchPage != null)      // hasSearched at least, so cache already created...
                    )
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Uses exactly the same test as Current_OnlineVideo_View_VIDEO_ReletedItemsVisibility, so
        /// the two always return the same value.
        /// </summary>
        public Visibility Current_OnlineVideo_View_VIDEO_ValidDependentVisibility
        {
            get
            {
                if (this.OnlineVideoMainTabState == ((int)OnlineVideoMainTabSelector.View) && this.Current_OnlineVideo_View_VIDEO_SubStateSelector == ((int)OnlineVideo_View_VIDEO_SubStateSelector.WatchingVideo)
                        && (this.CurrentlySelected_OnlineVideoID_OnSearchPage != null)      // hasSearched at least, so cache already created...
                    )
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Same three-part test with WatchingPlaylist as the sub-state. Within a given tab state,
        /// at most one of the VIDEO and PLAYLIST pairs can be Visible.
        /// </summary>
        public Visibility Current_OnlineVideo_View_PLAYLIST_ReletedItemsVisibility
        {
            get
            {
                if (this.OnlineVideoMainTabState == ((int)OnlineVideoMainTabSelector.View) && this.Current_OnlineVideo_View_VIDEO_SubStateSelector == ((int)OnlineVideo_View_VIDEO_SubStateSelector.WatchingPlaylist)
                        && (this.CurrentlySelected_OnlineVideoID_OnSearchPage != null)      // hasSearched at least, so cache already created...
                    )
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Identical condition to Current_OnlineVideo_View_PLAYLIST_ReletedItemsVisibility.
        /// </summary>
        public Visibility Current_OnlineVideo_View_PLAYLIST_ValidDependentVisibility
        {
            get
            {
                if (this.OnlineVideoMainTabState == ((int)OnlineVideoMainTabSelector.View) && this.Current_OnlineVideo_View_VIDEO_SubStateSelector == ((int)OnlineVideo_View_VIDEO_SubStateSelector.WatchingPlaylist)
                    && (this.CurrentlySelected_OnlineVideoID_OnSearchPage != null)      // hasSearched at least, so cache already created...
                    )
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Besides its own name, this setter raises ShowMoreOnlineVideosToolbarVisibility, whose
        /// getter reads this token. Setting null after the last page collapses the toolbar.
        /// </summary>
        public string SearchedOnineVideos_NextPageToken
        {
            get { return videoNextPageToken; }
            set
            {
                if (videoNextPageToken != value)
                {
                    videoNextPageToken = value;

                    NotifyPropertyChanged("SearchedOnineVideos_NextPageToken");

                    NotifyPropertyChanged("ShowMoreOnlineVideosToolbarVisibility");
                }
            }
        }

        /// <summary>
        /// Same pattern for related playlists, raising the matching toolbar visibility.
        /// </summary>
        public string SelectedVideoRelatedPlaylists_NextPageToken
        {
            get { return playlistNextPageToken; }
            set
            {
                if (playlistNextPageToken != value)
                {
                    playlistNextPageToken = value;

                    NotifyPropertyChanged("SelectedVideoRelatedPlaylists_NextPageToken");

                    NotifyPropertyChanged("ShowMoreSelectedVideoRelatedPlaylists_ToolbarVisibility");
                }
            }
        }

        /// <summary>
        /// Same pattern for channel videos.
        /// </summary>
        public string SelectedVideoChannelRelatedVideos_NextPageToken
        {
            get { return channelNextPageToken; }
            set
            {
                if (channelNextPageToken != value)
                {
                    channelNextPageToken = value;

                    NotifyPropertyChanged("SelectedVideoChannelRelatedVideos_NextPageToken");

                    NotifyPropertyChanged("ShowMoreChannelRelatedVideos_ToolbarVisibility");
                }
            }
        }

        /// <summary>
        /// Same pattern for related videos.
        /// </summary>
        public string SelectedVideoRelatedVideos_NextPageToken
        {
            get { return relatedNextPageToken; }
            set
            {
                if (relatedNextPageToken != value)
                {
                    relatedNextPageToken = value;

                    NotifyPropertyChanged("SelectedVideoRelatedVideos_NextPageToken");

                    NotifyPropertyChanged("ShowMoreVideoRelatedVideos_ToolbarVisibility");
                }
            }
        }

        /// <summary>
        /// Raised only on an actual change, so setting true twice in a row notifies once.
        /// </summary>
        public bool IsLongSearchYoutubeVideoLoadingProcessBusyYN
        {

            get { return isSearchBusy; }

            set
            {
                if (isSearchBusy != value)
                {
                    isSearchBusy = value;

                    NotifyPropertyChanged("IsLongSearchYoutubeVideoLoadingProcessBusyYN");
                }
            }
        }

        /// <summary>
        /// Busy flag for the related-playlists load, backed by isPlaylistBusy.
        /// </summary>
        public bool IsSelectedVideoRelatedPlaylistsLoadingProcessBusyYN
        {
            get { return isPlaylistBusy; }

            set
            {
                if (isPlaylistBusy != value)
                {
                    isPlaylistBusy = value;

                    NotifyPropertyChanged("IsSelectedVideoRelatedPlaylistsLoadingProcessBusyYN");
                }
            }
        }

        /// <summary>
        /// Busy flag for the channel videos load, backed by isChannelBusy.
        /// </summary>
        public bool IsSelectedVideoChannelRelatedVideosLoadingProcessBusyYN
        {
            get { return isChannelBusy; }

            set
            {
                if (isChannelBusy != value)
                {
                    isChannelBusy = value;

                    NotifyPropertyChanged("IsSelectedVideoChannelRelatedVideosLoadingProcessBusyYN");
                }
            }
        }

        /// <summary>
        /// Busy flag for the related videos load, backed by isRelatedBusy.
        /// </summary>
        public bool IsSelectedVideoRelatedVideosLoadingProcessBusyYN
        {
            get { return isRelatedBusy; }

            set
            {
                if (isRelatedBusy != value)
                {
                    isRelatedBusy = value;

                    NotifyPropertyChanged("IsSelectedVideoRelatedVideosLoadingProcessBusyYN");
                }
            }
        }
        #endregion //Property - public - A09
        #endregion //A09_ExposeGroup


        #region Collection - public - RelatedPlaylists
        #region Collection
        /// <summary>
        /// Exposes PendingPlaylists, which starts null. Assigning a different instance raises this
        /// name only, not the _Sorted name.
        /// </summary>
        public ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.CheckablePlaylist> SelectedVideoRelatedPlaylists_OC
        {
            get
            {
                return PendingPlaylists;
            }
            set
            {
                if (PendingPlaylists != value)
                {
                    PendingPlaylists = value;

                    NotifyPropertyChanged("SelectedVideoRelatedPlaylists_OC");
                }
            }
        }

        /// <summary>
        /// Returns the same instance as SelectedVideoRelatedPlaylists_OC, so it is null whenever
        /// that is.
        /// </summary>
        public ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.CheckablePlaylist> SelectedVideoRelatedPlaylists_OC_Sorted
        {
            get
            {
                return this.SelectedVideoRelatedPlaylists_OC;
            }
        }
        #endregion //Collection

        #region Counter
        public int SelectedVideoRelated_SelectedPlaylists_Counter
        {
            get { return 0; }
        }

        public int SelectedVideoRelated_AlreadyDownloadedPlaylist_Counter
        {
            get { return 0; }
        }

        /// <summary>
        /// Nullable total for related playlists. Null and 0 are distinct, and switching between
        /// them raises a change.
        /// </summary>
        public Nullable<int> SelectedVideoRelated_TotalPlaylists_Counter
        {
            get
            {
                return playlistCounterTotal;
            }
            set
            {
                if (playlistCounterTotal != value)
                {
                    playlistCounterTotal = value;
                    NotifyPropertyChanged("SelectedVideoRelated_TotalPlaylists_Counter");

                }
            }
        }
        #endregion //Counter
        #endregion //Collection - public - RelatedPlaylists


        #region Collection - public - SelectedVideoChannelRelatedVideos_
        #region Collection
        /// <summary>
        /// Exposes PendingChannelVideos, which holds playlist-item results rather than search
        /// results and starts null.
        /// </summary>
        public ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.PlaylistItemsResultCheckableYoutubeVideo> SelectedVideoChannelRelatedVideos_OC
        {
            get
            {
                return PendingChannelVideos;
            }
            set
            {
                if (PendingChannelVideos != value)
                {
                    PendingChannelVideos = value;

                    NotifyPropertyChanged("SelectedVideoChannelRelatedVideos_OC");
                }
            }
        }

        /// <summary>
        /// Same instance as SelectedVideoChannelRelatedVideos_OC, with no ordering applied.
        /// </summary>
        public ObservableCollection<MyVideoIndex.ViewModel.ViewModels2.PlaylistItemsResultCheckableYoutubeVideo> SelectedVideoChannelRelatedVideos_OC_Sorted
        {
            get
            {
                return this.SelectedVideoChannelRelatedVideos_OC;
            }
        }
        #endregion //Collection

        #region Counter

        public int SelectedVideoChannelRelated_SelectedVideos_Counter
        {
            get { return 0; }
        }

        public int SelectedVideoChannelRelated_AlreadyDownloadedVideo_Counter
        {
            get { return 0; }
        }

        /// <summary>
        /// Channel video total. The NoMatching getter below reads it, but this setter raises only
        /// its own name.
        /// </summary>
        public Nullable<int> SelectedVideoChannelRelated_TotalVideo_Counter
        {
            get
            {
                return channelTotalCount;
            }
            set
            {
                if (channelTotalCount != value)
                {
                    channelTotalCount = value;
                    NotifyPropertyChanged("SelectedVideoChannelRelated_TotalVideo_Counter");

                }
            }
        }
        #endregion //Counter


        /// <summary>
        /// Visible only for a total of exactly 0. A null total gives Collapsed, because the lifted
        /// comparison null == 0 is false.
        /// </summary>
        public Visibility SelectedVideoChannelRelated_NoMatchingVideo_Visibility
        {
            get
            {
                Visibility result_Visibility;
                if (SelectedVideoChannelRelated_TotalVideo_Counter == 0)
                {
                    result_Visibility = Visibility.Visible;
                }
                else
                {
                    result_Visibility = Visibility.Collapsed;
                }
                return result_Visibility;
            }
        }
        #endregion //Collection - public - SelectedVideoChannelRelatedVideos_

    }
}
