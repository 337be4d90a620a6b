// Stand-in for the Google.Apis.YouTube.v3 package, not served by any registry here.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Google.Apis.Services;
using Google.Apis.YouTube.v3.Data;

namespace Google.Apis.YouTube.v3
{
    /// <summary>
    /// It answers from a local catalogue instead of the server: a JSON file, named by the
    /// application setting YouTubeCatalogueFile, of the form { "playlistItems": [ { "snippet": { "playlistId": ... }, "contentDetails": { ... } } ],
    /// "playlists": [ { "id": ..., "snippet": { "channelId": ..., "title": ... } } ], "searchResults": [ { "id": { "videoId": ... }, "relatedToVideoId": ... } ],
    /// "videos": [ { "id": ..., "snippet": { "title": ..., "channelId": ... }, "contentDetails": { "duration": ... }, "statistics": { "viewCount": ... } } ] }.
    /// </summary>
    public class YouTubeService : BaseClientService
    {
        private const string CatalogueSetting = "YouTubeCatalogueFile";

        private Catalogue _Catalogue;

        public YouTubeService(Initializer initializer)
            : base(initializer)
        {
            PlaylistItems = new PlaylistItemsResource(this);
            Playlists = new PlaylistsResource(this);
            Search = new SearchResource(this);
            Videos = new VideosResource(this);
        }

        public PlaylistItemsResource PlaylistItems { get; private set; }

        public PlaylistsResource Playlists { get; private set; }

        public SearchResource Search { get; private set; }

        public VideosResource Videos { get; private set; }

        public override string Name
        {
            get { return "youtube"; }
        }

        public override string BaseUri
        {
            get { return "https://youtube.googleapis.com/"; }
        }

        public override string BasePath
        {
            get { return ""; }
        }

        public override IList<string> Features
        {
            get { return new string[0]; }
        }

        internal Catalogue Catalogue
        {
            get
            {
                // The catalogue file is read once, on first use, and then kept. A missing setting
                // or file throws GoogleApiException, whereas the public service would send a
                // request.
                if (_Catalogue == null)
                {
                    string path = ConfigurationManager.AppSettings[CatalogueSetting];
                    if (string.IsNullOrEmpty(path))
                        throw new GoogleApiException(Name, "The setting " + CatalogueSetting + " names no catalogue file.");
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                    if (!File.Exists(path))
                        throw new GoogleApiException(Name, "The catalogue file " + path + " does not exist.");
                    _Catalogue = Serializer.Deserialize<Catalogue>(File.ReadAllText(path)) ?? new Catalogue();
                }
                return _Catalogue;
            }
        }
    }

    internal class Catalogue
    {
        public IList<PlaylistItem> PlaylistItems { get; set; } = new List<PlaylistItem>();
        public IList<Playlist> Playlists { get; set; } = new List<Playlist>();
        public IList<SearchResult> SearchResults { get; set; } = new List<SearchResult>();
        public IList<Video> Videos { get; set; } = new List<Video>();
    }

    internal static class IdList
    {
        internal static string[] Split(string ids)
        {
            return (ids ?? "").Split(',').Select(id => id.Trim()).Where(id => id.Length > 0).ToArray();
        }
    }

    public abstract class YouTubeBaseServiceRequest<TResponse>
    {
        protected YouTubeBaseServiceRequest(YouTubeService service)
        {
            Service = service;
        }

        protected YouTubeService Service { get; private set; }

        public abstract TResponse Execute();

        /// <summary>A page starts at the item offset the page token holds and has at most maxResults items (5 when not set).</summary>
        protected static List<T> Page<T>(List<T> matching, string pageToken, long? maxResults, out string nextPageToken)
        {
            // Tokens here are decimal item offsets, so int.Parse throws on any token this stub did
            // not make, such as one from the public service. For example, with 12 matches, no
            // token and no MaxResults, items 0 to 4 come back with the next token "5".
            int start = string.IsNullOrEmpty(pageToken) ? 0 : int.Parse(pageToken);
            int count = (int)(maxResults ?? 5);
            nextPageToken = matching.Count > start + count ? (start + count).ToString() : null;
            return matching.Skip(start).Take(count).ToList();
        }
    }

    public class PlaylistItemsResource
    {
        private readonly YouTubeService _Service;

        public PlaylistItemsResource(YouTubeService service)
        {
            _Service = service;
        }

        public ListRequest List(string part)
        {
            return new ListRequest(_Service, part);
        }

        public class ListRequest : YouTubeBaseServiceRequest<PlaylistItemListResponse>
        {
            private readonly string _Part;

            public ListRequest(YouTubeService service, string part)
                : base(service)
            {
                _Part = part;
            }

            public string PlaylistId { get; set; }
            public long? MaxResults { get; set; }
            public string PageToken { get; set; }

            public override PlaylistItemListResponse Execute()
            {
                string[] parts = (_Part ?? "").Split(',').Select(p => p.Trim()).ToArray();
                // A null PlaylistId lists every catalogue item, while the public service requires
                // a filter. Any part other than snippet and contentDetails is dropped from each
                // copy.
                List<PlaylistItem> matching = Service.Catalogue.PlaylistItems
                    .Where(item => PlaylistId == null || (item.Snippet != null && item.Snippet.PlaylistId == PlaylistId))
                    .Select(item => new PlaylistItem
                    {
                        Snippet = parts.Contains("snippet") ? item.Snippet : null,
                        ContentDetails = parts.Contains("contentDetails") ? item.ContentDetails : null
                    }).ToList();
                string nextPageToken;
                List<PlaylistItem> page = Page(matching, PageToken, MaxResults, out nextPageToken);
                return new PlaylistItemListResponse { Items = page, NextPageToken = nextPageToken };
            }
        }
    }

    public class PlaylistsResource
    {
        private readonly YouTubeService _Service;

        public PlaylistsResource(YouTubeService service)
        {
            _Service = service;
        }

        public ListRequest List(string part)
        {
            // The part argument is dropped, so each playlist comes back whole, unlike the public
            // service, which returns only the named parts.
            return new ListRequest(_Service);
        }

        public class ListRequest : YouTubeBaseServiceRequest<PlaylistListResponse>
        {
            public ListRequest(YouTubeService service)
                : base(service)
            {
            }

            public string ChannelId { get; set; }
            public string Id { get; set; }
            public long? MaxResults { get; set; }
            public string PageToken { get; set; }

            public override PlaylistListResponse Execute()
            {
                string[] ids = IdList.Split(Id);
                List<Playlist> matching = Service.Catalogue.Playlists
                    .Where(p => ChannelId == null || (p.Snippet != null && p.Snippet.ChannelId == ChannelId))
                    .Where(p => ids.Length == 0 || ids.Contains(p.Id)).ToList();
                string nextPageToken;
                List<Playlist> page = Page(matching, PageToken, MaxResults, out nextPageToken);
                return new PlaylistListResponse { Items = page, NextPageToken = nextPageToken };
            }
        }
    }

    public class SearchResource
    {
        private readonly YouTubeService _Service;

        public SearchResource(YouTubeService service)
        {
            _Service = service;
        }

        public ListRequest List(string part)
        {
            // Here too part is ignored, so results come back with every field the catalogue holds.
            return new ListRequest(_Service);
        }

        public class ListRequest : YouTubeBaseServiceRequest<SearchListResponse>
        {
            public ListRequest(YouTubeService service)
                : base(service)
            {
            }

            public string RelatedToVideoId { get; set; }
            public string Type { get; set; }
            public long? MaxResults { get; set; }
            public string PageToken { get; set; }

            public override SearchListResponse Execute()
            {
                List<SearchResult> matching = Service.Catalogue.SearchResults
                    .Where(r => RelatedToVideoId == null || r.RelatedToVideoId == RelatedToVideoId)
                    .Where(r => Type == null || r.Id == null || r.Id.Kind == null || r.Id.Kind == "youtube#" + Type).ToList();
                string nextPageToken;
                List<SearchResult> page = Page(matching, PageToken, MaxResults, out nextPageToken);
                return new SearchListResponse { Items = page, NextPageToken = nextPageToken };
            }
        }
    }

    public class VideosResource
    {
        private readonly YouTubeService _Service;

        public VideosResource(YouTubeService service)
        {
            _Service = service;
        }

        public ListRequest List(string part)
        {
            return new ListRequest(_Service, part);
        }

        public class ListRequest : YouTubeBaseServiceRequest<VideoListResponse>
        {
            private readonly string _Part;

            public ListRequest(YouTubeService service, string part)
                : base(service)
            {
                _Part = part;
            }

            public string Id { get; set; }
            public long? MaxResults { get; set; }
            public string PageToken { get; set; }

            public override VideoListResponse Execute()
            {
                string[] parts = (_Part ?? "").Split(',').Select(p => p.Trim()).ToArray();
                string[] ids = IdList.Split(Id);
                List<Video> matching = Service.Catalogue.Videos
                    .Where(v => ids.Contains(v.Id))
                    .Select(v => new Video
                    {
                        Id = v.Id,
                        Snippet = parts.Contains("snippet") ? v.Snippet : null,
                        ContentDetails = parts.Contains("contentDetails") ? v.ContentDetails : null,
                        Statistics = parts.Contains("statistics") ? v.Statistics : null
                    }).ToList();
                string nextPageToken;
                List<Video> page = Page(matching, PageToken, MaxResults, out nextPageToken);
                return new VideoListResponse { Items = page, NextPageToken = nextPageToken };
            }
        }
    }
}
