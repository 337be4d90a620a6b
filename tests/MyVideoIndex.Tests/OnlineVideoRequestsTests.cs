using System;
using System.IO;
using System.Linq;
using MyVideoIndex.ViewModel.ViewModels2;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The online video views' YouTube requests; YouTube answers from a catalogue the test writes.
    public class OnlineVideoRequestsTests : IDisposable
    {
        private static readonly string CatalogueFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OnlineVideoTestCatalogue.json");

        private const string Catalogue = @"{
  ""videos"": [
    { ""id"": ""vid1"", ""snippet"": { ""title"": ""Knots for sailors"", ""channelId"": ""UCsea"", ""channelTitle"": ""Sea school"", ""tags"": [ ""knots"", ""sailing"" ],
      ""thumbnails"": { ""default"": { ""url"": ""http://img.example/vid1.jpg"" } } },
      ""contentDetails"": { ""duration"": ""PT1H2M3S"" }, ""statistics"": { ""viewCount"": 1234 } },
    { ""id"": ""vid2"", ""snippet"": { ""title"": ""Splicing"", ""channelId"": ""UCsea"" } }
  ],
  ""playlists"": [
    { ""id"": ""PLknots"", ""snippet"": { ""channelId"": ""UCsea"", ""title"": ""All knots"" } },
    { ""id"": ""PLropes"", ""snippet"": { ""channelId"": ""UCsea"", ""title"": ""Ropes"" } },
    { ""id"": ""PLcake"", ""snippet"": { ""channelId"": ""UCbake"", ""title"": ""Cakes"" } }
  ],
  ""playlistItems"": [
    { ""snippet"": { ""playlistId"": ""UUsea"", ""title"": ""Knots for sailors"" }, ""contentDetails"": { ""videoId"": ""vid1"" } },
    { ""snippet"": { ""playlistId"": ""UUsea"", ""title"": ""Splicing"" }, ""contentDetails"": { ""videoId"": ""vid2"" } },
    { ""snippet"": { ""playlistId"": ""PLknots"", ""title"": ""Bowline"", ""resourceId"": { ""videoId"": ""vid3"" } } },
    { ""snippet"": { ""playlistId"": ""PLknots"", ""title"": ""Clove hitch"" }, ""contentDetails"": { ""videoId"": ""vid4"" } }
  ],
  ""searchResults"": [
    { ""id"": { ""videoId"": ""vid5"" }, ""relatedToVideoId"": ""vid1"", ""snippet"": { ""title"": ""Reef knot"", ""description"": ""a square knot"" } },
    { ""id"": { ""videoId"": ""vid6"" }, ""relatedToVideoId"": ""vid1"", ""snippet"": { ""title"": ""Sheet bend"" } },
    { ""id"": { ""videoId"": ""vid7"" }, ""relatedToVideoId"": ""vid2"", ""snippet"": { ""title"": ""Eye splice"" } }
  ]
}";

        public OnlineVideoRequestsTests()
        {
            File.WriteAllText(CatalogueFile, Catalogue);
        }

        public void Dispose()
        {
            File.Delete(CatalogueFile);
        }

        [Fact]
        public void A_video_is_read_with_its_details_its_channels_playlists_and_videos_its_related_videos_and_a_playlist_with_its_videos()
        {
            var service = OnlineVideoRequests.Service();

            var video = OnlineVideoRequests.ReadVideo(service, "vid1");
            Assert.Equal("Knots for sailors", video.Snippet.Title);
            Assert.Equal("1:02:03", OnlineVideoRequests.FormatDuration(video.ContentDetails.Duration));
            Assert.Equal(1234UL, video.Statistics.ViewCount);
            Assert.Equal("http://img.example/vid1.jpg", video.Snippet.Thumbnails.Default__.Url);

            var playlists = OnlineVideoRequests.ReadChannelPlaylists(service, video.Snippet.ChannelId);
            Assert.Equal(new[] { "PLknots", "PLropes" }, playlists.Select(p => p.Id));
            Assert.True(playlists.All(p => p.IsPlaylist));
            Assert.Equal("https://www.youtube.com/playlist?list=PLknots", playlists[0].Link);

            var channelVideos = OnlineVideoRequests.ReadChannelVideos(service, "UCsea");
            Assert.Equal(new[] { "vid1", "vid2" }, channelVideos.Select(v => v.Id));

            var related = OnlineVideoRequests.ReadRelatedVideos(service, "vid1");
            Assert.Equal(new[] { "Reef knot", "Sheet bend" }, related.Select(v => v.Title));
            Assert.Equal("https://www.youtube.com/watch?v=vid5", related[0].Link);

            Assert.Equal("All knots", OnlineVideoRequests.ReadPlaylist(service, "PLknots").Snippet.Title);
            Assert.Equal(new[] { "vid3", "vid4" }, OnlineVideoRequests.ReadPlaylistVideos(service, "PLknots").Select(v => v.Id));
        }

        [Fact]
        public void Lists_stop_at_their_limit_and_filter_by_text_and_unknown_or_missing_IDs_read_as_nothing_or_errors()
        {
            var service = OnlineVideoRequests.Service();

            Assert.Single(OnlineVideoRequests.ReadPlaylistVideos(service, "PLknots", 1));
            var related = OnlineVideoRequests.ReadRelatedVideos(service, "vid1");
            Assert.Equal(new[] { "vid5" }, OnlineVideoRequests.Filter(related, "SQUARE").Select(v => v.Id));
            Assert.Equal(2, OnlineVideoRequests.Filter(related, " ").Count);
            Assert.Equal("PT5X", OnlineVideoRequests.FormatDuration("PT5X"));

            Assert.Null(OnlineVideoRequests.ReadVideo(service, "nope"));
            Assert.Null(OnlineVideoRequests.ReadPlaylist(service, "nope"));
            Assert.Empty(OnlineVideoRequests.ReadRelatedVideos(service, "nope"));
            Assert.Throws<ArgumentException>(() => OnlineVideoRequests.ReadVideo(service, " "));
            Assert.Throws<ArgumentException>(() => OnlineVideoRequests.ReadChannelVideos(service, null));
        }
    }
}
