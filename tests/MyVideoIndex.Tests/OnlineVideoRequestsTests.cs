/*
 * Checks OnlineVideoRequests against a small catalogue file written next to the test assembly. It
 * covers reading a channel's videos and playlists, refusing a blank video ID, filtering lists by
 * text and showing ISO 8601 durations as clock time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MyVideoIndex.ViewModel.ViewModels2;
using Xunit;

namespace MyVideoIndex.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor writes the catalogue before
    /// every test and Dispose deletes it afterwards.
    /// </summary>
    public class OnlineVideoRequestsTests : IDisposable
    {
        private static readonly string CatalogueFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OnlineVideoTestCatalogue.json");

        /// <summary>
        /// Channel UCsea's uploads are in playlist UUsea. vid1's ID sits under contentDetails and
        /// vid2's under snippet.resourceId, and the test expects both to be found.
        /// </summary>
        private const string Catalogue = @"{
  ""playlists"": [ { ""id"": ""PLknots"", ""snippet"": { ""channelId"": ""UCsea"" } } ],
  ""playlistItems"": [
    { ""snippet"": { ""playlistId"": ""UUsea"" }, ""contentDetails"": { ""videoId"": ""vid1"" } },
    { ""snippet"": { ""playlistId"": ""UUsea"", ""resourceId"": { ""videoId"": ""vid2"" } } }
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
        public void A_channels_videos_come_from_its_uploads_playlist_up_to_the_limit_and_link_to_their_page_as_its_playlists_do()
        {
            var service = OnlineVideoRequests.Service();

            var videos = OnlineVideoRequests.ReadChannelVideos(service, "UCsea");
            Assert.Equal(new[] { "vid1", "vid2" }, videos.Select(v => v.Id));
            Assert.Equal("https://www.youtube.com/watch?v=vid1", videos[0].Link);
            // The third argument caps the count, so a limit of 1 leaves a single video.
            Assert.Single(OnlineVideoRequests.ReadChannelVideos(service, "UCsea", 1));
            Assert.Equal("https://www.youtube.com/playlist?list=PLknots", OnlineVideoRequests.ReadChannelPlaylists(service, "UCsea").Single().Link);
            Assert.Throws<ArgumentException>(() => OnlineVideoRequests.ReadVideo(service, " "));
        }

        [Fact]
        public void Lists_filter_by_text_and_durations_show_as_hours_minutes_and_seconds()
        {
            var items = new List<OnlineVideoListItem> { new OnlineVideoListItem { Id = "vid5", Description = "a square knot" }, new OnlineVideoListItem { Id = "vid6", Title = "Sheet bend" } };
            // Filtering ignores case and looks at Description as well as Title; a blank filter
            // keeps every item.
            Assert.Equal(new[] { "vid5" }, OnlineVideoRequests.Filter(items, "SQUARE").Select(v => v.Id));
            Assert.Equal(2, OnlineVideoRequests.Filter(items, " ").Count);

            Assert.Equal("1:02:03", OnlineVideoRequests.FormatDuration("PT1H2M3S"));
            // A duration that does not parse is returned unchanged.
            Assert.Equal("PT5X", OnlineVideoRequests.FormatDuration("PT5X"));
        }
    }
}
