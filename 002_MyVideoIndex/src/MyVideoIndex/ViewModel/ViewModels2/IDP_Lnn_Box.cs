/*
 * Declares the contract for a view model box that holds image and attachment items in two
 * observable collections, a single video item plus a collection of video boxes, and numbered field
 * properties. Its methods add, delete and reorder these items, look up, download and cancel online
 * videos and playlists, and refresh code lists. An owning tree view item is reachable through
 * Owner, and change notifications are raised by property name. Three enums follow: the two managed
 * record kinds, web page save positions and formats, and the ways a video can be transferred.
 */
using System;
using System.Runtime.CompilerServices;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public interface IDP_Lnn_Box
    {

        /// <summary>
        /// Both refreshes take no arguments and return nothing; they match the numeric and
        /// alphanumeric code list collections declared further down.
        /// </summary>
        void Refresh_CodeListItemsNumerics();
        void Refresh_CodeListItemsAlfanumerics();

        void Refresh_DI_DV_Lnn_Items();
        /// <summary>
        /// Two overloads: one with no parameters, and one taking a source path, order number,
        /// counter, an optional video position and a flag that defaults to false when omitted.
        /// </summary>
        bool AddNewDocumentImage_Lnn();
        bool AddNewDocumentImage_Lnn(String imgSourceFullPathAndName, int NewOrderNumber, int Counter, decimal? pictureVideoPosition, bool forceSystemGeneratedUniqueGUIDNameYN = false);
        /// <summary>
        /// Success comes back as a bool and the message through the out parameter, which an
        /// implementation must assign on every path that returns normally.
        /// </summary>
        bool AddNewDocumentAttachment_Lnn(String attachmentSourceFullPathAndName, int NewOrderNumber, int Counter, out String resultMsg);

        void UploadNewImage(MyVideoIndex.ViewModel.ViewModels2.IDI_Lnn_Box dI_Lnn_Box);
        void DeleteDocumentImage_Lnn(MyVideoIndex.ViewModel.ViewModels2.IDI_Lnn_Box dI_Lnn_Box);

        bool TakeSnapshotOfWebpage_LongRunningMethod(String url);

        void AddTempWebHistory(Uri uri, String _newUrlTitle);

        /// <summary>
        /// Returns the new record as the video box interface declared beside this one, not as a
        /// bool like the other add methods.
        /// </summary>
        IDV_Lnn_Box AddNewEmptyDocumentVideoRecord_Lnn();
        bool AddNewDocumentVideo_Lnn(String videoSourceFullPathAndName);

        /// <summary>
        /// All three string arguments default to null, so callers may pass any subset, for example
        /// only a playlist ID by name.
        /// </summary>
        bool SaveOnlineVideoAndOrPlaylistReference_Lnn(String onlineVideoID = null, String onlineVideoPlaylistID = null, String newDocHeaderText = null);
        void LoadPresentedOnlineVideoDetails(String videoID);
        void FindOnlineVideosPlaylist();

        /// <summary>
        /// The callee may both read and write the ref flag, and the caller sees any change; passing
        /// the same variable across calls lets its value carry from one download to the next,
        /// alongside the session counter.
        /// </summary>
        bool DownloadNewDocumentOnlineVideo_Lnn(String onlineVideoID, int resolution, int sessionDownloadCounter, ref bool dialogHasAlreadyBeenShownYN);
        bool DownloadNewDocumentMP3_Lnn(String onlineVideoID);

        int OnlineVideoStartIndex { get; set; }
        int NumberOfItemsToRetrieveFromYoutube { get; set; }

        /// <summary>
        /// Both flags are nullable, so each can carry true, false or no choice at all.
        /// </summary>
        void DeleteDocumentVideo_Lnn(bool? deleteVideoFileFromSystemYN, bool? deleteOriginalVideoSourceFileYN);
        void DeleteOriginalVideoSourceFile_Lnn();

        /// <summary>
        /// Order-number edits for image and attachment items: the modify pair take an item and its
        /// new number, the shift pair take the first number to move and an offset, and all four
        /// report success as a bool.
        /// </summary>
        bool ModifyOrderNumber_DI_Lnn_Item(IDI_Lnn_Box selected_di_lnn, int newOrderNumber);
        bool ModifyOrderNumber_DA_Lnn_Item(IDI_Lnn_Box selected_da_lnn, int newOrderNumber);
        bool ShiftOrderNumbers_DI_Lnn_Item(int firstOrderNumberToShift, int shiftBy);
        bool ShiftOrderNumbers_DA_Lnn_Item(int firstOrderNumberToShift, int shiftBy);
        

        IDH_Lnn_TreeViewItem_ViewModel Owner { get; set; }

        MyVideoIndex.UtilityLibrary.UserEnvironmentSingleton _UserEnvironmentSingleton { get; set; }

        /// <summary>
        /// Images and attachments share one item type, IDI_Lnn_Box; ManagedRecordType below names
        /// the same two kinds.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<IDI_Lnn_Box> DI_Lnn_Items { get; set; }
        System.Collections.ObjectModel.ObservableCollection<IDI_Lnn_Box> DA_Lnn_Items { get; set; }

        String RDParagraph01 { get; set; }
        String DParagraph01 { get; set; }

        /// <summary>
        /// The two visibility flags are independent booleans; nothing in the contract ties one to
        /// the other.
        /// </summary>
        Boolean RichTextContentVisibleYN { get; set; }
        Boolean PlainTextContentVisibleYN { get; set; }

        IDV_Lnn_Box DV_Lnn_Item { get; set; }

        #region AddFieldProperties & DeleteFieldProperties

        /// <summary>
        /// Three parallel slots, numbered 1 to 3, each with a name, a label, a nullable byte order
        /// number, left and top locations as nullable decimals and a nullable constraint ID.
        /// </summary>
        String ActiveColumnName1 { get; set; }
        String ActiveColumnName2 { get; set; }
        String ActiveColumnName3 { get; set; }


        String ActiveColumnLabel1 { get; set; }
        String ActiveColumnLabel2 { get; set; }
        String ActiveColumnLabel3 { get; set; }


        byte? AC1OrderNumber { get; set; }
        byte? AC2OrderNumber { get; set; }
        byte? AC3OrderNumber { get; set; }

        decimal? AC1DRLocationFromLeft { get; set; }
        decimal? AC1DRLocationFromTop { get; set; }
        decimal? AC2DRLocationFromLeft { get; set; }
        decimal? AC2DRLocationFromTop { get; set; }
        decimal? AC3DRLocationFromLeft { get; set; }
        decimal? AC3DRLocationFromTop { get; set; }


        int? AC1ConstraintFID { get; set; }
        int? AC2ConstraintFID { get; set; }
        int? AC3ConstraintFID { get; set; }

        /// <summary>
        /// Get-only, so callers can read the selected constraints but cannot assign them through
        /// this contract.
        /// </summary>
        DataFieldConstraints SelectedDataFieldConstraints
        {
            get;
        }

        String WebsiteURL { get; set; }

        String NVarchar1_20 { get; set; }
        String NVarchar2_20 { get; set; }

        String NVarchar1_100 { get; set; }
        String NVarchar2_100 { get; set; }

        String NVarchar1_255 { get; set; }
        String NVarchar2_255 { get; set; }

        /// <summary>
        /// The typed value fields come in numbered slots plus a From slot, some with a third slot;
        /// every value-type field is nullable, so an unset value reads as null rather than a
        /// default such as zero or false.
        /// </summary>
        DateTime? DateStart { get; set; }
        DateTime? DateEnd { get; set; }

        DateTime? DateStartFrom { get; set; }

        DateTime? TimeStart { get; set; }
        DateTime? TimeStartFrom { get; set; }
        DateTime? TimeEnd { get; set; }

        short? Smallint1 { get; set; }
        short? Smallint2 { get; set; }
        short? SmallintFrom { get; set; }
        short? Smallint3 { get; set; }

        decimal? Decimal1 { get; set; }
        decimal? Decimal2 { get; set; }
        decimal? DecimalFrom { get; set; }
        decimal? Decimal3 { get; set; }

        decimal? Money1 { get; set; }
        decimal? Money2 { get; set; }
        decimal? MoneyFrom { get; set; }
        decimal? Money3 { get; set; }


        bool? Bit1YN { get; set; }
        bool? Bit2YN { get; set; }
        bool? Bit3YN { get; set; }

        /// <summary>
        /// The list IDs are both short, but the item ID is an int for numeric lists and a string
        /// for alphanumeric ones.
        /// </summary>
        short? CodeListNumericFID { get; set; }
        short? CodeListAlfanumericFID { get; set; }
        int? CodeListNumericItemFID { get; set; }
        String CodeListAlfanumericItemFID { get; set; }

        System.Collections.ObjectModel.ObservableCollection<CaldaZa.CodeListItemsNumeric> CodeListItemsNumerics { get; set; }
        System.Collections.ObjectModel.ObservableCollection<CaldaZa.CodeListItemsAlfanumeric> CodeListItemsAlfanumerics { get; set; }

        void AddFieldProperties();
        void DeleteFieldProperties();

        #endregion


        /// <summary>
        /// The progress value is a settable double, while MinValue and MaxValue are get-only ints,
        /// so the bounds come from the implementer.
        /// </summary>
        double ProgressIndicatorValue { get; set; }
        int MinValue { get; }
        int MaxValue { get; }


        /// <summary>
        /// Typed with the Video and Playlist classes of the Google YouTube Data API v3 client
        /// library.
        /// </summary>
        Google.Apis.YouTube.v3.Data.Video PresentedYouTubeVideo { get; set; }
        Google.Apis.YouTube.v3.Data.Playlist PresentedYouTubePlaylist { get; set; }


        String PlaylistNameThatContainsSelectedVideo { get; set; }

        /// <summary>
        /// Playlist-item results and search results use separate checkable video types, while
        /// playlists use one checkable playlist type in both the video and the playlist views.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedPlaylistRelatedVideos_OC { get; set; }
        System.Collections.ObjectModel.ObservableCollection<CheckablePlaylist> PresentedPlaylistRelatedPlaylists_OC { get; set; }

        System.Collections.ObjectModel.ObservableCollection<CheckablePlaylist> PresentedVideoRelatedPlaylists_OC { get; set; }
        System.Collections.ObjectModel.ObservableCollection<SearchResultCheckableYoutubeVideo> PresentedVideoRelatedVideos_OC { get; set; }
        System.Collections.ObjectModel.ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedVideoChannelRelatedVideos_OC { get; set; }
       
        Boolean PresentedVideoPlaylist_IsCheckedYN { get; set; }
        Boolean PresentedVideoChannelVideos_IsCheckedYN { get; set; }
        Boolean PresentedVideoRelatedVideos_IsCheckedYN { get; set; }

        Boolean PlaylistView_PlaylistRelatedVideoBrowserYN { get; set; }
        Boolean PresentedPlaylist_PlaylistVideos_IsCheckedYN { get; set; }
        Boolean PresentedPlaylist_ChannelPlaylists_IsCheckedYN { get; set; }

        /// <summary>
        /// The total counters are settable and nullable, so they can be null; the
        /// already-downloaded and checked counters are get-only and left to the implementer.
        /// </summary>
        int? PresentedPlaylistRelated_TotalVideos_Counter { get; set; }
        int PresentedPlaylistRelated_AlreadyDownloadedVideos_Counter { get; }
        int PresentedPlaylistRelated_CheckedVideos_Counter { get; }

        int? PresentedPlaylistRelated_TotalPlaylists_Counter { get; set; }
        int PresentedPlaylistRelated_AlreadyDownloadedPlaylist_Counter { get; }
        int PresentedPlaylistRelated_CheckedPlaylists_Counter { get; }


        Boolean PlayVideoOnlyViewActiveYN { get; set; }
        Boolean PlayVideoEntryDataViewActiveYN { get; set; }
        Boolean PlayVideoView_VideoRelatedPlaylistViewActiveYN { get; set; }


        /// <summary>
        /// Loading a video takes only its ID; both playlist loaders also take a flag for changing
        /// header text.
        /// </summary>
        void Load_PresentedVIDEO_AllRelatedItemsContent(String videoID);
        void Load_PresentedPLAYLIST_AllRelatedItemsContent(String playlistID, bool changeHeaderTextYN);
        void Load_PresentedPLAYLIST_NoRelatedItemsContent(String playlistID, bool changeHeaderTextYN);

        Boolean PresentedVideoChannelRelated_Videos_ShowCounterColumnsYN { get; set; }

        String CurrentlySelected_OnlineVideoID_OnVideoPresentationPage { get; set; }

        String CurrentlySelected_OnlineVideoID_OnPlaylistPresentationPage { get; set; }

        /// <summary>
        /// Get-only commands, exposed through the standard WPF ICommand interface so views can bind
        /// to them.
        /// </summary>
        System.Windows.Input.ICommand AddPicturesByDialogCommand { get; }
        System.Windows.Input.ICommand AddAttachmentsByDialogCommand { get; }

        /// <summary>
        /// Public on the contract, so any holder of this box, such as a video box whose Owner
        /// points here, can raise change notifications on it by property name.
        /// </summary>
        void RaisePropertyChangedEvent(String propertyName);
        void AddLinkToTempWebHistoryAndFillPageName(Uri uri);

        void CancelDownloadOnlineVideo_Lnn();
        void CancelDownloadMP3_Lnn();

        /// <summary>
        /// Get-only collection of video boxes, kept alongside the single settable DV_Lnn_Item
        /// above.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<IDV_Lnn_Box> DV_Lnn_BoxColl { get; }
        void SaveDocumentVideoLmatrix();

    }


    /// <summary>
    /// Values start at 1, so default(ManagedRecordType) is 0, which matches no named member.
    /// </summary>
    public enum ManagedRecordType
    {
        ImageRecord = 1,
        AttachmentRecord = 2
    }


    public enum SaveWebPageAsEnum
    {
        DoNotSavePage = 0,
        CurrentItem = 1,
        SubLevelItem = 2,
        BeforeCurrentItem = 3,
        AfterCurrentItem = 4,
        FirstItemOnCurrentLevel = 5,
        LastItemOnCurrentLevel = 6,
        /// <summary>
        /// These command names are aliases with the same values, 2 to 6, as the position members,
        /// so ToString on such a value may return either name, and a switch cannot have a case for
        /// both.
        /// </summary>
        SaveWebPageAsSubLevelItemCommand = SubLevelItem,
        SaveWebPageBeforeCurrentItemCommand = BeforeCurrentItem,
        SaveWebPageAfterCurrentItemCommand = AfterCurrentItem,
        SaveWebPageFirstItemOnCurrentLevelCommand = FirstItemOnCurrentLevel,
        SaveWebPageLastItemOnCurrentLevelCommand = LastItemOnCurrentLevel,
        /// <summary>
        /// Values run on in sequence, not as bit flags, so a single value cannot hold both a
        /// position and a format.
        /// </summary>
        CompleteWebPage = 7,
        TextOnly = 8,
        PDFFile = 9,
        MHTMLFile = 10
    }


    public enum TransferType
    {
        /// <summary>
        /// Being 0, NOT_DOWNLOADED is also the value of any TransferType field that has not been
        /// assigned.
        /// </summary>
        NOT_DOWNLOADED = 0,
        COPYVIDEO = 1,
        DOWNLOADONLINEVIDEO = 2,
        DOWNLOADMP3 = 3

    }

}
