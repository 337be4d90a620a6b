/*
 * Holds small model types for online items, plus the data access that pages through the YouTube
 * API for the views: a channel's uploads, related videos and a channel's playlists. Each of these
 * reads runs in Task.Run and cuts the result to a window given by startIndex and count. Static
 * lists of online video and playlist IDs take adds only for new, non-empty IDs. The file also has
 * a module-selector enum with its state holder, a static search event raiser, and a helper that
 * keeps the dispatcher pumping for a set time. Paging goes through OnlineVideoRequests.ReadPages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// The part of an online item's source the lists sort by.
    /// </summary>
    public class OnlineSourceItem
    {
        public OnlineSourceItem(string title)
        {
            // A null title becomes empty text, so code that reads snippet.title for sorting gets
            // "" rather than null.
            snippet = new OnlineSourceSnippet { title = title ?? string.Empty };
        }

        public OnlineSourceSnippet snippet { get; private set; }
    }

    public class OnlineSourceSnippet
    {
        public string title { get; set; }
    }

    public partial class CheckablePlaylist
    {
        public CheckablePlaylist()
        {
        }

        private string _OriginalPlaylistId;
        public string OriginalPlaylistId
        {
            // With no ID set, the wrapped playlist's own Id is returned. Setting null brings that
            // fallback back.
            get { return _OriginalPlaylistId ?? (YoutubePlaylist == null ? null : YoutubePlaylist.Id); }
            set { _OriginalPlaylistId = value; }
        }

        public bool? PlaylistWasLoadedFromYoutube { get; set; }

        public OnlineSourceItem OriginalSourcePlaylist { get; set; }

        /// <summary>
        /// "Yes" once the playlist's videos were downloaded.
        /// </summary>
        public string DeliveredValue { get; set; }
    }

    public partial class SearchResultCheckableYoutubeVideo
    {
        public SearchResultCheckableYoutubeVideo()
        {
        }

        public bool? VideoEntryWasLoadedFromYoutube { get; set; }

        public OnlineSourceItem OriginalSourceSearchResult { get; set; }

        public string DeliveredValue { get; set; }
    }

    public partial class PlaylistItemsResultCheckableYoutubeVideo
    {
        public PlaylistItemsResultCheckableYoutubeVideo()
        {
        }

        public bool? VideoEntryWasLoadedFromYoutube { get; set; }

        public OnlineSourceItem OriginalSourcePlaylistItem { get; set; }

        public string DeliveredValue { get; set; }
    }

    public static class OnlineVideoIndex
    {
        public class OnlineVideoEntry
        {
            public string LinkUrlVideo { get; set; }
            public bool? VideoEntryWasLoadedFromYoutube { get; set; }
        }

        public class OnlineVideoPlaylistEntry
        {
            public string ContentDetailsVideoId { get; set; }
            public bool? PlaylistWasLoadedFromYoutube { get; set; }
        }

        /// <summary>
        /// Static and shared by every caller. Add keeps the IDs in it unique.
        /// </summary>
        public static readonly List<OnlineVideoEntry> DS_OnlineVideos = new List<OnlineVideoEntry>();

        public static readonly List<OnlineVideoPlaylistEntry> OnlineVideo_Lnn_Playlists = new List<OnlineVideoPlaylistEntry>();

        internal static void Add(string videoId)
        {
            // Ignores null or empty IDs and IDs already listed. The check is a linear scan over
            // the list.
            if (!string.IsNullOrEmpty(videoId) && !DS_OnlineVideos.Any(v => v.LinkUrlVideo == videoId))
                DS_OnlineVideos.Add(new OnlineVideoEntry { LinkUrlVideo = videoId, VideoEntryWasLoadedFromYoutube = true });
        }

        internal static void AddPlaylist(string playlistId)
        {
            // The same rule as Add, applied to playlist IDs.
            if (!string.IsNullOrEmpty(playlistId) && !OnlineVideo_Lnn_Playlists.Any(p => p.ContentDetailsVideoId == playlistId))
                OnlineVideo_Lnn_Playlists.Add(new OnlineVideoPlaylistEntry { ContentDetailsVideoId = playlistId, PlaylistWasLoadedFromYoutube = true });
        }
    }

    public enum OnlineVideo_View_STATE_ModuleSelector_TypeEnum
    {
        DL_VIDEO = 1,
        DL_PLAYLIST = 2,
        DL_SEARCH = 3
    }

    public static class OnlineVideo_View_STATE_ModuleSelector
    {
        public static OnlineVideo_View_STATE_ModuleSelector_TypeEnum GetSelectedSearchModuleTabItem(OnlineVideo_View_STATE_ModuleSelector_TypeEnum current)
        {
            // Returns its input unchanged.
            return current;
        }
    }

    public class DP_Main
    {
        /// <summary>
        /// The single shared instance that holds the selected module.
        /// </summary>
        public static readonly DP_Main StaticInstance_DP_Main = new DP_Main();

        public OnlineVideo_View_STATE_ModuleSelector_TypeEnum Current_OnlineVideo_View_STATE_ModuleSelector { get; set; } = OnlineVideo_View_STATE_ModuleSelector_TypeEnum.DL_VIDEO;
    }

    public static class OnlineVideoSearch_Comp_VM
    {
        public static event Action<bool> SearchRequested;

        public static void Search_Generic(bool cancelYN)
        {
            // Copying the handler first means an unsubscribe between the check and the call cannot
            // leave a null delegate to invoke.
            Action<bool> handler = SearchRequested;
            if (handler != null) handler(cancelYN);
        }
    }

    public static class AppEventsHelper
    {
        /// <summary>
        /// Blocks the caller while a nested dispatcher frame keeps handling queued UI work. It
        /// returns after the given milliseconds, with a minimum of 1.
        /// </summary>
        public static void DoEvents(int milliseconds)
        {
            DispatcherFrame frame = new DispatcherFrame();
            DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(Math.Max(1, milliseconds)) };
            // The timer stops itself so the frame is ended only once.
            timer.Tick += (s, e) => { timer.Stop(); frame.Continue = false; };
            timer.Start();
            Dispatcher.PushFrame(frame);
        }
    }

    public static class DP_VideoProvider
    {
        /// <summary>
        /// A channel's uploads playlist has the channel's ID with "UU" in place of "UC".
        /// </summary>
        internal static string UploadsPlaylistId(string channelId)
        {
            // For example, "UCabc" becomes "UUabc". Other IDs, and null, are returned unchanged.
            return channelId != null && channelId.StartsWith("UC") ? "UU" + channelId.Substring(2) : channelId;
        }

        /// <summary>
        /// Reads startIndex+count uploads, then skips startIndex and takes count. For example, with
        /// startIndex 60 and count 20, two pages of 50 are read, ReadPages trims them to 80, and
        /// items 60-79 are returned.
        /// </summary>
        public static Task<List<PlaylistItemsResultCheckableYoutubeVideo>> GetItems_By_ChannelId_PlaylistItemsResultCheckableYoutubeItem(string channelId, int startIndex, int count)
        {
            return Task.Run(() =>
            {
                YouTubeService service = OnlineVideoRequests.Service();
                return OnlineVideoRequests.ReadPages<PlaylistItem, PlaylistItemListResponse>(startIndex + count, pageToken =>
                {
                    PlaylistItemsResource.ListRequest request = service.PlaylistItems.List("snippet,contentDetails");
                    request.PlaylistId = UploadsPlaylistId(channelId);
                    // The page size is the smaller of 50 and the total wanted. For example, asking
                    // for 10 items requests pages of 10.
                    request.MaxResults = Math.Min(OnlineVideoRequests.PageSize, startIndex + count);
                    request.PageToken = pageToken;
                    return request.Execute();
                }, r => r.Items, r => r.NextPageToken).Skip(startIndex).Take(count)
                    .Select(i => new PlaylistItemsResultCheckableYoutubeVideo(i.Snippet, i.ContentDetails, null, null)).ToList();
            });
        }

        /// <summary>
        /// Related videos for one video. An entry's video ID is null when the result has no Id.
        /// </summary>
        public static Task<List<SearchResultCheckableYoutubeVideo>> GetItems_By_VideoId_SearchResultCheckableYoutubeVideo(string videoId, int startIndex, int count)
        {
            return Task.Run(() =>
            {
                YouTubeService service = OnlineVideoRequests.Service();
                return OnlineVideoRequests.ReadPages<SearchResult, SearchListResponse>(startIndex + count, pageToken =>
                {
                    SearchResource.ListRequest request = service.Search.List("snippet");
                    request.RelatedToVideoId = videoId;
                    request.Type = "video";
                    request.MaxResults = Math.Min(OnlineVideoRequests.PageSize, startIndex + count);
                    request.PageToken = pageToken;
                    return request.Execute();
                }, r => r.Items, r => r.NextPageToken).Skip(startIndex).Take(count)
                    .Select(r => new SearchResultCheckableYoutubeVideo(r.Snippet, r.Id == null ? null : r.Id.VideoId, null)).ToList();
            });
        }

        /// <summary>
        /// A channel's playlists. Each one is wrapped with its title as an OnlineSourceItem so the
        /// lists can sort by it; a missing snippet gives an empty title.
        /// </summary>
        public static Task<List<CheckablePlaylist>> GetItems_By_ChannelId_CheckablePlaylist(string channelId, int startIndex, int count)
        {
            return Task.Run(() =>
            {
                YouTubeService service = OnlineVideoRequests.Service();
                return OnlineVideoRequests.ReadPages<Playlist, PlaylistListResponse>(startIndex + count, pageToken =>
                {
                    PlaylistsResource.ListRequest request = service.Playlists.List("snippet");
                    request.ChannelId = channelId;
                    request.MaxResults = Math.Min(OnlineVideoRequests.PageSize, startIndex + count);
                    request.PageToken = pageToken;
                    return request.Execute();
                }, r => r.Items, r => r.NextPageToken).Skip(startIndex).Take(count)
                    .Select(p => new CheckablePlaylist
                    {
                        YoutubePlaylist = p,
                        OriginalSourcePlaylist = new OnlineSourceItem(p.Snippet == null ? null : p.Snippet.Title)
                    }).ToList();
            });
        }
    }
}
