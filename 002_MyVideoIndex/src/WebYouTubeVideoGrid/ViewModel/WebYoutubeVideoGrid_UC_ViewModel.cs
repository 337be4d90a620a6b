using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.ViewModel.ViewModels2;
using System.Windows;
using System.Windows.Input;

namespace MyVideoIndex.ViewModel
{            
    /// <summary>
    /// The model of youtube video grid view  model
    /// </summary>
    public partial class WebYoutubeVideoGrid_UC_ViewModel : ObservableObject_Base
    {
        //If show the GridSlitter between 2 Gird only when the ControlBar_UC is visible
        public Visibility SearchList_RelatedLists_GridSplitterHorizontal_Visibility { get; set; } = Visibility.Visible;

        //default X1=1 for palylist and channelvideo on top
        public GridLength SelectedGridSplitter_Playlists_ChannelVideos_ColumnWidth { get; set; } = new GridLength(1, GridUnitType.Star);
        //default X1=1 for RelatedVideoList_UC and PlaylistVideos/ChannelVideos on top  
        public GridLength SelectedGridSplitter_ChannelVideos_Channels_ColumnWidth { get; set; } = new GridLength(1, GridUnitType.Star);


        //If show the SearchResult_VideoThumbnailView_UC, Indicate visibility of SearchResult_VideoThumbnailView_UC
        public Visibility SearchResult_VideoThumbnailView_UC_Visibility { get; set; } = Visibility.Hidden;

        //If show IDH_LnnWeb_UC: WebPageBrowser , Indicate visibility of IDH_LnnWeb_UC: WebPageBrowser 
        public Visibility Search_SubDivisionState_PlaySelectedVideoWebBrowser_Visibility { get; set; } = Visibility.Hidden;

        //Width of column containing GridSplitter between SearchResult_VideoThumbnailView_UC and VideoOverview_UC
        public GridLength VideoThumbnails_PlaySelectedVideo_GridSplitterColumn_Width { get; set; } = new GridLength(5, GridUnitType.Pixel);

        //Width of column containing SearchResult_VideoThumbnailView_UC and VideoOverview_UC
        public GridLength VideoThumbnails_PlaySelectedVideo_Column_Width { get; set; } = new GridLength(1, GridUnitType.Star);

        //Height of row containing video entry and orignial video data
        public GridLength PlayVideoEntry_Row_Height { get; set; } = new GridLength(1, GridUnitType.Star);

        //Width of column containing GridSplitter between video data and whole video entry
        public GridLength PlayVideoEntryDataView_GridSplitter_Column_Width { get; set; } = new GridLength(5, GridUnitType.Pixel);

        //Width of column containing video data and whole video entry
        public GridLength PlayVideoEntryDataView_Column_Width { get; set; } = new GridLength(1, GridUnitType.Star);

        //Width of Video column containing VideoRelatedPlaylistView_UC (for channel), VideoRelatedVideo_UC (for video), VideoRelatedPlaylist_UC(for Channel related playlist first and channel videos next), VideoRelatedVideoForPlaylist_UC(for playlist related playlist videos and channel videos next)
        public GridLength VideoRelatedPlaylistView_UC_Column_Width { get; set; } = new GridLength(1, GridUnitType.Star);
        #region Poperties

        /// <summary>
        /// Organize the Gridsplitter between SearchResult_VideoThumbnailView_UC and Selected_YouTubeList_UC
        /// </summary>
        private void RefreshPlaylistRelatedVideos()
        {
            //If show SearchResult_VideoThumbnailView_UC
            if (SearchResult_VideoThumbnailView_UC_Visibility == Visibility.Visible)
            {
                //Organize GridSplitter. Question whether there might be some glitch here because it is not in UI thread?
                SearchList_RelatedLists_GridSplitterHorizontal_Visibility = Visibility.Visible;
            }

            //If don't show one of SearchResult_VideoThumbnailView_UC
            else
            {
                // Any state other than Visible, including Collapsed, lands here, so the splitter
                // shows only while the thumbnail view is exactly Visible. Hidden, unlike
                // Collapsed, keeps the splitter's column or row space reserved in the layout.
                SearchList_RelatedLists_GridSplitterHorizontal_Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Load Related video from platlisId with its Index and numberToretrieve
        /// </summary>
        /// <param name="playlistID"></param>
        /// <param name="onlineVideoStartIndex"></param>
        /// <param name="onlineVideoNumberToRetrieve"></param>
        public void LoadPlaylistRelatedVideos(string playlistID, int onlineVideoStartIndex, int onlineVideoNumberToRetrieve)
        {
            
        }


        /// <summary>
        /// Determine if the column containing PalylistList UC is visible or not
        /// </summary>
        public Visibility ShowPlaylistRelatedVideosVisibility { get; set; } = Visibility.Hidden;
        #endregion

        #region Command binding

        /// <summary>
        /// Set the command for button to dowload more bideo
        /// </summary>
        public ICommand AddModifyPlayOnlineVideoCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On PlayOnlineButton_click command at the view to handle the button click event
        /// </summary>
        private bool CanAddModifyPlayOnlineVideo()
        {
            // This returns true unconditionally, so a command built on this predicate is always
            // enabled and its enabled state never changes.
            return true;
        }

        private void ExecuteFindOnlineVideosPlaylist()
        {
        }

        /// <summary>
        /// Set the command for button FindOnlineVideosPlaylistCommand
        /// </summary>
        public ICommand FindOnlineVideosPlaylistCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On FindOnlineVideosPlaylistCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanFindOnlineVideosPlaylist()
        {
            // Always true, so the find-playlist button is never disabled.
            return true;
        }

        private void ExecuteSelectUnselectAllSearchResultVideos()
        {
        }

        /// <summary>
        /// Set the command for button SelectUnselectAll_SearchResultVideosCommand
        /// </summary>
        public ICommand SelectUnselectAll_SearchResultVideosCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On SelectUnselectAll_SearchResultVideosCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanSelectUnselectAllSearchResultVideos()
        {
            // Always true, so the select and unselect toggle for search results is never disabled.
            return true;
        }

        private void ExecuteSelectAllSearchResultVideos()
        {
        }

        /// <summary>
        /// Set the command for button SelectAll_SearchResultVideosCommand
        /// </summary>
        public ICommand SelectAll_SearchResultVideosCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On SelectAll_SearchResultVideosCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanSelectAllSearchResultVideos()
        {
            return true;
        }

        private void ExecuteUnselectAllSearchResultVideos()
        {
        }

        /// <summary>
        /// Set the command for button UnselectAll_SearchResultVideosCommand
        /// </summary>
        public ICommand UnselectAll_SearchResultVideosCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On UnselectAll_SearchResultVideosCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanUnselectAllSearchResultVideos()
        {
            return true;
        }

        private void ExecuteSelectUnselectAllSelectedVideoRelatedPlaylists()
        {
        }




        /// <summary>
        /// Set the command for button SelectUnselectAll_SelectedVideoRelated_PlaylistsCommand
        /// </summary>
        public ICommand SelectUnselectAll_SelectedVideoRelated_PlaylistsCommand { get; private set; }
        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On SelectUnselectAll_SelectedVideoRelated_PlaylistsCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanSelectUnselectAllSelectedVideoRelatedPlaylists()
        {
            // Always true, like the other can-execute checks in this region, so the toggle for
            // related playlists is always enabled.
            return true;
        }

        private void ExecuteSelectAllSelectedVideoRelatedPlaylists()
        {
        }

        /// <summary>
        /// Set the command for button SelectAll_SelectedVideoRelated_PlaylistsCommand
        /// </summary>
        public ICommand SelectAll_SelectedVideoRelated_PlaylistsCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On SelectAll_SelectedVideoRelated_PlaylistsCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanSelectAllSelectedVideoRelatedPlaylists()
        {
            return true;
        }

        private void ExecuteUnselectAllSelectedVideoRelatedPlaylists()
        {
        }

        /// <summary>
        /// Set the command for button UnselectAll_SelectedVideoRelated_PlaylistsCommand
        /// </summary>
        public ICommand UnselectAll_SelectedVideoRelated_PlaylistsCommand { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On UnselectAll_SelectedVideoRelated_PlaylistsCommand: Command at the view to handle the button click event
        /// </summary>
        private bool CanUnselectAllSelectedVideoRelatedPlaylists()
        {
            return true;
        }

        private void ExecuteSelectUnselectAllSelectedVideoRelatedVideos()
        {
        }




        /// <summary>
        /// Set the command for button SelectUnselectAll_SelectedVideoRelated_Videos_Command
        /// </summary>
        public ICommand SelectUnselectAll_SelectedVideoRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On SelectUnselectAll_SelectedVideoRelated_Videos_Command at the view to handle the button click event
        /// </summary>
        private bool CanSelectUnselectAllSelectedVideoRelatedVideos()
        {
            return true;
        }

        private void ExecuteSelectAllSelectedVideoRelatedVideos()
        {
        }

        /// <summary>
        /// Set the command for button SelectAll_SelectedVideoRelated_Videos_Command
        /// </summary>
        public ICommand SelectAll_SelectedVideoRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On SelectAll_SelectedVideoRelated_Videos_Command at the view to handle the button click event
        /// </summary>
        private bool CanSelectAllSelectedVideoRelatedVideos()
        {
            return true;
        }

        private void ExecuteUnselectAllSelectedVideoRelatedVideos()
        {
        }

        /// <summary>
        /// Set the command for button UnselectAll_SelectedVideoRelated_Videos_Command
        /// </summary>
        public ICommand UnselectAll_SelectedVideoRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On UnselectAll_SelectedVideoRelated_Videos_Command at the view to handle the button click event
        /// </summary>
        private bool CanUnselectAllSelectedVideoRelatedVideos()
        {
            return true;
        }

        private void ExecuteShowMoreSelectedVideoRelatedPlaylists()
        {
        }


        /// <summary>
        /// Set the command for button ShowMoreSelectedVideoRelated_Playlists_Command
        /// </summary>
        public ICommand ShowMoreSelectedVideoRelated_Playlists_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On ShowMoreSelectedVideoRelatedPlaylistsCommand at the view to handle the button click event
        /// </summary>
        private bool CanShowMoreSelectedVideoRelatedPlaylists()
        {
            return true;
        }

        /// <summary>
        /// The command parameter is accepted as a plain object and is not read here.
        /// </summary>
        private void ExecuteShowMoreSelectedVideoChannelRelatedVideos(object h)
        {
        }

        /// <summary>
        /// Set the command for button ShowMoreSelectedVideoChannelRelated_Videos_Command
        /// </summary>
        public ICommand ShowMoreSelectedVideoChannelRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On ShowMoreSelectedVideoChannelRelatedPlaylistsCommand at the view to handle the button click event
        /// </summary>
        private bool CanShowMoreSelectedVideoChannelRelatedVideos()
        {
            return true;
        }

        private void ExecuteShowMoreSelectedVideoRelatedVideos(object h)
        {
        }

        /// <summary>
        /// Set the command for button ShowMoreSelectedVideoRelated_Videos_Command
        /// </summary>
        public ICommand ShowMoreSelectedVideoRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on the availibity of "On ShowMoreSelectedVideoRelatedPlaylistsCommand at the view to handle the button click event
        /// </summary>
        private bool CanShowMoreSelectedVideoRelatedVideos()
        {
            return true;
        }

        private void ExecuteSortByCreationTimeAllSearchResultVideos(object h)
        {
        }

        /// <summary>
        /// Set the command for button SortByCreationTimeAll_SearchResultVideos_Command. Why this? Because request handler only able to accomodate limit number of key values pair. Too many key values pair can result CEF crashes
        /// </summary>
        public ICommand SortByCreationTimeAll_SearchResultVideos_Command { get; private set; }

        /// <summary>
        /// Indicate SortByCreationTimeAll_SearchResultVideos_Command button is availiable depending on the status of its command 
        /// </summary>
        private bool CanSortByCreationTimeAllSearchResultVideos()
        {
            return true;
        }

        private void ExecuteSortByCreationTimeAllSelectedVideoChannelRelatedVideos()
        {
        }

        /// <summary>
        /// Set the command for button SortByCreationTimeAllSelectedVideoChannelRelated_Videos_Command. Why this? Because request handler only able to accomodate limit number of key values pair. Too many key values pair can result CEF crashes
        /// </summary>
        public ICommand SortByCreationTimeAllSelectedVideoChannelRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Indicate SortByCreationTimeAllSelectedVideoChannelRelated_Videos_Command button is availiable depending on the status of its command 
        /// </summary>
        private bool CanSortByCreationTimeAllSelectedVideoChannelRelatedVideos()
        {
            return true;
        }

        private void ExecuteSortByCreationTimeAllSelectedVideoRelatedPlaylists()
        {
        }

        /// <summary>
        /// Set the command for button SortByCreationTimeAllSelectedVideoRelated_Playlists_Command. Why this? Because request handler only able to accomodate limit number of key values pair. Too many key values pair can result CEF crashes
        /// </summary>
        public ICommand SortByCreationTimeAllSelectedVideoRelated_Playlists_Command { get; private set; }

        /// <summary>
        /// Indicate SortByCreationTimeAllSelectedVideoRelated_Playlists_Command button is availiable depending on the status of its command 
        /// </summary>
        private bool CanSortByCreationTimeAllSelectedVideoRelatedPlaylists()
        {
            return true;
        }

        private void ExecuteSortByCreationTimeAllSelectedVideoRelatedVideos()
        {
        }


        /// <summary>
        /// Set the command for button SortByCreationTimeAllSelectedVideoRelated_Videos_Command. Why this? Because request handler only able to accomodate limit number of key values pair. Too many key values pair can result CEF crashes
        /// </summary>
        public ICommand SortByCreationTimeAllSelectedVideoRelated_Videos_Command { get; private set; }

        /// <summary>
        /// Indicate SortByCreationTimeAllSelectedVideoRelated_Videos_Command button is availiable depending on the status of its command 
        /// </summary>
        private bool CanSortByCreationTimeAllSelectedVideoRelatedVideos()
        {
            return true;
        }

        private void ExecuteSearchResultVideoListSelectionChanged()
        {
        }



        /// <summary>
        /// Set the command for button add or modify Playonline video and reload VideoThumbnailview to display new list
        /// </summary>
        public ICommand SearchResultVideoList_SelectionChanged_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on whether  SearchResultVideoList_SelectionChanged_Command command can be executed. 
        /// </summary>
        private bool CanSearchResultVideoListSelectionChanged()
        {
            //The button can be enabled anyway
            return true;
        }

        private void ExecuteSearchResultVideoChannelRelatedListSelectionChanged(object h)
        {
        }

        /// <summary>
        /// Set the command for button add or modify Playonline video and reload VideoThumbnailview to display new list
        /// </summary>
        public ICommand SearchResultVideoChannelRelatedList_SelectionChanged_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on whether  SearchResultVideoChannelRelatedList_SelectionChanged_Command command can be executed. 
        /// </summary>
        private bool CanSearchResultVideoChannelRelatedListSelectionChanged()
        {
            //The button can be enabled anyway
            return true;
        }

        private void ExecuteSearchResultVideoRelatedVideoListSelectionChanged(object h)
        {
        }

        /// <summary>
        /// Set the command for button add or modify Playonline video and reload VideoThumbnailview to display new list
        /// </summary>
        public ICommand SearchResultVideoRelatedVideoList_SelectionChanged_Command { get; private set; }

        /// <summary>
        /// Determine the button is enable or not depending on whether  SearchResultVideoRelatedVideoList_SelectionChanged_Command command can be executed. 
        /// </summary>
        private bool CanSearchResultVideoRelatedVideoListSelectionChanged()
        {
            //The button can be enabled anyway
            return true;
        }

        private void ExecuteAddVideoToSelectedItem(object h)
        {
        }

        #endregion

        /// <summary>
        /// Command to Add VideoItem Before Selected Item command
        /// </summary>
        public ICommand AddVideoToSelectedItemCommand { get; private set; }

        /// <summary>
        /// Always true, so adding a video to the selected item is never blocked, even when no item
        /// is selected.
        /// </summary>
        private bool CanAddVideoToSelectedItem()
        {
            return true;
        }

        private void ExecuteAddSelectedVideosToSubLevel(object par)
        {
        }

        /// <summary>
        /// Command to Add selected VideoItem to SubLevel
        /// </summary>
        public ICommand AddSelectedVideosToSubLevelCommand { get; private set; }

        /// <summary>
        /// Always true, so this command stays enabled even with an empty selection.
        /// </summary>
        private bool CanAddSelectedVideosToSubLevel()
        {
            return true;
        }

        private void AddSelectedVideosToSubLevel(object par)
        {
        }

        private void RefreshCurrentLevelSelection()
        {
        }

        private void ExecuteAddSelectedVideosToCurrentLevelBeforeSelectedItem()
        {
        }

        /// <summary>
        /// Command to Add selected VideoItem to current item list before selected item
        /// </summary>
        public ICommand AddSelectedVideosToCurrentLevelBeforeSelectedItemCommand { get; private set; }

        private bool CanAddSelectedVideosToCurrentLevelBeforeSelectedItem()
        {
            return true;
        }

        private void ExecuteAddSelectedVideosToCurrentLevelAfterSelectedItem(object par)
        {
        }

        /// <summary>
        /// Command to Add selected VideoItem to current item list after selected item
        /// </summary>
        public ICommand AddSelectedVideosToCurrentLevelAfterSelectedItemCommand { get; private set; }

        private bool CanAddSelectedVideosToCurrentLevelAfterSelectedItem()
        {
            return true;
        }

        private void ExecuteAddSelectedVideosToCurrentLevelAsFirstItems(object par)
        {
        }

        /// <summary>
        /// Command to Add selected VideoItem to current item list as First item
        /// </summary>
        public ICommand AddSelectedVideosToCurrentLevelAsFirstItemsCommand { get; private set; }

        private bool CanAddSelectedVideosToCurrentLevelAsFirstItems()
        {
            return true;
        }

        private void ExecuteAddSelectedVideosToCurrentLevelAsLastItems(object par)
        {
        }

        /// <summary>
        /// Command to Add selected VideoItem to current item list as Last item
        /// </summary>
        public ICommand AddSelectedVideosToCurrentLevelAsLastItemsCommand { get; private set; }

        private bool CanAddSelectedVideosToCurrentLevelAsLastItems()
        {
            return true;
        }

        private void ExecuteWYVSaveFirstChannelRelatedVideoOnCurrentItem(object par)
        {
        }



        /// <summary>
        /// Command to save first related channel video to Currently selected Item
        /// </summary>
        public ICommand WYVSaveFirstChannelRelatedVideoOnCurrentItemCommand { get; private set; }

        private bool CanWYVSaveFirstChannelRelatedVideoOnCurrentItem()
        {
            return true;
        }

        private void ExecuteWYVSaveChannelRelatedVideoAsSubLevelItems(object par)
        {
        }

        /// <summary>
        /// Every input passes this check, including null and the empty string, so no sub-level text
        /// is ever rejected here.
        /// </summary>
        private bool IsSubLevelTextValid(string par)
        {
            return true;
        }


        /// <summary>
        /// Command to save selected channel related videos to sub level video of currently selected item
        /// </summary>
        public ICommand WYVSaveChannelRelatedVideoAsSubLevelItemsCommand { get; private set; }

        private bool CanWYVSaveChannelRelatedVideoAsSubLevelItems()
        {
            return true;
        }

        private void ExecuteWYVSaveChannelRelatedVideoBeforeCurrentItem(object par)
        {
        }



        /// <summary>
        /// Command to save selected video to Before Currently Selected Item in the level of current
        /// </summary>
        public ICommand WYVSaveChannelRelatedVideoBeforeCurrentItemCommand { get; private set; }

        private bool CanWYVSaveChannelRelatedVideoBeforeCurrentItem()
        {
            return true;
        }

        private void HandleChannelRelatedVideoSaved(object par)
        {
        }

        /// <summary>
        /// Unlike its sibling handlers, this takes a typed tree item rather than an object, so
        /// whatever invokes it must supply an IDH_Lnn_TreeViewItem_ViewModel.
        /// </summary>
        private void ExecuteWYVSaveChannelRelatedVideoAfterCurrentItem(IDH_Lnn_TreeViewItem_ViewModel par)
        {
        }

        /// <summary>
        /// Command to save  selected channel related videos to after Currently Selected Item in the level of current
        /// </summary>
        public ICommand WYVSaveChannelRelatedVideoAfterCurrentItemCommand { get; private set; }

        private bool CanWYVSaveChannelRelatedVideoAfterCurrentItem()
        {
            return true;
        }

        private void ExecuteWYVSaveChannelRelatedVideoFirstItemsOnCurrentLevel(object par)
        {
        }

        /// <summary>
        /// Command to save selected channel related videos to First items in the level of current
        /// </summary>
        public ICommand WYVSaveChannelRelatedVideoFirstItemsOnCurrentLevelCommand { get; private set; }

        private bool CanWYVSaveChannelRelatedVideoFirstItemsOnCurrentLevel()
        {
            return true;
        }

        private void ExecuteWYVSaveChannelRelatedVideoLastItemsOnCurrentLevel(object par)
        {
        }

        /// <summary>
        /// Command to save selected channel related videos to  Last items in the level of current
        /// </summary>
        public ICommand WYVSaveChannelRelatedVideoLastItemsOnCurrentLevelCommand { get; private set; }

        private bool CanWYVSaveChannelRelatedVideoLastItemsOnCurrentLevel()
        {
            return true;
        }

        private void ExecuteWYVSaveFirstSelectedVideoOnCurrentItem(object par)
        {
        }


        /// <summary>
        /// Command to replace orginial with selected video build  on thumbnails of GridView
        /// </summary>
        public ICommand WYVSaveFirstSelectedVideoOnCurrentItemCommand { get; private set; }


        /// <summary>
        /// Always true, so replacing the current item with the first selected video is allowed
        /// whatever the selection holds.
        /// </summary>
        private bool CanWYVSaveFirstSelectedVideoOnCurrentItem()
        {
            return true;
        }

        private void ExecuteWYVSaveVideoAsSubLevelItems(object par)
        {
        }

 

        /// <summary>
        /// Command to save selected video as sub level items of the current item
        /// </summary>
        public ICommand WYVSaveVideoAsSubLevelItemsCommand { get; private set; }

        private bool CanWYVSaveVideoAsSubLevelItems()
        {
            return true;
        }

        private void ExecuteWYVSaveVideoBeforeCurrentItem(object par)
        {
        }



        /// <summary>
        /// Command to save selected video to Before Currently Selected Item in the level of current
        /// </summary>
        public ICommand WYVSaveVideoBeforeCurrentItemCommand { get; private set; }

        private bool CanWYVSaveVideoBeforeCurrentItem()
        {
            return true;
        }

        private void ExecuteWYVSaveVideoAfterCurrentItem(object par)
        {
        }

        /// <summary>
        /// Command to save selected video to after Currently Selected Item in the level of current
        /// </summary>
        public ICommand WYVSaveVideoAfterCurrentItemCommand { get; private set; }

        private bool CanWYVSaveVideoAfterCurrentItem()
        {
            return true;
        }

        private void ExecuteWYVSaveVideoFirstItemsOnCurrentLevel(object par)
        {
        }

        /// <summary>
        /// Command to save selected video to First items in the level of current
        /// </summary>
        public ICommand WYVSaveVideoFirstItemsOnCurrentLevelCommand { get; private set; }

        private bool CanWYVSaveVideoFirstItemsOnCurrentLevel()
        {
            return true;
        }

        private void ExecuteWYVSaveVideoLastItemsOnCurrentLevel(object par)
        {
        }

        /// <summary>
        /// Command to save selected video to  Last items in the level of current
        /// </summary>
        public ICommand WYVSaveVideoLastItemsOnCurrentLevelCommand { get; private set; }

        private bool CanWYVSaveVideoLastItemsOnCurrentLevel()
        {
            return true;
        }

        private void ExecuteWYVSaveFirstSelectedPlaylistOnCurrentItem(object par)
        {
        }


        /// <summary>
        /// Command to replace orginial with selected playlist build  on thumbnails of GridView
        /// </summary>
        public ICommand WYVSaveFirstSelectedPlaylistOnCurrentItemCommand { get; private set; }


        /// <summary>
        /// Always true, so replacing the current item with the first selected playlist is allowed
        /// whatever the selection holds.
        /// </summary>
        private bool CanWYVSaveFirstSelectedPlaylistOnCurrentItem()
        {
            return true;
        }

        private void ExecuteWYVSavePlaylistAsSubLevelItems(object par)
        {
        }



        /// <summary>
        /// Command to save selected Playlist as sub level items of the current item
        /// </summary>
        public ICommand WYVSavePlaylistAsSubLevelItemsCommand { get; private set; }
    }
}
