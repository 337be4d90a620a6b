/*
 * View-model enums for playback state, content block sizing, tab and sub-view selection, sorting,
 * publishing and payment status, plus a one-value wrapper interface. Several enums declare alias
 * names that share a number with another member. Code that compares values treats aliases as
 * equal, but turning a value back into a name may give either one.
 */
namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// NoVideo uses -1 so that NotSpecified stays 0, the default; Play, Stop and Pause are aliases
    /// for 1, 2 and 3, and Mute is 4.
    /// </summary>
    public enum AudioVideoMediaStateEnum
    {
        NoVideo = -1,
        NotSpecified = 0,
        Playing = 1,
        Stopped = 2,
        Paused = 3,
        Play = Playing,
        Stop = Stopped,
        Pause = Paused,
        Mute = 4
    }

    /// <summary>
    /// Collapsed is -1, below MinimalSize, so an uninitialized field reads as MinimalSize (0).
    /// </summary>
    public enum ContentBlockSizeEnum
    {
        Collapsed = -1,
        MinimalSize = 0,
        DefaultSize = 1,
        PreviousSize = 2,
        MaximumSize = 3,
        ContentBlockWidth_TwoThirds = 4
    }

    /// <summary>
    /// Values start at 1, so a default of 0 matches no named view.
    /// </summary>
    public enum ENUMAttachmentsListViewMode
    {
        View1_Small = 1,
        View2_MiddleSmall = 2,
        View3_MiddleBig = 3,
        View4_Big = 4
    }

    /// <summary>
    /// Read-only wrapper around a single value of type T.
    /// </summary>
    public interface IWrappedParameter<T>
    {
        T Value { get; }
    }

    /// <summary>
    /// Options run from 1 to 5; the Copy_ and Move_ variants for a selected branch are separate
    /// values, 4 and 5.
    /// </summary>
    public enum IndexTransferOptionEnum
    {
        InsertBefore = 1,
        InsertAfter = 2,
        InsertToSublevel = 3,
        Copy_InsertNewItemsInSelectedTreeBranch = 4,
        Move_InsertNewItemsInSelectedTreeBranch = 5
    }

    public enum ListDocuments_Block_ViewStates
    {
        SimpleListMode = 1,
        ThumbnailMode = 2,
        ListModeWithDetails = 3
    }

    /// <summary>
    /// 0 marks the tab as disabled, and View is an alias for OnlineVideo_View_TabState (1).
    /// </summary>
    public enum OnlineVideoMainTabSelector
    {
        OnlineVideoTabDisabled = 0,
        OnlineVideo_View_TabState = 1,
        OnlineVideo_Search_TabState = 2,
        PlaylistPresentation = 3,
        View = OnlineVideo_View_TabState
    }

    public enum OnlineVideo_View_SubState_ToggleSelector
    {
        OnlineVideo_View_VIDEO_SubState = 1,
        OnlineVideo_View_PLAYLIST_SubState = 2
    }

    /// <summary>
    /// 0 disables the sub-view; values 1 to 7 each pick a different presentation.
    /// </summary>
    public enum OnlineVideo_View_VIDEO_SubStateSelector
    {
        OnlineVideo_View_VIDEO_Disabled = 0,
        OnlineVideo_View_VIDEO_VideoOnly = 1,
        OnlineVideo_View_VIDEO_VideoWithDetails = 2,
        OnlineVideo_View_VIDEO_VideoWithAllRelatedItems = 3,
        WatchingVideo = 4,
        WatchingPlaylist = 5,
        PresentedVideo_RelatedPlaylist_And_RelatedVideos = 6,
        PresentedPlaylist_PlaylistVideos_And_PlaylistRelatedPlaylist = 7
    }

    public enum PaymentOptionEnum
    {
        FreeToDownload = 1,
        PayForEditing = 2,
        PayForDownload = 3,
        PayBothForDownloadAndEditing = 4
    }

    public enum Playlist_SubViewStates
    {
        ViewDisabled = 0,
        TumbnailOnlyMode = 1,
        Tumbnail_PlaySelectedVideoMode = 2,
        Tumbnail_SelectedVideoRelatedPlaylistsMode = 3,
        ThumbnailListWithDetailsView = 4
    }

    /// <summary>
    /// SortByOrderNumber is 0, so it is what a default-initialized value selects.
    /// </summary>
    public enum PossibleDocumentSortOrdersEnum
    {
        SortByOrderNumber = 0,
        SortByCreationOrderAscending = 1,
        SortByCreationOrderDescending = 2,
        SortByNameAscending = 3,
        SortByNameDescending = 4,
        SortByIdentifier = 5
    }

    public enum PublishingStatusEnum
    {
        UnderDevelopment = 1,
        JustBeforePublishing = 2,
        PublishedDocument = 3,
        TemporarilyWithdrawn = 4,
        PermanentlyWithdrawn = 5
    }

    public enum Search_SubDivisionStates
    {
        DivisionDisabled = 0,
        Tumbnail_PlaySelectedVideoDivisionMode = 1,
        Tumbnail_ShowSelectedVideoDetailsDivisionMode = 2
    }

    public enum Search_SubViewStates
    {
        ViewDisabled = 0,
        SimpleListMode = 1,
        TumbnailMode = 2,
        ThumbnailListWithDetailsMode = 3
    }

    public enum SelectedVideoRelated_Block_ViewStates
    {
        SimpleListMode = 1,
        ThumbnailMode = 2,
        ListModeWithDetails = 3
    }

    /// <summary>
    /// There are four tabs with several names each: ColoredText is 1, Picture is 2, Video and
    /// tab_VideoMedia are both 3, and Link_Attachment is 4.
    /// </summary>
    public enum Selected_LocalTab_Enum
    {
        LocalColoredText = 1,
        LocalPictures = 2,
        LocalVideo = 3,
        LocalAttachments = 4,
        ColoredText = LocalColoredText,
        Picture = LocalPictures,
        Video = LocalVideo,
        Link_Attachment = LocalAttachments,
        tab_VideoMedia = LocalVideo
    }

    public enum Selected_SubSubWebVideoOption_Enum
    {
        SubSubWebVideo_ViewOption = 1,
        SubSubWebVideo_PlaylistOption = 2,
        toggle_LoadMedia_Option_Show = 3
    }

    public enum Selected_SubWebVideoTab_Enum
    {
        SubWebVideo_View = 1,
        SubWebVideo_Search = 2,
        Web_SubTab_WebSiteURL = 3
    }

    /// <summary>
    /// DefaultTab is declared late, but explicit values make declaration order irrelevant; Maps
    /// equals WebMapLocation (4), and contentBlock_WebContent_Tab is 6.
    /// </summary>
    public enum Selected_WebTab_Enum
    {
        WebPage = 1,
        WebVideoView = 2,
        WebVideoSearch = 3,
        WebMapLocation = 4,
        WebYouTube = 5,
        DefaultTab = 0,
        Maps = WebMapLocation,
        contentBlock_WebContent_Tab = 6
    }

    /// <summary>
    /// NA is declared last but equals 0, so it is the default value.
    /// </summary>
    public enum ShellViewStatusBarToggleStateEnum
    {
        Web_Local_TempView = 1,
        Web_LocalView = 2,
        WebOnlyViewYN = 3,
        LocalOnlyViewYN = 4,
        Web_TempView = 5,
        NA = 0
    }

    /// <summary>
    /// Values start at 1, so a default of 0 names no mode.
    /// </summary>
    public enum ViewMode
    {
        ThumbnailView = 1,
        DetailView = 2,
        TextOnlyView = 3,
        GridView = 4,
        ShowAsDataGrid = 5,
        ShowAsDefault = 6,
        Playlist = 7
    }
}
