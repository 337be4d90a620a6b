// Stand-in for the Google.Apis.YouTube.v3 package (Google.Apis.YouTube.v3.Data), not served by any registry here.
using System.Collections.Generic;

namespace Google.Apis.YouTube.v3.Data
{
    public class Video
    {
        public string Id { get; set; }
        public VideoSnippet Snippet { get; set; }
        public VideoContentDetails ContentDetails { get; set; }
        public VideoStatistics Statistics { get; set; }
    }

    public class VideoSnippet
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ChannelId { get; set; }
        public string ChannelTitle { get; set; }
        public string PublishedAt { get; set; }
        public IList<string> Tags { get; set; }
        public ThumbnailDetails Thumbnails { get; set; }
    }

    public class VideoListResponse
    {
        public IList<Video> Items { get; set; }
        public string NextPageToken { get; set; }
    }

    public class Playlist
    {
        public string Id { get; set; }
        public PlaylistSnippet Snippet { get; set; }
        /// <summary>
        /// The public Playlist keeps thumbnails only under its snippet, but this stub also adds a
        /// top-level property for them.
        /// </summary>
        public ThumbnailDetails Thumbnails { get; set; }
    }

    public class PlaylistSnippet
    {
        public string ChannelId { get; set; }
        public string ChannelTitle { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string PublishedAt { get; set; }
        public ThumbnailDetails Thumbnails { get; set; }
    }

    public class PlaylistListResponse
    {
        public IList<Playlist> Items { get; set; }
        public string NextPageToken { get; set; }
    }

    /// <summary>RelatedToVideoId: the video the stand-in's catalogue lists the result as related to.</summary>
    public class SearchResult
    {
        public ResourceId Id { get; set; }
        public SearchResultSnippet Snippet { get; set; }
        /// <summary>
        /// The public SearchResult has no such property, because relatedToVideoId is only a search
        /// request parameter there.
        /// </summary>
        public string RelatedToVideoId { get; set; }
    }

    public class ResourceId
    {
        public string Kind { get; set; }
        public string VideoId { get; set; }
        public string PlaylistId { get; set; }
    }

    public class SearchListResponse
    {
        public IList<SearchResult> Items { get; set; }
        public string NextPageToken { get; set; }
    }

    public class ThumbnailDetails
    {
        [Newtonsoft.Json.JsonProperty("default")]
        public Thumbnail Default__ { get; set; }
        public Thumbnail Medium { get; set; }
        public Thumbnail High { get; set; }
        public Thumbnail Maxres { get; set; }
    }

    public class Thumbnail
    {
        public string Url { get; set; }
    }

    public class SearchResultSnippet
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ChannelId { get; set; }
        public string ChannelTitle { get; set; }
        public string PublishedAt { get; set; }
        public ThumbnailDetails Thumbnails { get; set; }
    }

    public class VideoContentDetails
    {
        /// <summary>The length of the video, as an ISO 8601 duration ("PT4M13S").</summary>
        public string Duration { get; set; }
    }

    /// <summary>
    /// This class is empty in the stub, while the public class carries file facts such as the file
    /// name and size.
    /// </summary>
    public class VideoFileDetails
    {
    }

    public class VideoStatistics
    {
        public ulong? ViewCount { get; set; }
    }

    public class PlaylistItem
    {
        public PlaylistItemSnippet Snippet { get; set; }
        public PlaylistItemContentDetails ContentDetails { get; set; }
    }

    public class PlaylistItemSnippet
    {
        public string PlaylistId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ChannelTitle { get; set; }
        public string PublishedAt { get; set; }
        public ThumbnailDetails Thumbnails { get; set; }
        public ResourceId ResourceId { get; set; }
    }

    public class PlaylistItemContentDetails
    {
        public string VideoId { get; set; }
    }

    public class PlaylistItemListResponse
    {
        public IList<PlaylistItem> Items { get; set; }
        public string NextPageToken { get; set; }
    }
}
