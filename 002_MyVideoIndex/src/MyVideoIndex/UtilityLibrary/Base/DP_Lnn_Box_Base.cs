using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using MyVideoIndex.UtilityLibrary;
using Microsoft.Win32;
using System.Windows.Input;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Xml.Serialization;
using MyVideoIndex.ViewModel;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.ViewModel.ViewModels2;
using System.Threading;

namespace MyVideoIndex.UtilityLibrary.Base
{
    public abstract partial class DP_Lnn_Box_ObservableObject_Base : ObservableObject_Base
    {
        #region Owner

        /// <summary>
        /// Tree view item this box belongs to; stored and returned as is, with no checks on
        /// assignment.
        /// </summary>
        private IDH_Lnn_TreeViewItem_ViewModel _Owner;
        public IDH_Lnn_TreeViewItem_ViewModel Owner
        {
            get { return _Owner; }
            set { _Owner = value; }
        }

        #endregion

        #region _Edit_DocumentPoints_ViewModel

        /// <summary>
        /// Reference to the editing view model, kept only as a plain stored value; the double
        /// underscore separates the field from the property, whose name already starts with one
        /// underscore.
        /// </summary>
        private Edit_DocumentPoints_ViewModel __Edit_DocumentPoints_ViewModel;
        public Edit_DocumentPoints_ViewModel _Edit_DocumentPoints_ViewModel
        {
            get { return __Edit_DocumentPoints_ViewModel; }
            set { __Edit_DocumentPoints_ViewModel = value; }
        }

        #endregion

        #region DV_Lnn_Items

        /// <summary>
        /// At most one DV item is held, not a collection, so DV_Lnn_Count can only be 0 or 1.
        /// </summary>
        private IDV_Lnn_Box _DV_Lnn_Item;
        public IDV_Lnn_Box DV_Lnn_Item
        {
            get { return _DV_Lnn_Item; }
            set { _DV_Lnn_Item = value; }
        }


        /// <summary>
        /// Derived on each read: 0 when DV_Lnn_Item is null and 1 otherwise, letting bindings treat
        /// the single item like a count.
        /// </summary>
        public Int32 DV_Lnn_Count
        {
            get
            {
                return DV_Lnn_Item == null ? 0 : 1;
            }
        }


        /// <summary>
        /// Hidden rather than Collapsed, so the element keeps its layout space when no DV item is
        /// set.
        /// </summary>
        public Visibility DV_Lnn_Visibility
        {
            get
            {
                if (DV_Lnn_Count == 0)
                    return Visibility.Hidden;
                else
                    return Visibility.Visible;
            }
        }

        #endregion

        #region OpenWithSystemImageEditorYN

        /// <summary>
        /// Starts as true; the getter and setter add no logic beyond storing the flag.
        /// </summary>
        private Boolean _OpenWithSystemImageEditorYN = true;
        public Boolean OpenWithSystemImageEditorYN
        {
            get
            {
                return _OpenWithSystemImageEditorYN;
            }
            set
            {
                _OpenWithSystemImageEditorYN = value;
            }
        }

        #endregion

        #region OnlineVideoStartIndex

        /// <summary>
        /// Start position for online video paging, default 0; nothing in this class reads it.
        /// </summary>
        private int _OnlineVideoStartIndex = 0;
        public int OnlineVideoStartIndex
        {
            get
            {
                return _OnlineVideoStartIndex;
            }
            set
            {
                _OnlineVideoStartIndex = value;
            }
        }

        #endregion

        #region SelectedVideoRelatedPlaylistsStartIndex

        /// <summary>
        /// Passed as the start index when PresentedVideoRelatedPlaylists_LongRunningMethod asks the
        /// provider for playlists; default 0 requests from the first item.
        /// </summary>
        private int _SelectedVideoRelatedPlaylistsStartIndex = 0;
        public int SelectedVideoRelatedPlaylistsStartIndex
        {
            get
            {
                return _SelectedVideoRelatedPlaylistsStartIndex;
            }
            set
            {
                _SelectedVideoRelatedPlaylistsStartIndex = value;
            }
        }

        #endregion

        #region SelectedVideoChannelRelatedVideosStartIndex

        /// <summary>
        /// Start index slot for channel videos, default 0; the channel loader below passes
        /// PresentedPlaylistRelatedVideosStartIndex to the provider instead.
        /// </summary>
        private int _SelectedVideoChannelRelatedVideosStartIndex = 0;
        public int SelectedVideoChannelRelatedVideosStartIndex
        {
            get
            {
                return _SelectedVideoChannelRelatedVideosStartIndex;
            }
            set
            {
                _SelectedVideoChannelRelatedVideosStartIndex = value;
            }
        }

        #endregion

        #region SelectedVideoRelatedVideosStartIndex

        /// <summary>
        /// Passed as the start index by PresentedVideoRelatedVideos_LongRunningMethod; default 0.
        /// </summary>
        private int _SelectedVideoRelatedVideosStartIndex = 0;
        public int SelectedVideoRelatedVideosStartIndex
        {
            get
            {
                return _SelectedVideoRelatedVideosStartIndex;
            }
            set
            {
                _SelectedVideoRelatedVideosStartIndex = value;
            }
        }

        #endregion

        #region PresentedPlaylistRelatedVideosStartIndex

        /// <summary>
        /// Default 0; passed as the start index by
        /// PresentedVideoChannelRelatedVideos_LongRunningMethod.
        /// </summary>
        private int _PresentedPlaylistRelatedVideosStartIndex = 0;
        public int PresentedPlaylistRelatedVideosStartIndex
        {
            get
            {
                return _PresentedPlaylistRelatedVideosStartIndex;
            }
            set
            {
                _PresentedPlaylistRelatedVideosStartIndex = value;
            }
        }

        #endregion

        #region PresentedPlaylistRelatedPlaylistsStartIndex

        /// <summary>
        /// Start index for the presented playlist's related playlists, default 0; only stored and
        /// returned in this class.
        /// </summary>
        private int _PresentedPlaylistRelatedPlaylistsStartIndex = 0;
        public int PresentedPlaylistRelatedPlaylistsStartIndex
        {
            get
            {
                return _PresentedPlaylistRelatedPlaylistsStartIndex;
            }
            set
            {
                _PresentedPlaylistRelatedPlaylistsStartIndex = value;
            }
        }

        #endregion

        #region NumberOfItemsToRetrieveFromYoutube

        /// <summary>
        /// Page size for every provider call in the loaders, default 50. It is also the threshold
        /// for keeping "show more" enabled: a result with 50 or more items leaves the related
        /// videos button on, and fewer turns it off.
        /// </summary>
        private int _NumberOfItemsToRetrieveFromYoutube = 50;
        public int NumberOfItemsToRetrieveFromYoutube
        {
            get
            {
                return _NumberOfItemsToRetrieveFromYoutube;
            }
            set
            {
                _NumberOfItemsToRetrieveFromYoutube = value;
            }
        }

        #endregion



        #region DI_Lnn_Items

        /// <summary>
        /// DI item collection; null until assigned, since no initializer or loader here creates it.
        /// </summary>
        private ObservableCollection<IDI_Lnn_Box> _DI_Lnn_Items;
        public ObservableCollection<IDI_Lnn_Box> DI_Lnn_Items
        {
            get { return _DI_Lnn_Items; }
            set { _DI_Lnn_Items = value; }
        }

        /// <summary>
        /// Constant true regardless of state; bindings can rely on it never changing.
        /// </summary>
        public Boolean IndexItemHasPictureYN
        {
            get
            {
                return true;
            }
        }
        #endregion



        #region DA_Lnn_Items

        /// <summary>
        /// Uses the same element interface as DI_Lnn_Items and is likewise null until assigned.
        /// </summary>
        private ObservableCollection<IDI_Lnn_Box> _DA_Lnn_Items;
        public ObservableCollection<IDI_Lnn_Box> DA_Lnn_Items
        {
            get { return _DA_Lnn_Items; }
            set { _DA_Lnn_Items = value; }
        }

        #endregion

        #region Attachments ViewMode

        /// <summary>
        /// Backing store for the attachment layout; the two Boolean getters below are derived from
        /// it on each read.
        /// </summary>
        private ViewMode _AttachmentsViewMode;
        public ViewMode AttachmentsViewMode
        {
            get { return _AttachmentsViewMode; }
            set { _AttachmentsViewMode = value; }
        }

        /// <summary>
        /// Indicates whether the Object is shown as a listView or not
        /// </summary>
        public Boolean AttachmentShowedAsListViewYN
        {
            // True for every mode except ShowAsDataGrid.
            get
            {
                return !(AttachmentsViewMode == ViewMode.ShowAsDataGrid);
            }
        }

        /// <summary>
        /// Indicates whether the Object is shown as a DataGrid or not
        /// </summary>
        public Boolean AttachmentShowedAsDataGridYN
        {
            // True for every mode except ShowAsDefault.
            get
            {
                return !(AttachmentsViewMode == ViewMode.ShowAsDefault);
            }
        }

        /// <summary>
        /// Internal accessor returning the same value as the public property.
        /// </summary>
        internal ViewMode GetAttachmentsViewMode()
        {
            return AttachmentsViewMode;
        }

        /// <summary>
        /// Internal counterpart of the setter; assigning here does not raise change notification
        /// for the two derived Boolean getters.
        /// </summary>
        internal void SetAttachmentsViewMode(ViewMode viewMode)
        {
            AttachmentsViewMode = viewMode;
        }

        #endregion


        #region PresentedVideoPlaylists

        private ObservableCollection<CheckablePlaylist> _PresentedVideoRelatedPlaylists_OC;
        /// <summary>
        /// Contains a list of PLAYLIST from a selected VIDEO that has not previously beand downloaded.
        /// When the user selects a VIDEO to play, the playlist information is automatically downloaded and DeserializedMergeCollectionsIntoListOfObjects 
        /// will add a list of PLAYLISTs to the SELECTED VIDEO entry in the OnlineVideoIndex. A previously downloaded VIDEO will not have new playlist information downloaded. The VIDEO entry in the OnlineVideoIndex will maintain the playlist information
        /// that was present when it was downloaded. This list of videos shows the related playlist information for the currently SELECTED VIDEO.
        /// </summary>
        public ObservableCollection<CheckablePlaylist> PresentedVideoRelatedPlaylists_OC
        {
            // Source for the sorted snapshot and the two counter getters below; the loader creates
            // it when null before clearing it.
            get { return _PresentedVideoRelatedPlaylists_OC; }
            set { _PresentedVideoRelatedPlaylists_OC = value; }
        }



        /// <summary>
        /// Cache for the title-sorted snapshot; once built it is not reset here, even when the
        /// source collection is replaced or refilled.
        /// </summary>
        private ObservableCollection<CheckablePlaylist> _PresentedVideoRelatedPlaylists_OC_Sorted;
        public ObservableCollection<CheckablePlaylist> PresentedVideoRelatedPlaylists_OC_Sorted
        {
            get
            {
                // Built lazily on first read from whatever the source holds at that moment. The
                // source must be non-null then, because the LINQ query enumerates it.
                if (_PresentedVideoRelatedPlaylists_OC_Sorted == null)
                {
                    // Orders by the title in each item's original source snippet, ascending; e.g.
                    // items titled "b", "a", "c" appear as a, b, c. The result is a new
                    // collection, so later changes to the source do not appear in it.
                    _PresentedVideoRelatedPlaylists_OC_Sorted = new ObservableCollection<CheckablePlaylist>(from item in PresentedVideoRelatedPlaylists_OC
                                                                                                            orderby item.OriginalSourcePlaylist.snippet.title
                                                                                                            select item);
                }
            
                return _PresentedVideoRelatedPlaylists_OC_Sorted;
            
            }

            
        }


        #region Selected Playlist Propertys


        /// <summary>
        /// Recomputed on every read, so it reflects checkbox changes as soon as a binding re-reads
        /// it.
        /// </summary>
        public Int32 PresentedVideoRelated_CheckedPlaylists_Counter
        {
            get
            {
                // Counts items whose SelectedYN is true; an empty collection gives 0.
                Int32 presentedVideoRelated_ItemsCheckedCount = (from item in PresentedVideoRelatedPlaylists_OC
                                                                 where item.SelectedYN == true
                                                                 select item).Count();

                return presentedVideoRelated_ItemsCheckedCount;
            }
        }

        /// <summary>
        /// Counts items already marked delivered in the index.
        /// </summary>
        public Int32 PresentedVideoRelated_AlreadyDownloadedPlaylist_Counter
        {
            get
            {
                // The match is an exact, case-sensitive string comparison with "Yes", so "yes" or
                // "YES" are not counted.
                Int32 presentedVideoRelated_ItemsCheckedCount = (from item in PresentedVideoRelatedPlaylists_OC
                                                                 where item.DeliveredValue == "Yes"
                                                                 select item).Count();

                return presentedVideoRelated_ItemsCheckedCount;
            }
        }

        /// <summary>
        /// Null means no total is known; the playlist loader sets it to null whenever it resets the
        /// block.
        /// </summary>
        private Nullable<Int32> _PresentedVideoRelated_TotalPlaylists_Counter;
        public Nullable<Int32> PresentedVideoRelated_TotalPlaylists_Counter
        {
            get
            {
                return _PresentedVideoRelated_TotalPlaylists_Counter;
            }
            set
            {
                _PresentedVideoRelated_TotalPlaylists_Counter = value;
            }

        }

        #endregion

        #endregion

        #region Current OnlineVideo_View_VIDEOS_SubState

        /// <summary>
        /// Current sub-state of the VIDEO view. All three loaders return early unless it is
        /// PresentedVideo_RelatedPlaylist_And_RelatedVideos, and every IsCheckedYN getter below is
        /// derived from it.
        /// </summary>
        private OnlineVideo_View_VIDEO_SubStateSelector _Current_OnlineVideo_View_VIDEO_SubState;
        public OnlineVideo_View_VIDEO_SubStateSelector Current_OnlineVideo_View_VIDEO_SubState
        {
            get
            {
                return _Current_OnlineVideo_View_VIDEO_SubState;
            }
            set
            {
                _Current_OnlineVideo_View_VIDEO_SubState = value;
            }
        }

        #endregion

        #region PlayVideoOnlyViewActiveYN

        /// <summary>
        /// One of three mutually exclusive view flags. The defaults (true, false, false) match the
        /// state that SetPlayVideoOnlyViewCommand produces.
        /// </summary>
        private Boolean _PlayVideoOnlyViewActiveYN = true;
        public Boolean PlayVideoOnlyViewActiveYN
        {
            get
            {
                return _PlayVideoOnlyViewActiveYN;
            }
            set
            {
                _PlayVideoOnlyViewActiveYN = value;
            }
        }

        #endregion

        #region PlayVideoEntryDataViewActiveYN

        /// <summary>
        /// Defaults to false; set to true only by ExecuteSetPlayVideoEntryDataView, which clears
        /// the other two flags at the same time.
        /// </summary>
        private Boolean _PlayVideoEntryDataViewActiveYN = false;
        public Boolean PlayVideoEntryDataViewActiveYN
        {
            get
            {
                return _PlayVideoEntryDataViewActiveYN;
            }
            set
            {
                _PlayVideoEntryDataViewActiveYN = value;
            }
        }

        #endregion


        #region PlayVideoView_VideoRelatedPlaylistViewActiveYN

        /// <summary>
        /// Defaults to false; set to true only by ExecuteSetPlayVideoRelatedPlaylistView.
        /// </summary>
        private Boolean _PlayVideoView_VideoRelatedPlaylistViewActiveYN = false;
        public Boolean PlayVideoView_VideoRelatedPlaylistViewActiveYN
        {
            get
            {
                return _PlayVideoView_VideoRelatedPlaylistViewActiveYN;
            }
            set
            {
                _PlayVideoView_VideoRelatedPlaylistViewActiveYN = value;
            }
        }

        #endregion



        #region PresentedVideoRelatedPlaylists_NextPageToken

        /// <summary>
        /// Paging token slot for the video's related playlists. The loaders in this class page by
        /// start index and page size instead and do not touch it.
        /// </summary>
        private string _PresentedVideoRelatedPlaylists_NextPageToken;
        public string PresentedVideoRelatedPlaylists_NextPageToken
        {
            get
            {
                return _PresentedVideoRelatedPlaylists_NextPageToken;
            }
            set
            {
                _PresentedVideoRelatedPlaylists_NextPageToken = value;
            }
        }





        #endregion 

        #region PresentedVideoChannelRelatedVideos_NextPageToken

        /// <summary>
        /// Paging token slot for the channel videos block; only stored and returned here.
        /// </summary>
        private string _PresentedVideoChannelRelatedVideos_NextPageToken;
        public string PresentedVideoChannelRelatedVideos_NextPageToken
        {
            get
            {
                return _PresentedVideoChannelRelatedVideos_NextPageToken;
            }
            set
            {
                _PresentedVideoChannelRelatedVideos_NextPageToken = value;
            }
        }





        #endregion 

        #region PresentedVideoRelatedVideos_NextPageToken

        /// <summary>
        /// Paging token slot for the related videos block; only stored and returned here.
        /// </summary>
        private string _PresentedVideoRelatedVideos_NextPageToken;
        public string PresentedVideoRelatedVideos_NextPageToken
        {
            get
            {
                return _PresentedVideoRelatedVideos_NextPageToken;
            }
            set
            {
                _PresentedVideoRelatedVideos_NextPageToken = value;
            }
        }





        #endregion 

        #region PresentedPlaylistRelatedVideos_NextPageToken

        /// <summary>
        /// Paging token slot for the presented playlist's videos; only stored and returned here.
        /// </summary>
        private string _PresentedPlaylistRelatedVideos_NextPageToken;
        public string PresentedPlaylistRelatedVideos_NextPageToken
        {
            get
            {
                return _PresentedPlaylistRelatedVideos_NextPageToken;
            }
            set
            {
                _PresentedPlaylistRelatedVideos_NextPageToken = value;
            }
        }





        #endregion 

        #region PresentedPlaylistRelatedPlaylists_NextPageToken

        /// <summary>
        /// Paging token slot for the presented playlist's related playlists; only stored and
        /// returned here.
        /// </summary>
        private string _PresentedPlaylistRelatedPlaylists_NextPageToken;
        public string PresentedPlaylistRelatedPlaylists_NextPageToken
        {
            get
            {
                return _PresentedPlaylistRelatedPlaylists_NextPageToken;
            }
            set
            {
                _PresentedPlaylistRelatedPlaylists_NextPageToken = value;
            }
        }





        #endregion 







        #region VIEWMODE COMMANDS


        #region SetPlayVideoOnlyViewCommand

        /// <summary>
        /// Each read builds a new DelegateCommand, so a binding that reads the property twice gets
        /// two distinct command objects over the same methods.
        /// </summary>
        public ICommand SetPlayVideoOnlyViewCommand
        {
            get
            {
                return new DelegateCommand(
                    param => this.ExecuteSetPlayVideoOnlyView(param),
                    param => this.CanSetPlayVideoOnlyView()
                );
            }
        }

        /// <summary>
        /// Always executable; the command carries no enabling condition.
        /// </summary>
        bool CanSetPlayVideoOnlyView()
        {
            return true;
        }

        /// <summary>
        /// Sets the three view flags so that exactly one is true; the parameter is ignored.
        /// </summary>
        void ExecuteSetPlayVideoOnlyView(object parameter)
        {
            PlayVideoOnlyViewActiveYN = true;
            PlayVideoEntryDataViewActiveYN = false;
            PlayVideoView_VideoRelatedPlaylistViewActiveYN = false;
        }

        #endregion

        #region SetPlayVideoEntryDataViewCommand

        /// <summary>
        /// Same pattern as above: a fresh command on every read, with its execute and can-execute
        /// delegates bound to this instance.
        /// </summary>
        public ICommand SetPlayVideoEntryDataViewCommand
        {
            get
            {
                return new DelegateCommand(
                    param => this.ExecuteSetPlayVideoEntryDataView(param),
                    param => this.CanSetPlayVideoEntryDataView()
                );
            }
        }

        /// <summary>
        /// Always executable.
        /// </summary>
        bool CanSetPlayVideoEntryDataView()
        {
            return true;
        }

        /// <summary>
        /// Leaves the entry data view as the only active flag; the parameter is ignored.
        /// </summary>
        void ExecuteSetPlayVideoEntryDataView(object parameter)
        {
            PlayVideoOnlyViewActiveYN = false;
            PlayVideoEntryDataViewActiveYN = true;
            PlayVideoView_VideoRelatedPlaylistViewActiveYN = false;
        }

        #endregion

        #region SetPlayVideoView_VideoRelatedPlaylistViewCommand

        /// <summary>
        /// The command property name differs from the methods it wraps; both delegates point at the
        /// related-playlist view methods below.
        /// </summary>
        public ICommand SetPlayVideoView_VideoRelatedPlaylistViewCommand
        {
            get
            {
                return new DelegateCommand(
                    param => this.ExecuteSetPlayVideoRelatedPlaylistView(param),
                    param => this.CanSetPlayVideoRelatedPlaylistView()
                );
            }
        }

        /// <summary>
        /// Always executable.
        /// </summary>
        bool CanSetPlayVideoRelatedPlaylistView()
        {
            return true;
        }

        /// <summary>
        /// Makes the related-playlist view the only active flag of the three.
        /// </summary>
        void ExecuteSetPlayVideoRelatedPlaylistView(object parameter)
        {
            PlayVideoOnlyViewActiveYN = false;
            PlayVideoEntryDataViewActiveYN = false;
            PlayVideoView_VideoRelatedPlaylistViewActiveYN = true;
        }



        #endregion 


        #endregion







        #region Load_RelatedItemsContent

        /// <summary>
        /// async void: callers cannot await completion, and exceptions are handled only by the
        /// catch below. The same id string is handed to all three loaders.
        /// </summary>
        public async void Load_PresentedVIDEO_AllRelatedItemsContent(String videoID)
        {

            // Calling each loader starts it immediately; each runs synchronously until its first
            // await, so its guards and reset steps have finished before the next loader is called.
            Task t1 = PresentedVideoRelatedPlaylists_LongRunningMethod(videoID);

            Task t2 = PresentedVideoChannelRelatedVideos_LongRunningMethod(videoID);

            Task t3 = PresentedVideoRelatedVideos_LongRunningMethod(videoID);

            try
            {
                // Waits until all three tasks have finished. If any has faulted, await rethrows
                // one of the stored exceptions, which the catch then reports.
                await Task.WhenAll(t1, t2, t3);
            }
            catch (Exception Ex)
            {
                // Walks the exception and each InnerException in turn, showing one message box per
                // level; e.g. a wrapper around an inner error gives two boxes.
                while (Ex != null)
                {
                    System.Windows.MessageBox.Show("Error in Load_RelatedItemsContent: " + Ex.Message);
                    Ex = Ex.InnerException;
                }
            }
        }

        #endregion


        #region PlaylistRelatedPlaylistsBlockTitle


        /// <summary>
        /// Backing value that the getter overwrites on every read, so a value assigned through the
        /// setter is replaced on the next get.
        /// </summary>
        private string _PlaylistRelatedPlaylistsBlockTitle;
        public string PlaylistRelatedPlaylistsBlockTitle
        {
            get
            {

                // Suffix appended to the fixed title; empty when no collection-class instance is
                // present.
                string presentedPlaylistRelatedPlaylists_Counter;

                // Null check that keeps the title readable before the stream reader collection
                // class exists.
                if (PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass == null)
                    presentedPlaylistRelatedPlaylists_Counter = "";
                else
                {
                    // Formats three counts as " [loaded/correct/total]"; e.g.
                    // Child_CheckablePlaylist.Count 12, CorrectOutput_Counter 10 and
                    // TotalItems_Count 40 give " [12/10/40]".
                    presentedPlaylistRelatedPlaylists_Counter = " [" + PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass.Root_DataProperty.Child_CheckablePlaylist.Count +
                        "/" + PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass.Root_DataProperty.CorrectOutput_Counter +
                        "/" + PresentedPlaylist_ChannelPlaylists_P_Method_StreamReader_CollectionClass.Root_DataProperty.TotalItems_Count + "]";
                }



                // E.g. produces "Playlist Related Playlists [12/10/40]", or just "Playlist Related
                // Playlists" when the collection class is null.
                _PlaylistRelatedPlaylistsBlockTitle = "Playlist Related Playlists" + presentedPlaylistRelatedPlaylists_Counter;

                return _PlaylistRelatedPlaylistsBlockTitle;

            }
            // Stores the value, but the getter rebuilds the title instead of returning it.
            set
            {
                _PlaylistRelatedPlaylistsBlockTitle = value;
            }
        }


        #endregion


        #region PresentedVideoChannelRelatedVideos_OC

        private ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> _PresentedVideoChannelRelatedVideos_OC;
        /// <summary>
        /// Contains a list of VIDEO that the SELECTED VIDEOs channel has released. 
        /// PlaylistItemsResultCheckableYoutubeVideo
        /// </summary>
        public ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedVideoChannelRelatedVideos_OC
        {
            // Replaced or cleared by PresentedVideoChannelRelatedVideos_LongRunningMethod, which
            // creates it when null.
            get { return _PresentedVideoChannelRelatedVideos_OC; }
            set { _PresentedVideoChannelRelatedVideos_OC = value; }
        }



        /// <summary>
        /// Cached title-sorted snapshot of the channel videos, built once and not reset in this
        /// class.
        /// </summary>
        private ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> _PresentedVideoChannelRelatedVideos_OC_Sorted;
        public ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedVideoChannelRelatedVideos_OC_Sorted
        {
            get
            {
                // Built on first read from the source as it is at that moment; the source must
                // already exist then.
                if (_PresentedVideoChannelRelatedVideos_OC_Sorted == null)
                {
                    // Sorted by the title of each item's original playlist item snippet,
                    // ascending; later additions to the source are not reflected.
                    _PresentedVideoChannelRelatedVideos_OC_Sorted = new ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo>(from item in PresentedVideoChannelRelatedVideos_OC
                                                                                                                                      orderby item.OriginalSourcePlaylistItem.snippet.title
                                                                                                                                      select item);
                }

                return _PresentedVideoChannelRelatedVideos_OC_Sorted;

            }


        }

        #region Selected Playlist Propertys


        /// <summary>
        /// Recomputed on every read by counting checked channel videos; requires the source
        /// collection to be non-null.
        /// </summary>
        public Int32 PresentedVideoChannelRelated_CheckedVideos_Counter
        {
            get
            {
                Int32 presentedVideoChannelRelated_ItemsCheckedCount = (from item in PresentedVideoChannelRelatedVideos_OC
                                                                        where item.SelectedYN == true
                                                                        select item).Count();

                return presentedVideoChannelRelated_ItemsCheckedCount;
            }
        }

        /// <summary>
        /// Counts channel videos whose DeliveredValue is exactly "Yes".
        /// </summary>
        public Int32 PresentedVideoChannelRelated_AlreadyDownloadedVideo_Counter
        {
            get
            {
                Int32 presentedVideoChannelRelated_ItemsCheckedCount = (from item in PresentedVideoChannelRelatedVideos_OC
                                                                        where item.DeliveredValue == "Yes"
                                                                        select item).Count();

                return presentedVideoChannelRelated_ItemsCheckedCount;
            }
        }

        /// <summary>
        /// Null after each reset by the channel loader; no shown code assigns it a number.
        /// </summary>
        private Nullable<Int32> _PresentedVideoChannelRelated_TotalVideo_Counter;
        public Nullable<Int32> PresentedVideoChannelRelated_TotalVideo_Counter
        {
            get
            {
                return _PresentedVideoChannelRelated_TotalVideo_Counter;
            }
            set
            {
                _PresentedVideoChannelRelated_TotalVideo_Counter = value;
            }

        }




        #endregion

        #endregion

        #region PresentedVideoRelatedVideos_OC

        private ObservableCollection<SearchResultCheckableYoutubeVideo> _PresentedVideoRelatedVideos_OC;
        /// <summary>
        /// Contains a list of VIDEO that are related to the SELECTED VIDEO.
        /// SearchResultCheckableYoutubeVideo
        /// </summary>
        public ObservableCollection<SearchResultCheckableYoutubeVideo> PresentedVideoRelatedVideos_OC
        {
            // Cleared and refilled by PresentedVideoRelatedVideos_LongRunningMethod, which also
            // creates it when null.
            get { return _PresentedVideoRelatedVideos_OC; }
            set { _PresentedVideoRelatedVideos_OC = value; }
        }



        /// <summary>
        /// Cached title-sorted snapshot of the related videos, built once and not reset in this
        /// class.
        /// </summary>
        private ObservableCollection<SearchResultCheckableYoutubeVideo> _PresentedVideoRelatedVideos_OC_Sorted;
        public ObservableCollection<SearchResultCheckableYoutubeVideo> PresentedVideoRelatedVideos_OC_Sorted
        {
            get
            {
                // Lazy: nothing is sorted until a binding first reads the property, and the source
                // must be non-null at that point.
                if (_PresentedVideoRelatedVideos_OC_Sorted == null)
                {
                    // Sorted ascending by the title in each item's original search result snippet.
                    _PresentedVideoRelatedVideos_OC_Sorted = new ObservableCollection<SearchResultCheckableYoutubeVideo>(from item in PresentedVideoRelatedVideos_OC
                                                                                                                        orderby item.OriginalSourceSearchResult.snippet.title
                                                                                                                        select item);
                }

                return _PresentedVideoRelatedVideos_OC_Sorted;

            }


        }

        #region Selected Video Propertys


        /// <summary>
        /// Recomputed on every read; counts related videos whose SelectedYN is true.
        /// </summary>
        public Int32 PresentedVideoRelated_CheckedVideos_Counter
        {
            get
            {
                Int32 presentedVideoRelated_ItemsCheckedCount = (from item in PresentedVideoRelatedVideos_OC
                                                                 where item.SelectedYN == true
                                                                 select item).Count();

                return presentedVideoRelated_ItemsCheckedCount;
            }
        }

        /// <summary>
        /// Counts related videos whose DeliveredValue equals "Yes" exactly.
        /// </summary>
        public Int32 PresentedVideoRelated_AlreadyDownloadedVideo_Counter
        {
            get
            {
                Int32 presentedVideoRelated_ItemsCheckedCount = (from item in PresentedVideoRelatedVideos_OC
                                                                 where item.DeliveredValue == "Yes"
                                                                 select item).Count();

                return presentedVideoRelated_ItemsCheckedCount;
            }
        }

        /// <summary>
        /// Reset to null when loading starts and set to the collection count after results are
        /// delivered, e.g. 50 after a full first page.
        /// </summary>
        private Nullable<Int32> _PresentedVideoRelated_TotalVideo_Counter;
        public Nullable<Int32> PresentedVideoRelated_TotalVideo_Counter
        {
            get
            {
                return _PresentedVideoRelated_TotalVideo_Counter;
            }
            set
            {
                _PresentedVideoRelated_TotalVideo_Counter = value;
            }

        }

        #endregion

        #endregion

        #region SetDefault_PresentedVideoRelatedBlocks_ColumnWidths

        /// <summary>
        /// Gives the three related-block columns 1* each, so they share the available width
        /// equally; e.g. 900 pixels gives 300 to each. It does not touch
        /// PresentedPlaylist_PlaylistVideos_ColumnWidth.
        /// </summary>
        public void SetDefault_PresentedVideoRelatedBlocks_ColumnWidths()
        {
            PresentedVideoPlaylist_ColumnWidth = new GridLength(1, GridUnitType.Star);
            PresentedVideoChannelVideos_ColumnWidth = new GridLength(1, GridUnitType.Star);
            PresentedVideoRelatedVideos_ColumnWidth = new GridLength(1, GridUnitType.Star);

        }
        #endregion


        #region PresentedVideoChannelRelatedVideos_LongRunningMethod

        /// <summary>
        /// Loads the channel videos for the presented video's block. The parameter is passed to the
        /// provider as a channel id. Results are handed to
        /// DeliverRowStates_By_PlaylistItemsResultCheckableYoutubeVideo on the UI thread, unless
        /// the cancel flag is set.
        /// </summary>
        public async Task PresentedVideoChannelRelatedVideos_LongRunningMethod(String channelId)	
        {

            #region Optimization Code

            // Skips all work, including clearing, when the channel videos column is not visible;
            // the existing items stay as they are.
            if (PresentedVideoChannelVideos_Visibility != Visibility.Visible)
                return;

            // Only runs while the DL_VIDEO module tab is selected in the main instance's module
            // selector.
            if (OnlineVideo_View_STATE_ModuleSelector.GetSelectedSearchModuleTabItem(DP_Main.StaticInstance_DP_Main.Current_OnlineVideo_View_STATE_ModuleSelector) != OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO)
                return;

            // Only runs in the sub-state that shows related playlists and related videos for the
            // presented video.
            if (Current_OnlineVideo_View_VIDEO_SubState != OnlineVideo_View_VIDEO_SubStateSelector.PresentedVideo_RelatedPlaylist_And_RelatedVideos)
                return;

            #endregion


            // Creates the collection on first use so that the reset steps below never enumerate or
            // clear a null collection.
            if (PresentedVideoChannelRelatedVideos_OC == null)
            {
                PresentedVideoChannelRelatedVideos_OC = new ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo>();
            }
            // A thread's Name can be set only once, and a second assignment throws, so the name is
            // set only while it is still null.
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "PresentedVideoChannelRelatedVideos_LongRunningMethod";
            #region Clears any existing SELECTED VIDEO information and Resets to Default Settings
            // Snapshot of the current video ids, taken before clearing; the cancel path uses it to
            // rebuild the previous list.
            List<string> currentVIDEOCollection = new List<string>();

            foreach (var item1 in PresentedVideoChannelRelatedVideos_OC)
            {

                currentVIDEOCollection.Add(item1.VideoId);

            }

            // Clears old results before the await, so the block shows empty while loading;
            // together with the following lines it returns the block to list view with counter
            // columns and "show more" enabled.
            PresentedVideoChannelRelatedVideos_OC.Clear();

            PresentedVideoChannelRelated_Videos_ViewMode = PresentedVideoRelated_Block_ViewStates.ShowAsList;

            PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN = true;

            PresentedVideoChannelRelated_TotalVideo_Counter = null;

            ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN = true;
            #endregion


            #region Start Loading Related Information
            List<PlaylistItemsResultCheckableYoutubeVideo> output;

            try
            {
                // Requests up to NumberOfItemsToRetrieveFromYoutube items (50 by default) starting
                // at PresentedPlaylistRelatedVideosStartIndex.
                output =
                    await
                        DP_VideoProvider.GetItems_By_ChannelId_PlaylistItemsResultCheckableYoutubeItem
                        (
                            channelId,
                            PresentedPlaylistRelatedVideosStartIndex,
                            NumberOfItemsToRetrieveFromYoutube
                        );
            }
            catch (Exception ex)
            {
                // Cancellation is recognised by the exception's message text, not by its type. Any
                // other exception ends the method silently through the return below.
                if (ex.Message.Contains("A task was canceled"))
                {
                    // Sets the shared cancel flag that the cancel-path checks in the loaders look
                    // for.
                    ForceCancelButtonIsPressed = true;
                    #region Force welll cancel button
                    // Runs Search_Generic(true) synchronously on the UI thread, because Invoke
                    // blocks until the delegate has finished.
                    Application.Current.Dispatcher.Invoke(
                        new Action(() => OnlineVideoSearch_Comp_VM.Search_Generic(true))
                        );
                    //Do a delay by sending some events to the UI thread. The UI thread must have some
                    //time to process the events....
                    #region AppEventsHelper
                    AppEventsHelper.DoEvents(PresentedVideoChannelRelatedVideos_OC.Count * 100);
                    #endregion
                    #endregion
                }
                // Reached for every exception, so output is never used after a failed call.
                return;
            }

            #region Reset the collection if user did cancel the current running procedure
            // When the cancel flag is set, the fresh results are discarded and the previous id
            // list is rebuilt instead.
            if (ForceCancelButtonIsPressed == true)
            {
                try
                {
                    #region Clears any existing SELECTED VIDEO information and Resets to Default Settings
                    PresentedVideoChannelRelatedVideos_OC.Clear();

                    PresentedVideoChannelRelated_Videos_ViewMode = PresentedVideoRelated_Block_ViewStates.ShowAsList;

                    PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN = true;

                    PresentedVideoChannelRelated_TotalVideo_Counter = null;

                    // Keeps "show more" disabled while the rebuilt list is filled, then re-enables
                    // it once filling has finished.
                    ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN = false;

                    foreach (var item1 in currentVIDEOCollection)
                    {
                        // Blank or whitespace ids from the snapshot are skipped, so the rebuilt
                        // list can be shorter than the saved one.
                        if (!string.IsNullOrWhiteSpace(item1))
                        {
                            // Rebuilt items carry only the id and a load flag. The flag is false
                            // when no index entry has this LinkUrlVideo. Otherwise it is true only
                            // if none of the matching entries have VideoEntryWasLoadedFromYoutube
                            // false or null; e.g. two matches, one true and one null, give false.
                            PresentedVideoChannelRelatedVideos_OC.Add(new PlaylistItemsResultCheckableYoutubeVideo()
                            {
                                VideoId = item1,
                                VideoEntryWasLoadedFromYoutube =
                                    (
                                     from item2 in OnlineVideoIndex.DS_OnlineVideos
                                     where item2.LinkUrlVideo == item1
                                     select item2).Count() == 0
                                    ?
                                    (false)
                                    :
                                    (
                                     from item3 in OnlineVideoIndex.DS_OnlineVideos
                                     where (item3.LinkUrlVideo == item1) &&
                                     (((item3.VideoEntryWasLoadedFromYoutube == false) || (item3.VideoEntryWasLoadedFromYoutube == null)))
                                     select item3).Count() == 0
                                    ?
                                    (true)
                                    :
                                    (false)
                            });
                        }
                    }

                    // Unconditionally re-enables "show more" after rebuilding, whatever the size
                    // of the rebuilt list.
                    ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN = true;
                    #endregion

                    // Ends here, so the discarded output never reaches the delivery step.
                    return;
                }
                catch (Exception Ex)
                {
                    // On an error during the rebuild, shows the message and falls through to
                    // deliver the fetched output below.
                    MessageBox.Show(Ex.Message);
                }

            }
            #endregion

            #endregion

            // Invoke runs the delivery on the UI thread and blocks until it is done; collections
            // bound to WPF controls must be changed on the dispatcher thread.
            Application.Current.Dispatcher.Invoke(
               new Action(() => DeliverRowStates_By_PlaylistItemsResultCheckableYoutubeVideo(output))
            );
        }

        #endregion

        #region PresentedVideoRelatedVideos_LongRunningMethod

        /// <summary>
        /// Loads the videos related to the presented video. It shares the guards, reset and cancel
        /// handling of the channel loader, but delivers the results inline: each video is tagged
        /// with this owner, marked as loaded and registered in OnlineVideoIndex.
        /// </summary>
        public async Task PresentedVideoRelatedVideos_LongRunningMethod(String videoID)
        {
            #region Optimization Code

            // Does nothing when the related videos column is not visible; the existing items stay
            // untouched.
            if (PresentedVideoRelatedVideos_Visibility != Visibility.Visible)
                return;

            // Requires the DL_VIDEO module tab, the same check the visibility getter also makes.
            if (OnlineVideo_View_STATE_ModuleSelector.GetSelectedSearchModuleTabItem(DP_Main.StaticInstance_DP_Main.Current_OnlineVideo_View_STATE_ModuleSelector) != OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO)
                return;

            // Requires the presented-video sub-state; otherwise returns without clearing.
            if (Current_OnlineVideo_View_VIDEO_SubState != OnlineVideo_View_VIDEO_SubStateSelector.PresentedVideo_RelatedPlaylist_And_RelatedVideos)
                return;

            #endregion


            // Ensures the collection exists before it is enumerated and cleared below.
            if (PresentedVideoRelatedVideos_OC == null)
            {
                PresentedVideoRelatedVideos_OC = new ObservableCollection<SearchResultCheckableYoutubeVideo>();
            }

            // Names the thread only if it has no name yet, since a thread's name cannot be changed
            // once set.
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "PresentedVideoRelatedVideos_LongRunningMethod";
            #region Clears any existing SELECTED VIDEO information and Resets to Default Settings
            // Saves the ids currently shown so a cancelled load can put them back.
            List<string> currentVIDEOCollection = new List<string>();

            foreach (var item1 in PresentedVideoRelatedVideos_OC)
            {

                currentVIDEOCollection.Add(item1.VideoId);

            }

            // Clears before loading, then resets the view mode, the counter columns, the total
            // (null) and the "show more" button.
            PresentedVideoRelatedVideos_OC.Clear();

            PresentedVideoRelated_Videos_ViewMode = PresentedVideoRelated_Block_ViewStates.ShowAsList;

            PresentedVideoRelated_Videos_ShowCounterColumnsYN = true;

            PresentedVideoRelated_TotalVideo_Counter = null;

            ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN = true;
            #endregion


            #region Start Loading Related Information
            List<SearchResultCheckableYoutubeVideo> output;

            try
            {
                // Asks for up to NumberOfItemsToRetrieveFromYoutube related videos starting at
                // SelectedVideoRelatedVideosStartIndex.
                output =
                    await
                        DP_VideoProvider.GetItems_By_VideoId_SearchResultCheckableYoutubeVideo
                        (
                            videoID,
                            SelectedVideoRelatedVideosStartIndex,
                            NumberOfItemsToRetrieveFromYoutube
                        );
            }
            #region catch
            catch (Exception ex)
            {
                // Identifies cancellation by message text; other exceptions fall to the return
                // without any message.
                if (ex.Message.Contains("A task was canceled"))
                {
                    // Raises the shared cancel flag that the cancel-path checks in the loaders
                    // look for.
                    ForceCancelButtonIsPressed = true;
                    #region Force welll cancel button
                    // Runs Search_Generic(true) on the UI thread and waits for it to finish.
                    Application.Current.Dispatcher.Invoke(
                        new Action(() => OnlineVideoSearch_Comp_VM.Search_Generic(true))
                        );
                    //Do a delay by sending some events to the UI thread. The UI thread must have some
                    //time to process the events....
                    #region AppEventsHelper
                    AppEventsHelper.DoEvents(PresentedVideoRelatedVideos_OC.Count * 100);
                    #endregion
                    #endregion
                }
                // Ends the load for any exception, cancelled or not.
                return;
            }
            #endregion

            #region Reset the collection if user did cancel the current running procedure
            // With the cancel flag set, new results are dropped and the saved ids are restored.
            if (ForceCancelButtonIsPressed == true)
            {
                try
                {
                    #region Clears any existing SELECTED VIDEO information and Resets to Default Settings
                    // Resets the block again before rebuilding; "show more" stays disabled until
                    // the rebuild loop finishes.
                    PresentedVideoRelatedVideos_OC.Clear();

                    PresentedVideoRelated_Videos_ViewMode = PresentedVideoRelated_Block_ViewStates.ShowAsList;

                    PresentedVideoRelated_Videos_ShowCounterColumnsYN = true;

                    PresentedVideoRelated_TotalVideo_Counter = null;

                    ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN = false;

                    foreach (var item1 in currentVIDEOCollection)
                    {
                        // Skips null, empty or whitespace ids from the snapshot.
                        if (!string.IsNullOrWhiteSpace(item1))
                        {
                            // Each restored item gets only its id and a load flag computed against
                            // OnlineVideoIndex.DS_OnlineVideos: false with no match, and true only
                            // when every match has VideoEntryWasLoadedFromYoutube set to true.
                            // E.g. one match with true gives true.
                            PresentedVideoRelatedVideos_OC.Add(new SearchResultCheckableYoutubeVideo()
                            {
                                VideoId = item1,
                                VideoEntryWasLoadedFromYoutube =
                                    (
                                     from item2 in OnlineVideoIndex.DS_OnlineVideos
                                     where item2.LinkUrlVideo == item1
                                     select item2).Count() == 0
                                    ?
                                    (false)
                                    :
                                    (
                                     from item3 in OnlineVideoIndex.DS_OnlineVideos
                                     where (item3.LinkUrlVideo == item1) &&
                                     (((item3.VideoEntryWasLoadedFromYoutube == false) || (item3.VideoEntryWasLoadedFromYoutube == null)))
                                     select item3).Count() == 0
                                    ?
                                    (true)
                                    :
                                    (false)
                            });
                        }
                    }

                    // Re-enables "show more" whatever the rebuilt count.
                    ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN = true;
                    #endregion

                    return;
                }
                catch (Exception Ex)
                {
                    // A failed rebuild only shows the message; execution then continues into the
                    // normal delivery below.
                    MessageBox.Show(Ex.Message);
                }
            }
            #endregion

            #endregion

            // Applies the results on the UI thread, since the collection is bound to the view.
            Application.Current.Dispatcher.Invoke(
                new Action(() =>
                {
                    foreach (SearchResultCheckableYoutubeVideo video in output)
                    {
                        // Sets the owner to this box before the item is added, so the item can
                        // reach its box once it is in the list.
                        video.Owner = this;
                        // Marks the entry as loaded from the online source, unlike restored items,
                        // which compute this flag from the index.
                        video.VideoEntryWasLoadedFromYoutube = true;
                        // Registers the video id with OnlineVideoIndex before the video is added
                        // to the visible list.
                        OnlineVideoIndex.Add(video.VideoId);
                        PresentedVideoRelatedVideos_OC.Add(video);
                    }
                    // The collection was cleared before loading, so the total equals the number
                    // delivered, e.g. 50.
                    PresentedVideoRelated_TotalVideo_Counter = PresentedVideoRelatedVideos_OC.Count;
                    // A full page suggests more results exist: with a page size of 50, 50 results
                    // keep "show more" enabled and 37 disable it.
                    ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN = output.Count >= NumberOfItemsToRetrieveFromYoutube;
                })
            );
        }

        #endregion

        #region PresentedVideoRelatedPlaylists_LongRunningMethod

        /// <summary>
        /// Loads the presented video's related playlists by passing the argument to the provider as
        /// a channel id. Unlike the video loaders, it saves checked and unchecked playlist ids
        /// separately. It also re-applies saved check states on cancellation and shows the full
        /// text of non-cancellation errors.
        /// </summary>
        public async Task PresentedVideoRelatedPlaylists_LongRunningMethod(String channelId)
        {

            #region Optimization Code

            // Skips the load when the related playlists column is not visible.
            if (PresentedVideoPlaylist_Visibility != Visibility.Visible)
                return;

            // Only runs with the DL_VIDEO module tab selected.
            if (OnlineVideo_View_STATE_ModuleSelector.GetSelectedSearchModuleTabItem(DP_Main.StaticInstance_DP_Main.Current_OnlineVideo_View_STATE_ModuleSelector) != OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO)
                return;

            // Only runs in the presented-video sub-state; other sub-states leave the collection
            // untouched.
            if (Current_OnlineVideo_View_VIDEO_SubState != OnlineVideo_View_VIDEO_SubStateSelector.PresentedVideo_RelatedPlaylist_And_RelatedVideos)
                return;

            #endregion


            #region Setting the DataContext
            // Creates the collection on first use; the later null checks in this method therefore
            // always pass.
            if (PresentedVideoRelatedPlaylists_OC == null)
                    PresentedVideoRelatedPlaylists_OC =
                        new ObservableCollection<CheckablePlaylist>();
            
            #endregion

            // Names the thread only once, since a thread's name can be assigned a single time.
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "PresentedVideoRelatedPlaylists_LongRunningMethod";
            #region Clears any existing SELECTED VIDEO information and Resets to Default Settings
            // Two lists keep the saved ids by check state, so the cancel path can rebuild checked
            // playlists first and can restore SelectedYN.
            List<string> currentCheckedList = new List<string>();
            List<string> currentUnCheckedList = new List<string>();

            if (PresentedVideoRelatedPlaylists_OC != null)
            {

                foreach (var item1 in PresentedVideoRelatedPlaylists_OC)
                {
                    // Sorts each playlist's OriginalPlaylistId into the checked or unchecked list,
                    // based on SelectedYN.
                    if (item1.SelectedYN)
                    {

                        currentCheckedList.Add(item1.OriginalPlaylistId);
                    }
                    else
                    {
                        currentUnCheckedList.Add(item1.OriginalPlaylistId);
                    }
                }

            }



            // Clears before the await. Unlike the video blocks, no counter-columns flag is reset
            // here.
            PresentedVideoRelatedPlaylists_OC.Clear();

            PresentedVideoRelated_Playlists_ViewMode = PresentedVideoRelated_Block_ViewStates.ShowAsList;

            PresentedVideoRelated_TotalPlaylists_Counter = null;

            ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN = true;

            #endregion

            #region Start Loading Related Information
            List<CheckablePlaylist> output;
 
                try
            
                {
                    // Requests up to NumberOfItemsToRetrieveFromYoutube playlists from
                    // SelectedVideoRelatedPlaylistsStartIndex.
                    output =
                      await
                          DP_VideoProvider.GetItems_By_ChannelId_CheckablePlaylist
                          (
                              channelId,
                              SelectedVideoRelatedPlaylistsStartIndex,
                              NumberOfItemsToRetrieveFromYoutube
                          );

                }
                catch (Exception ex)
                {
                    // Cancellation is detected by message text; the else branch below reports
                    // other errors in full.
                    if (ex.Message.Contains("A task was canceled"))
                    {
                        // Sets the shared cancel flag before notifying the search component.
                        ForceCancelButtonIsPressed = true;
                        #region Force welll cancel button
                        // Runs Search_Generic(true) on the UI thread and blocks until it
                        // completes.
                        Application.Current.Dispatcher.Invoke(
                            new Action(() => OnlineVideoSearch_Comp_VM.Search_Generic(true))
                            );
                        //Do a delay by sending some events to the UI thread. The UI thread must have some
                        //time to process the events....
                        #region AppEventsHelper
                        AppEventsHelper.DoEvents(PresentedVideoRelatedPlaylists_OC.Count * 100);
                        #endregion

                        #region Restore previous checked and unchecked items
                        // Re-applies the saved SelectedYN to any item in the collection whose
                        // OriginalPlaylistId was saved. Ids in neither list keep their current
                        // state.
                        if (PresentedVideoRelatedPlaylists_OC != null)
                        {

                            foreach (var item1 in PresentedVideoRelatedPlaylists_OC)
                            {

                                if (currentCheckedList.Contains(item1.OriginalPlaylistId))
                                {
                                    item1.SelectedYN = true;
                                }
                                else if (currentUnCheckedList.Contains(item1.OriginalPlaylistId))
                                {
                                    item1.SelectedYN = false;
                                }
                                else
                                {
                                    //do nothing
                                }

                            }
                        }
                        #endregion

                        #endregion
                    }
                    else
                    {
                        // Non-cancellation failures show the whole exception, including its stack
                        // trace, via ToString.
                        System.Windows.MessageBox.Show(ex.ToString());
                    }
                    // Stops for every exception, so output is never used after a failed call.
                    return;
                }
            

            #region Reset the collection if user did cancel the current running procedure
            // With the cancel flag set, the playlists from before the load replace the fetched
            // ones.
            if (ForceCancelButtonIsPressed == true)
            {
                try
                {
                    #region Clears any existing SELECTED VIDEO information and Resets to Default Settings
                    // Restores the saved check states on the current items, then clears them and
                    // rebuilds from the saved ids.
                    if (PresentedVideoRelatedPlaylists_OC != null)
                    {

                        foreach (var item1 in PresentedVideoRelatedPlaylists_OC)
                        {

                            if (currentCheckedList.Contains(item1.OriginalPlaylistId))
                            {
                                item1.SelectedYN = true;
                            }
                            else if (currentUnCheckedList.Contains(item1.OriginalPlaylistId))
                            {
                                item1.SelectedYN = false;
                            }
                            else
                            {
                                //do nothing
                            }

                        }
                    }


                    // Resets the block again; "show more" stays disabled until the two rebuild
                    // loops finish.
                    PresentedVideoRelatedPlaylists_OC.Clear();

                    PresentedVideoRelated_Playlists_ViewMode = PresentedVideoRelated_Block_ViewStates.ShowAsList;

                    PresentedVideoRelated_TotalPlaylists_Counter = null;

                    ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN = false;

                    // Previously checked ids are added first and unchecked ids after them, so the
                    // rebuilt order groups them by their old state. The new items do not set
                    // SelectedYN.
                    foreach (var item2 in currentCheckedList)
                    {
                        // The load flag compares the playlist id with each index playlist's
                        // ContentDetailsVideoId: false with no match, and true only if no match
                        // has PlaylistWasLoadedFromYoutube false or null. E.g. a single match with
                        // true gives true.
                        PresentedVideoRelatedPlaylists_OC.Add(new CheckablePlaylist()
                        {
                            OriginalPlaylistId = item2,
                            PlaylistWasLoadedFromYoutube =
                                (
                                 from item4 in OnlineVideoIndex.OnlineVideo_Lnn_Playlists
                                 where item4.ContentDetailsVideoId == item2
                                 select item4).Count() == 0
                                ?
                                (false)
                                :
                                (
                                 from item5 in OnlineVideoIndex.OnlineVideo_Lnn_Playlists
                                 where (item5.ContentDetailsVideoId == item2) &&
                                 (((item5.PlaylistWasLoadedFromYoutube == false) || (item5.PlaylistWasLoadedFromYoutube == null)))
                                 select item5).Count() == 0
                                ?
                                (true)
                                :
                                (false)
                        });
                    }

                    // Same construction for ids that were unchecked; blank ids are not filtered
                    // here, unlike in the video loaders.
                    foreach (var item3 in currentUnCheckedList)
                    {
                        PresentedVideoRelatedPlaylists_OC.Add(new CheckablePlaylist()
                        {
                            OriginalPlaylistId = item3,
                            PlaylistWasLoadedFromYoutube =
                                (
                                 from item6 in OnlineVideoIndex.OnlineVideo_Lnn_Playlists
                                 where item6.ContentDetailsVideoId == item3
                                 select item6).Count() == 0
                                ?
                                (false)
                                :
                                (
                                 from item7 in OnlineVideoIndex.OnlineVideo_Lnn_Playlists
                                 where (item7.ContentDetailsVideoId == item3) &&
                                 (((item7.PlaylistWasLoadedFromYoutube == false) || (item7.PlaylistWasLoadedFromYoutube == null)))
                                 select item7).Count() == 0
                                ?
                                (true)
                                :
                                (false)
                        });
                    }

                    // Re-enables "show more" once both rebuild loops are done.
                    ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN = true;
                    #endregion
                    
                    return;
                }
                catch (Exception Ex)
                {
                    // An error during the rebuild shows its message and falls through to deliver
                    // the fetched playlists.
                    MessageBox.Show(Ex.Message);
                }
            }
            #endregion

            #endregion

            // Passes both the id and the results to DeliverRowStates_By_Playlist on the UI thread,
            // and waits until it returns.
            Application.Current.Dispatcher.Invoke(
                new Action(() => DeliverRowStates_By_Playlist(channelId, output))
            );

        }

        #endregion



        #region PlaylistRelated_ColumnWidth

        #region PresentedVideoPlaylist_ColumnWidth

        /// <summary>
        /// Width of the related playlists column; holds the default GridLength until
        /// SetDefault_PresentedVideoRelatedBlocks_ColumnWidths assigns 1*.
        /// </summary>
        GridLength _PresentedVideoPlaylist_ColumnWidth;
        public GridLength PresentedVideoPlaylist_ColumnWidth
        {
            get
            {
                return _PresentedVideoPlaylist_ColumnWidth;

            }
            set
            {
                _PresentedVideoPlaylist_ColumnWidth = value;
            }

        }
        #endregion

        #region PresentedVideoChannelVideos_ColumnWidth

        /// <summary>
        /// Width of the channel videos column; set to 1* by the default-widths method.
        /// </summary>
        GridLength _PresentedVideoChannelVideos_ColumnWidth;
        public GridLength PresentedVideoChannelVideos_ColumnWidth
        {
            get
            {
                return _PresentedVideoChannelVideos_ColumnWidth;

            }
            set
            {
                _PresentedVideoChannelVideos_ColumnWidth = value;
            }

        }
        #endregion

        #region PresentedVideoRelatedVideos_ColumnWidth

        /// <summary>
        /// Width of the related videos column; set to 1* by the default-widths method.
        /// </summary>
        GridLength _PresentedVideoRelatedVideos_ColumnWidth;
        public GridLength PresentedVideoRelatedVideos_ColumnWidth
        {
            get
            {
                return _PresentedVideoRelatedVideos_ColumnWidth;

            }
            set
            {
                _PresentedVideoRelatedVideos_ColumnWidth = value;
            }

        }
        #endregion




        #region PresentedPlaylist_PlaylistVideos_ColumnWidth

        /// <summary>
        /// Getter-only; no code in this class assigns the backing field, so it keeps its default
        /// value.
        /// </summary>
        GridLength _PresentedPlaylist_PlaylistVideos_ColumnWidth;
        public GridLength PresentedPlaylist_PlaylistVideos_ColumnWidth
        {
            get
            {
                return _PresentedPlaylist_PlaylistVideos_ColumnWidth;

            }
        }
        #endregion


        #endregion


        #region PresentedPlaylist_PlaylistVideos_Visibility
        /// <summary>
        /// Visible only when the playlist-videos sub-state is active, the DL_VIDEO tab is selected
        /// and the related-video browser flag is false. Any other combination gives Collapsed.
        /// </summary>
        public Visibility PresentedPlaylist_PlaylistVideos_Visibility
        {
            get
            {
                // Driven by the PresentedPlaylist_PlaylistVideos_And_PlaylistRelatedPlaylist
                // sub-state, not by a stored checkbox value.
                if (PresentedPlaylist_PlaylistVideos_IsCheckedYN == true)
                {
                    if (
                            (OnlineVideo_View_STATE_ModuleSelector.GetSelectedSearchModuleTabItem(DP_Main.StaticInstance_DP_Main.Current_OnlineVideo_View_STATE_ModuleSelector) != OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO)
                            ||
                            (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                        )
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;

                    }

                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion



        #region PresentedVideoPlaylist_IsCheckedYN and Visibility
        /// <summary>
        /// Derived from the sub-state alone. The empty setter lets a two-way binding write without
        /// error, but the value is discarded.
        /// </summary>
        public Boolean PresentedVideoPlaylist_IsCheckedYN
        {
            get
            {
                Boolean outp = false;

                // True only in the presented-video related sub-state.
                if (Current_OnlineVideo_View_VIDEO_SubState == OnlineVideo_View_VIDEO_SubStateSelector.PresentedVideo_RelatedPlaylist_And_RelatedVideos)
                {
                    outp = true;

                }

                return outp;
            }
            set
            {

            }
        }

        /// <summary>
        /// Unlike the channel videos and related videos getters, this one does not check the module
        /// tab; only the sub-state and the browser flag decide.
        /// </summary>
        public Visibility PresentedVideoPlaylist_Visibility
        {
            get
            {
                if (PresentedVideoPlaylist_IsCheckedYN == true)
                {
                    // While the related-video browser flag is set (its default), the column stays
                    // Collapsed even in the right sub-state.
                    if (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                    {

                        return Visibility.Collapsed;
                    }
                    else
                        return Visibility.Visible;

                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region PresentedVideoChannelVideos_IsCheckedYN and Visibility
        /// <summary>
        /// Same rule as PresentedVideoPlaylist_IsCheckedYN; the setter ignores its value.
        /// </summary>
        public Boolean PresentedVideoChannelVideos_IsCheckedYN
        {
            get
            {
                Boolean outp = false;

                if (Current_OnlineVideo_View_VIDEO_SubState == OnlineVideo_View_VIDEO_SubStateSelector.PresentedVideo_RelatedPlaylist_And_RelatedVideos)
                {
                    outp = true;

                }

                return outp;
            }
            set
            {

            }
        }

        /// <summary>
        /// The channel loader reads this first: a Collapsed result stops it before any clearing.
        /// </summary>
        public Visibility PresentedVideoChannelVideos_Visibility
        {
            get
            {
                if (PresentedVideoChannelVideos_IsCheckedYN == true)
                {
                    // Collapsed when another module tab is selected or the browser flag is true;
                    // Visible only when both checks pass.
                    if ((OnlineVideo_View_STATE_ModuleSelector.GetSelectedSearchModuleTabItem(DP_Main.StaticInstance_DP_Main.Current_OnlineVideo_View_STATE_ModuleSelector) != OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO)
                        ||
                        (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                        )
                    {
                        return Visibility.Collapsed;
                    }
                    else
                        return Visibility.Visible;

                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion

        #region PresentedVideoRelatedVideos_IsCheckedYN and Visibility
        /// <summary>
        /// True only in the presented-video related sub-state; assigned values are ignored.
        /// </summary>
        public Boolean PresentedVideoRelatedVideos_IsCheckedYN
        {
            get
            {
                Boolean outp = false;

                if (Current_OnlineVideo_View_VIDEO_SubState == OnlineVideo_View_VIDEO_SubStateSelector.PresentedVideo_RelatedPlaylist_And_RelatedVideos)
                {
                    outp = true;

                }

                return outp;
            }
            set
            {

            }
        }

        /// <summary>
        /// Gate for PresentedVideoRelatedVideos_LongRunningMethod; the same three conditions as the
        /// channel videos column.
        /// </summary>
        public Visibility PresentedVideoRelatedVideos_Visibility
        {
            get
            {
                if (PresentedVideoRelatedVideos_IsCheckedYN == true)
                {
                    if ((OnlineVideo_View_STATE_ModuleSelector.GetSelectedSearchModuleTabItem(DP_Main.StaticInstance_DP_Main.Current_OnlineVideo_View_STATE_ModuleSelector) != OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO) ||
                        (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                       )
                    {
                        return Visibility.Collapsed;
                    }
                    else
                        return Visibility.Visible;

                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        #endregion




        #region PresentedPlaylist_PlaylistVideos_IsCheckedYN and Visibility
        /// <summary>
        /// Tied to the presented-playlist sub-state, so it and the presented-video IsCheckedYN
        /// getters are never true at the same time.
        /// </summary>
        public Boolean PresentedPlaylist_PlaylistVideos_IsCheckedYN
        {
            get
            {
                Boolean outp = false;

                if (Current_OnlineVideo_View_VIDEO_SubState == OnlineVideo_View_VIDEO_SubStateSelector.PresentedPlaylist_PlaylistVideos_And_PlaylistRelatedPlaylist)
                {
                    outp = true;

                }

                return outp;
            }
            set
            {

            }
        }



        #endregion

        #region PresentedPlaylist_ChannelPlaylists_IsCheckedYN  and Visibility
        /// <summary>
        /// Also true only in the presented-playlist sub-state; the setter discards its value.
        /// </summary>
        public Boolean PresentedPlaylist_ChannelPlaylists_IsCheckedYN
        {
            get
            {
                Boolean outp = false;

                if (Current_OnlineVideo_View_VIDEO_SubState == OnlineVideo_View_VIDEO_SubStateSelector.PresentedPlaylist_PlaylistVideos_And_PlaylistRelatedPlaylist)
                {
                    outp = true;

                }

                return outp;
            }
            set
            {

            }
        }

        /// <summary>
        /// Visible only in the presented-playlist sub-state with the browser flag false; the module
        /// tab is not checked.
        /// </summary>
        public Visibility PresentedPlaylist_ChannelPlaylists_Visibility
        {
            get
            {
                if (PresentedPlaylist_ChannelPlaylists_IsCheckedYN == true)
                {
                    if (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                    {

                        return Visibility.Collapsed;
                    }
                    else
                        return Visibility.Visible;

                }
                else
                {
                    return Visibility.Collapsed;
                }

            }
        }
        #endregion



        #region PlaylistView_PlaylistRelatedVideoBrowserYN

        /// <summary>
        /// Starts as true, which collapses every related block that checks this flag until it is
        /// cleared.
        /// </summary>
        private Boolean _PlaylistView_PlaylistRelatedVideoBrowserYN = true;
        public Boolean PlaylistView_PlaylistRelatedVideoBrowserYN
        {
            get
            {
                return _PlaylistView_PlaylistRelatedVideoBrowserYN;
            }
            set
            {
                _PlaylistView_PlaylistRelatedVideoBrowserYN = value;
            }
        }

        #endregion

        #region PlaylistRelatedVideoBrowser_Column_Width

        /// <summary>
        /// With the browser flag true the column takes 5*; with it false the column shrinks to 1
        /// pixel.
        /// </summary>
        public GridLength PlaylistRelatedVideoBrowser_Column_Width
        {
            get
            {
                // GridLength equality compares unit type and value, so the splitter width of 5
                // pixels or 1 pixel both differ from new GridLength(0) and lead into the inner
                // branch.
                if (PlaylistRelatedVideoBrowser_GridSplitter_Column_Width != new GridLength(0))
                {
                    if (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                    {
                        return new GridLength(5, GridUnitType.Star);
                    }
                    else
                    {
                        return new GridLength(1, GridUnitType.Pixel);
                    }
                }
                else
                { return new GridLength(0); }
            }
        }

        #endregion

        #region PlaylistRelatedVideoBrowser_GridSplitter_Column_Width

        /// <summary>
        /// Splitter column width: 5 pixels while the browser flag is true, otherwise 1 pixel.
        /// </summary>
        public GridLength PlaylistRelatedVideoBrowser_GridSplitter_Column_Width
        {
            get
            {
                if (PlaylistView_PlaylistRelatedVideoBrowserYN != false)
                {
                    // The single-argument constructor uses pixel units, so this is 5 pixels.
                    return new GridLength(5);
                }
                else
                {
                    return new GridLength(1, GridUnitType.Pixel);
                }
            }
        }
        #endregion




        #region PresentedVideoRelated_Playlists_ViewMode



        /// <summary>
        /// Layout state for the related playlists block; the playlist loader resets it to
        /// ShowAsList when it starts and when it rebuilds after cancel.
        /// </summary>
        private PresentedVideoRelated_Block_ViewStates _PresentedVideoRelated_Playlists_ViewMode;

        public PresentedVideoRelated_Block_ViewStates PresentedVideoRelated_Playlists_ViewMode
        {
            get
            {
                return _PresentedVideoRelated_Playlists_ViewMode;
            }
            set
            {
                _PresentedVideoRelated_Playlists_ViewMode = value;
            }

        }

        #endregion

        #region PresentedVideoRelated_NoMatchingPlaylist_Visibility

        /// <summary>
        /// Placeholder shown when there are no related playlists, including before the collection
        /// exists.
        /// </summary>
        public Visibility PresentedVideoRelated_NoMatchingPlaylist_Visibility
        {
            get
            {
                if
                    (

                        PresentedVideoRelatedPlaylists_OC == null
                        ||
                        PresentedVideoRelatedPlaylists_OC.Count == 0
                    )
                {
                    // E.g. an empty collection gives Visible here and Hidden for the list getter
                    // below.
                    return Visibility.Visible;
                }


                    return Visibility.Collapsed;
            
            }


        }

        #endregion

        #region PresentedVideoRelated_Playlist_Visibility

        /// <summary>
        /// Visible for a null or non-empty collection and Hidden only for an empty one. Hidden
        /// keeps the list's layout space.
        /// </summary>
        public Visibility PresentedVideoRelated_Playlist_Visibility
        {
            get
            {
                if (
                        PresentedVideoRelatedPlaylists_OC == null ||
                        PresentedVideoRelatedPlaylists_OC.Count != 0
                    )
                {
                    return Visibility.Visible;

                }
                else
                {
                    return Visibility.Hidden;
                }


            }
        }

        #endregion



        #region PresentedVideoChannelRelated_Videos_ViewMode



        /// <summary>
        /// Channel videos block layout state; set to ShowAsList by each reset in the channel
        /// loader.
        /// </summary>
        private PresentedVideoRelated_Block_ViewStates _PresentedVideoChannelRelated_Videos_ViewMode;

        public PresentedVideoRelated_Block_ViewStates PresentedVideoChannelRelated_Videos_ViewMode
        {
            get
            {
                return _PresentedVideoChannelRelated_Videos_ViewMode;
            }
            set
            {
                _PresentedVideoChannelRelated_Videos_ViewMode = value;
            }

        }

        #endregion

        #region PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN

        /// <summary>
        /// Defaults to true, and each reset in the channel loader sets it back to true.
        /// </summary>
        private Boolean _PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN = true;
        public Boolean PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN
        {
            get
            {
                return _PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN;
            }
            set
            {
                _PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN = value;
            }

        }

        #endregion

        #region PresentedVideoChannelRelatedVideos_NoMatchingVideo_Visibility

        /// <summary>
        /// Visible when the channel videos collection is null or empty, otherwise Collapsed.
        /// </summary>
        public Visibility PresentedVideoChannelRelated_NoMatchingVideo_Visibility
        {
            get
            {
                if
                    (

                        PresentedVideoChannelRelatedVideos_OC == null
                        ||
                        PresentedVideoChannelRelatedVideos_OC.Count == 0
                    )
                {
                    return Visibility.Visible;
                }


                    return Visibility.Collapsed;
            
            }


        }

        #endregion

        #region PresentedVideoChannelRelated_VideoList_Visibility

        /// <summary>
        /// Hidden only for an existing empty collection; null and non-empty collections both give
        /// Visible.
        /// </summary>
        public Visibility PresentedVideoChannelRelated_VideoList_Visibility
        {
            get
            {
                if (
                        PresentedVideoChannelRelatedVideos_OC == null ||
                        PresentedVideoChannelRelatedVideos_OC.Count != 0
                    )
                {
                    return Visibility.Visible;


                }
                else
                {
                    return Visibility.Hidden;
                }


            }
        }

        #endregion



        #region PresentedVideoRelated_Videos_ViewMode



        /// <summary>
        /// Related videos block layout state; reset to ShowAsList when loading starts and when
        /// rebuilding after cancel.
        /// </summary>
        private PresentedVideoRelated_Block_ViewStates _PresentedVideoRelated_Videos_ViewMode;

        public PresentedVideoRelated_Block_ViewStates PresentedVideoRelated_Videos_ViewMode
        {
            get
            {
                return _PresentedVideoRelated_Videos_ViewMode;
            }
            set
            {
                _PresentedVideoRelated_Videos_ViewMode = value;
            }

        }

        #endregion

        #region PresentedVideoRelated_Videos_ShowCounterColumnsYN

        /// <summary>
        /// Defaults to true and is set back to true by each reset in the related videos loader.
        /// </summary>
        private Boolean _PresentedVideoRelated_Videos_ShowCounterColumnsYN = true;
        public Boolean PresentedVideoRelated_Videos_ShowCounterColumnsYN
        {
            get
            {
                return _PresentedVideoRelated_Videos_ShowCounterColumnsYN;
            }
            set
            {
                _PresentedVideoRelated_Videos_ShowCounterColumnsYN = value;
            }

        }

        #endregion

        #region PresentedVideoRelatedVideos_NoMatchingVideo_Visibility

        /// <summary>
        /// Visible when the related videos collection is null or empty, otherwise Collapsed.
        /// </summary>
        public Visibility PresentedVideoRelated_NoMatchingVideo_Visibility
        {
            get
            {
                if
                    (

                        PresentedVideoRelatedVideos_OC == null
                        ||
                        PresentedVideoRelatedVideos_OC.Count == 0
                    )
                {
                    return Visibility.Visible;
                }


                    return Visibility.Collapsed;
            
            }


        }

        #endregion

        #region PresentedVideoRelatedVideos_VideoList_Visibility

        /// <summary>
        /// Hidden only when the collection exists and is empty; Hidden rather than Collapsed keeps
        /// its space in the layout.
        /// </summary>
        public Visibility PresentedVideoRelated_VideoList_Visibility
        {
            get
            {
                if (
                        PresentedVideoRelatedVideos_OC == null ||
                        PresentedVideoRelatedVideos_OC.Count != 0
                    )
                {
                    return Visibility.Visible;

                }
                else
                {
                    return Visibility.Hidden;
                }


            }
        }

        #endregion



        #region ShowMorePresentedVideoRelatedPlaylists_ToolbarVisibility

        #region ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN

        /// <summary>
        /// Enabled by default and at the start of each playlist load; disabled only while a
        /// cancelled load rebuilds the list.
        /// </summary>
        private Boolean _ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN = true;
        public Boolean ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN
        {
            get
            {
                return _ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN;
            }
            set
            {
                _ShowMorePresentedVideoRelatedPlaylists_ButtonEnabledYN = value;
            }

        }
        #endregion

 

        #region ShowMorePresentedVideoRelatedPlaylists_ToolbarVisibility

        /// <summary>
        /// The toolbar appears only when related playlists are present; a null or empty collection
        /// gives Collapsed.
        /// </summary>
        public Visibility ShowMorePresentedVideoRelatedPlaylists_ToolbarVisibility
        {
            get
            {



                if (PresentedVideoRelatedPlaylists_OC != null &&
                    PresentedVideoRelatedPlaylists_OC.Count != 0
                    
                    )
                {
                    return Visibility.Visible;

                }
                else
                    return Visibility.Collapsed;


            }

        }
        #endregion

        #endregion

        #region ShowMorePresentedVideoChannelRelatedVideos_ToolbarVisibility

        #region ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN

        /// <summary>
        /// Enabled at the start of each channel load; disabled only while a cancelled load rebuilds
        /// the list, then enabled again.
        /// </summary>
        private Boolean _ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN = true;
        public Boolean ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN
        {
            get
            {
                return _ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN;
            }
            set
            {
                _ShowMorePresentedVideoChannelRelatedVideos_ButtonEnabledYN = value;
            }

        }
        #endregion

        #region ShowMorePresentedVideoChannelRelatedVideos_ToolbarVisibility

        /// <summary>
        /// Shows the channel videos toolbar only when the collection exists and holds at least one
        /// item.
        /// </summary>
        public Visibility ShowMorePresentedVideoChannelRelatedVideos_ToolbarVisibility
        {
            get
            {



                if (PresentedVideoChannelRelatedVideos_OC != null &&
                    PresentedVideoChannelRelatedVideos_OC.Count != 0

                    )
                {
                    return Visibility.Visible;

                }
                else
                    return Visibility.Collapsed;


            }

        }
        #endregion

        #endregion

        #region ShowMorePresentedVideoRelatedVideos_ToolbarVisibility

        #region ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN

        /// <summary>
        /// Set from the page-size comparison after delivery, so a short final page disables it; a
        /// cancelled load disables it during the rebuild.
        /// </summary>
        private Boolean _ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN = true;
        public Boolean ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN
        {
            get
            {
                return _ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN;
            }
            set
            {
                _ShowMorePresentedVideoRelatedVideos_ButtonEnabledYN = value;
            }

        }
        #endregion



        #region ShowMorePresentedVideoRelatedVideos_ToolbarVisibility

        /// <summary>
        /// Shows the related videos toolbar only when the collection exists and holds at least one
        /// item; otherwise Collapsed.
        /// </summary>
        public Visibility ShowMorePresentedVideoRelatedVideos_ToolbarVisibility
        {
            get
            {



                if (PresentedVideoRelatedVideos_OC != null &&
                    PresentedVideoRelatedVideos_OC.Count != 0

                    )
                {
                    return Visibility.Visible;

                }
                else
                    return Visibility.Collapsed;


            }

        }
        #endregion

        #endregion


    }
}
