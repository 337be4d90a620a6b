/*
 * Reads YouTube data through the v3 API: one video, one playlist, a channel's playlists and
 * uploads, a playlist's videos and related videos. Results are flattened into OnlineVideoListItem
 * for lists. Each reader checks its ID first, and the list readers page through ReadPages, which
 * follows the next-page token until there is none or the limit is met. The file also builds watch,
 * embed and playlist addresses, filters items by text, and formats ISO 8601 durations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Apis.YouTube.v3;
using Google.Apis.YouTube.v3.Data;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class OnlineVideoListItem
    {
        public string Id { get; set; }

        public bool IsPlaylist { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ChannelTitle { get; set; }

        public string PublishedAt { get; set; }

        public string ThumbnailUrl { get; set; }

        /// <summary>
        /// A playlist links to its playlist address and anything else to the watch page. Both give
        /// null when Id is empty.
        /// </summary>
        public string Link
        {
            get { return IsPlaylist ? OnlineVideoRequests.PlaylistAddress(Id) : OnlineVideoRequests.WatchAddress(Id); }
        }
    }

    public static class OnlineVideoRequests
    {
        public const int DefaultListLimit = 50;

        internal const int PageSize = 50;

        public static YouTubeService Service()
        {
            // Each call builds a new service object that carries only the application name.
            return new YouTubeService(new Google.Apis.Services.BaseClientService.Initializer { ApplicationName = "MyVideoIndex" });
        }

        public static string WatchAddress(string videoId)
        {
            // An empty ID gives null, not an address with no ID.
            return string.IsNullOrEmpty(videoId) ? null : "https://www.youtube.com/watch?v=" + videoId;
        }

        public static string EmbedAddress(string videoId)
        {
            return string.IsNullOrEmpty(videoId) ? null : "https://www.youtube.com/embed/" + videoId;
        }

        public static string PlaylistAddress(string playlistId)
        {
            return string.IsNullOrEmpty(playlistId) ? null : MyCSharpLibrary.Utilities.OnlineVideos.VideoIDsForYouTubeSearch.ConstructYouTubePlaylistPath(playlistId);
        }

        /// <summary>
        /// Sends one request by ID and returns the first match, or null when none comes back. A
        /// blank ID throws before any request is made.
        /// </summary>
        public static Video ReadVideo(YouTubeService service, string videoId)
        {
            RequireId(videoId, "videoId");

            VideosResource.ListRequest request = service.Videos.List("snippet,contentDetails,statistics");
            request.Id = videoId;
            IList<Video> items = request.Execute().Items;
            return items == null ? null : items.FirstOrDefault();
        }

        public static Playlist ReadPlaylist(YouTubeService service, string playlistId)
        {
            RequireId(playlistId, "playlistId");

            PlaylistsResource.ListRequest request = service.Playlists.List("snippet");
            request.Id = playlistId;
            IList<Playlist> items = request.Execute().Items;
            return items == null ? null : items.FirstOrDefault();
        }

        public static List<OnlineVideoListItem> ReadChannelPlaylists(YouTubeService service, string channelId, int limit = DefaultListLimit)
        {
            RequireId(channelId, "channelId");

            // Every page asks for 50, and ReadPages trims to the limit. For example, a limit of
            // 120 reads three pages (150 items) and keeps 120.
            return ReadPages<Playlist, PlaylistListResponse>(limit, pageToken =>
            {
                PlaylistsResource.ListRequest request = service.Playlists.List("snippet");
                request.ChannelId = channelId;
                request.MaxResults = PageSize;
                request.PageToken = pageToken;
                return request.Execute();
            }, r => r.Items, r => r.NextPageToken).Select(ToItem).ToList();
        }

        public static List<OnlineVideoListItem> ReadChannelVideos(YouTubeService service, string channelId, int limit = DefaultListLimit)
        {
            RequireId(channelId, "channelId");

            // A channel's videos are read from its uploads playlist.
            return ReadPlaylistVideos(service, DP_VideoProvider.UploadsPlaylistId(channelId), limit);
        }

        public static List<OnlineVideoListItem> ReadPlaylistVideos(YouTubeService service, string playlistId, int limit = DefaultListLimit)
        {
            RequireId(playlistId, "playlistId");

            // Entries with no video ID are dropped after the limit is applied, so the result can
            // be shorter than the limit.
            return ReadPages<PlaylistItem, PlaylistItemListResponse>(limit, pageToken =>
            {
                PlaylistItemsResource.ListRequest request = service.PlaylistItems.List("snippet,contentDetails");
                request.PlaylistId = playlistId;
                request.MaxResults = PageSize;
                request.PageToken = pageToken;
                return request.Execute();
            }, r => r.Items, r => r.NextPageToken).Select(ToItem).Where(i => !string.IsNullOrEmpty(i.Id)).ToList();
        }

        /// <summary>
        /// Reads videos related to the given one, limited to the video type. As with playlist
        /// videos, entries without a video ID are dropped after the limit is applied.
        /// </summary>
        public static List<OnlineVideoListItem> ReadRelatedVideos(YouTubeService service, string videoId, int limit = DefaultListLimit)
        {
            RequireId(videoId, "videoId");

            return ReadPages<SearchResult, SearchListResponse>(limit, pageToken =>
            {
                SearchResource.ListRequest request = service.Search.List("snippet");
                request.RelatedToVideoId = videoId;
                request.Type = "video";
                request.MaxResults = PageSize;
                request.PageToken = pageToken;
                return request.Execute();
            }, r => r.Items, r => r.NextPageToken).Select(ToItem).Where(i => !string.IsNullOrEmpty(i.Id)).ToList();
        }

        /// <summary>
        /// Blank text returns every item. Otherwise the trimmed text is matched case-insensitively
        /// as a substring of the title, description or channel title.
        /// </summary>
        public static List<OnlineVideoListItem> Filter(IEnumerable<OnlineVideoListItem> items, string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return items.ToList();

            string wanted = text.Trim();
            return items.Where(i => Holds(i.Title, wanted) || Holds(i.Description, wanted) || Holds(i.ChannelTitle, wanted)).ToList();
        }

        /// <summary>
        /// An ISO 8601 duration ("PT1H2M3S") as the views show it ("1:02:03", "4:13"); the text itself when it is no duration.
        /// </summary>
        public static string FormatDuration(string isoDuration)
        {
            if (string.IsNullOrEmpty(isoDuration)) return string.Empty;
            try
            {
                // XmlConvert reads the xs:duration form. "PT1H2M3S" gives 1:02:03 and "PT4M13S"
                // gives 4:13. Hours use TotalHours, so "P1DT2H" gives 26:00:00.
                TimeSpan length = System.Xml.XmlConvert.ToTimeSpan(isoDuration);
                return length.TotalHours >= 1
                    ? string.Format("{0}:{1:00}:{2:00}", (int)length.TotalHours, length.Minutes, length.Seconds)
                    : string.Format("{0}:{1:00}", length.Minutes, length.Seconds);
            }
            catch (FormatException)
            {
                // Text that does not parse is returned as it stands.
                return isoDuration;
            }
        }

        private static bool Holds(string value, string wanted)
        {
            // A null field never matches.
            return value != null && value.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static void RequireId(string id, string name)
        {
            // Whitespace-only counts as missing. The exception names the parameter that was passed
            // in.
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentException("An online ID is needed.", name);
        }

        /// <summary>
        /// The first request uses a null token. Because the loop checks at its end, at least one
        /// page is always read, even for a limit of 0. For example, with a limit of 70 and pages of
        /// 50, the loop stops after 100 items and Take keeps 70.
        /// </summary>
        internal static List<T> ReadPages<T, TResponse>(int limit, Func<string, TResponse> readPage, Func<TResponse, IList<T>> items, Func<TResponse, string> nextPageToken)
        {
            List<T> read = new List<T>();
            string pageToken = null;
            do
            {
                TResponse response = readPage(pageToken);
                // A page with no item list adds nothing, but its next-page token is still
                // followed.
                if (items(response) != null) read.AddRange(items(response));
                pageToken = nextPageToken(response);
            }
            while (pageToken != null && read.Count < limit);

            return read.Take(limit).ToList();
        }

        private static string Thumbnail(ThumbnailDetails thumbnails)
        {
            if (thumbnails == null) return null;
            // Prefers the medium size, then default, high and maxres, and gives null when none is
            // present.
            Thumbnail thumbnail = thumbnails.Medium ?? thumbnails.Default__ ?? thumbnails.High ?? thumbnails.Maxres;
            return thumbnail == null ? null : thumbnail.Url;
        }

        private static OnlineVideoListItem ToItem(Playlist playlist)
        {
            // A missing snippet is replaced by an empty one, so its fields come out null rather
            // than throwing.
            PlaylistSnippet snippet = playlist.Snippet ?? new PlaylistSnippet();
            return new OnlineVideoListItem
            {
                Id = playlist.Id,
                IsPlaylist = true,
                Title = snippet.Title,
                Description = snippet.Description,
                ChannelTitle = snippet.ChannelTitle,
                PublishedAt = snippet.PublishedAt,
                ThumbnailUrl = Thumbnail(snippet.Thumbnails ?? playlist.Thumbnails)
            };
        }

        private static OnlineVideoListItem ToItem(PlaylistItem playlistItem)
        {
            PlaylistItemSnippet snippet = playlistItem.Snippet ?? new PlaylistItemSnippet();
            // Takes the video ID from ContentDetails when present, otherwise from the snippet's
            // ResourceId, otherwise null.
            string videoId = playlistItem.ContentDetails != null && !string.IsNullOrEmpty(playlistItem.ContentDetails.VideoId)
                ? playlistItem.ContentDetails.VideoId
                : snippet.ResourceId == null ? null : snippet.ResourceId.VideoId;
            return new OnlineVideoListItem
            {
                Id = videoId,
                Title = snippet.Title,
                Description = snippet.Description,
                ChannelTitle = snippet.ChannelTitle,
                PublishedAt = snippet.PublishedAt,
                ThumbnailUrl = Thumbnail(snippet.Thumbnails)
            };
        }

        /// <summary>
        /// Id is null when the result carries no Id.
        /// </summary>
        private static OnlineVideoListItem ToItem(SearchResult result)
        {
            SearchResultSnippet snippet = result.Snippet ?? new SearchResultSnippet();
            return new OnlineVideoListItem
            {
                Id = result.Id == null ? null : result.Id.VideoId,
                Title = snippet.Title,
                Description = snippet.Description,
                ChannelTitle = snippet.ChannelTitle,
                PublishedAt = snippet.PublishedAt,
                ThumbnailUrl = Thumbnail(snippet.Thumbnails)
            };
        }
    }
}
