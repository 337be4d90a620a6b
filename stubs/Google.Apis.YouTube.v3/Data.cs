// Stand-in for the Google.Apis.YouTube.v3 package (Google.Apis.YouTube.v3.Data), not served by any registry here.
// Plain data, as the YouTube Data API hands it out.
using System.Collections.Generic;

namespace Google.Apis.YouTube.v3.Data
{
    public class Video
    {
    }

    public class Playlist
    {
        public string Id { get; set; }
        public ThumbnailDetails Thumbnails { get; set; }
    }

    public class ThumbnailDetails
    {
        public Thumbnail Default__ { get; set; }
        public Thumbnail Medium { get; set; }
        public Thumbnail High { get; set; }
        public Thumbnail Maxres { get; set; }
    }

    public class Thumbnail
    {
    }

    public class SearchResultSnippet
    {
    }

    public class VideoContentDetails
    {
    }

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
    }

    public class PlaylistItemContentDetails
    {
    }

    public class PlaylistItemListResponse
    {
        public IList<PlaylistItem> Items { get; set; }
        public string NextPageToken { get; set; }
    }
}
