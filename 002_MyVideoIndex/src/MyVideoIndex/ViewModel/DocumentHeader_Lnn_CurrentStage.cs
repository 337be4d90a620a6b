/*
 * Holds the state behind a document header: a focus flag for each content tab, widths for the web
 * and local content blocks and their splitter, and the YouTube video being presented with its
 * related playlists and videos. Each focus and width property has a fixed getter and a setter that
 * drops its value. So any reader, such as a binding, sees true for every flag and a 5-pixel width
 * for every block, whatever was assigned. The presented-video members are auto-properties that
 * keep what is assigned and stay null until a caller sets them.
 */
using System.Windows;
using System.Collections.ObjectModel;

using MyVideoIndex.ViewModel.ViewModels2;
using Google.Apis.YouTube.v3.Data;

namespace MyVideoIndex.ViewModel

{
        public class DocumentHeader_Lnn_CurrentStage
        {
                bool pvtLocalAttachmentContentTab_HasFocusYN;
                bool pvtLocalColoredTextContentTab_HasFocusYN;
                GridLength pvtLocalContentBlockWidth;
                bool pvtLocalPictureContentTab_HasFocusYN;
                bool pvtLocalVideoContentTab_HasFocusYN;
                bool pvtSubWebVideo_SearchTab_HasFocusYN;
                bool pvtSubWebVideo_ViewTab_HasFocusYN;
                GridLength pvtWebContentBlock_LocalContentBlock_GridSplitterWidth;
                GridLength pvtWebContentBlockWidth;
                bool pvtWebMapLocationContentTab_HasFocusYN;
                bool pvtWebPage_ContentTab_HasFocusYN;
                bool pvtWebVideoView_ContentTab_HasFocusYN;
                bool pvtWebVideoSearch_ContentTab_HasFocusYN;
                bool pvtWebYouTube_ContentTab_HasFocusYN;

                Video pvtPresentedYouTubeVideo;

                ObservableCollection<CheckablePlaylist> pvtPresentedVideoRelatedPlaylists_OC;
                ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> pvtPresentedVideoChannelRelatedVideos_OC;
                ObservableCollection<SearchResultCheckableYoutubeVideo> pvtPresentedVideoRelatedVideos_OC;

                #region		<<< ContentTab_HasFocusYN >>>
                /// <summary>
                /// The setter body is an empty statement, so reads return true even after false is
                /// assigned.
                /// </summary>
                public bool LocalAttachmentContentTab_HasFocusYN { get { return true; } set {; } }
                public bool LocalColoredTextContentTab_HasFocusYN { get { return true; } set {; } }
                /// <summary>
                /// Each read builds a new fixed 5-pixel GridLength, so an assigned star or auto
                /// width is lost.
                /// </summary>
                public GridLength LocalContentBlockWidth { get { return new GridLength(5, GridUnitType.Pixel); } set {; } }
                public bool LocalPictureContentTab_HasFocusYN { get { return true; } set {; } }
                public bool LocalVideoContentTab_HasFocusYN { get { return true; } set {; } }
                public bool SubWebVideo_SearchTab_HasFocusYN { get { return true; } set {; } }
                public bool SubWebVideo_ViewTab_HasFocusYN { get { return true; } set {; } }
                public GridLength WebContentBlock_LocalContentBlock_GridSplitterWidth { get { return new GridLength(5, GridUnitType.Pixel); } set {; } }
                public GridLength WebContentBlockWidth { get { return new GridLength(5, GridUnitType.Pixel); } set {; } }
                public bool WebMapLocationContentTab_HasFocusYN { get { return true; } set {; } }
                public bool WebPage_ContentTab_HasFocusYN { get { return true; } set {; } }
                public bool WebVideoView_ContentTab_HasFocusYN { get { return true; } set {; } }
                public bool WebVideoSearch_ContentTab_HasFocusYN { get { return true; } set {; } }
                public bool WebYouTube_ContentTab_HasFocusYN { get { return true; } set {; } }
                #endregion		<<< ContentTab_HasFocusYN >>>

                #region		<<< PresentedYouTubeVideo, PresentedVideoRelatedPlaylists_OC >>>
                /// <summary>
                /// A Video resource from the YouTube Data API; it is null until assigned.
                /// </summary>
                public Video PresentedYouTubeVideo { get; set; }
                /// <summary>
                /// Being an ObservableCollection, it raises change events on add and remove.
                /// Replacing the whole instance does not raise them.
                /// </summary>
                public ObservableCollection<CheckablePlaylist> PresentedVideoRelatedPlaylists_OC { get; set; }
                public ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedVideoChannelRelatedVideos_OC { get; set; }
                public ObservableCollection<SearchResultCheckableYoutubeVideo> PresentedVideoRelatedVideos_OC { get; set; }
                #endregion		<<< PresentedYouTubeVideo, PresentedVideoRelatedPlaylists_OC >>>
        }
}
