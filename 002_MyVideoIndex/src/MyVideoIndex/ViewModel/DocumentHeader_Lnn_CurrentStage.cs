using System.Windows;
using System.Collections.ObjectModel;

using MyVideoIndex.ViewModel.ViewModels2;
using Google.Apis.YouTube.v3.Data;

namespace MyVideoIndex.ViewModel

{
        public class DocumentHeader_Lnn_CurrentStage
        {
                bool pvtLocalAttachmentContentTab_HasFocusYN_17Zs09ruUuk3;
                bool pvtLocalColoredTextContentTab_HasFocusYN;
                GridLength pvtLocalContentBlockWidth_6Zs09WgkQKEU;
                bool pvtLocalPictureContentTab_HasFocusYN_Zs00kt2PwZA8;
                bool pvtLocalVideoContentTab_HasFocusYN_ZslM9u5CaMNV;
                bool pvtSubWebVideo_SearchTab_HasFocusYN_QIn9OyZpg4ML;
                bool pvtSubWebVideo_ViewTab_HasFocusYN_gPX9ZgTkxscM;
                GridLength pvtWebContentBlock_LocalContentBlock_GridSplitterWidth_Zs09i9nfPwg9;
                GridLength pvtWebContentBlockWidth_Zs09wHF8tej9;
                bool pvtWebMapLocationContentTab_HasFocusYN_Zs09VDOK2M1b;
                bool pvtWebPage_ContentTab_HasFocusYN_ZskDiKWikkfy;
                bool pvtWebVideoView_ContentTab_HasFocusYN_ZsoB7a4U0f3i;
                bool pvtWebVideoSearch_ContentTab_HasFocusYN_Zs0XTFjj2RV3;
                bool pvtWebYouTube_ContentTab_HasFocusYN_Zw20lR1Lj96P;

                Video pvtPresentedYouTubeVideo_Zs09wDK3xCUS;

                ObservableCollection<CheckablePlaylist> pvtPresentedVideoRelatedPlaylists_OC_Zs09sRjUH0ub;
                ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> pvtPresentedVideoChannelRelatedVideos_OC_Zs094kNvqtj3;
                ObservableCollection<SearchResultCheckableYoutubeVideo> pvtPresentedVideoRelatedVideos_OC_Zs09YMyVnIft;

                #region		<<< ContentTab_HasFocusYN >>>
                public bool LocalAttachmentContentTab_HasFocusYN { get { return true; } set {; } }
                public bool LocalColoredTextContentTab_HasFocusYN { get { return true; } set {; } }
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
                public Video PresentedYouTubeVideo { get; set; }
                public ObservableCollection<CheckablePlaylist> PresentedVideoRelatedPlaylists_OC { get; set; }
                public ObservableCollection<PlaylistItemsResultCheckableYoutubeVideo> PresentedVideoChannelRelatedVideos_OC { get; set; }
                public ObservableCollection<SearchResultCheckableYoutubeVideo> PresentedVideoRelatedVideos_OC { get; set; }
                #endregion		<<< PresentedYouTubeVideo, PresentedVideoRelatedPlaylists_OC >>>
        }
}
