/*
 * After initialisation, places a related-videos playlist view in the RelatedVideos host, unless
 * that host is missing or already holds content.
 */
using System;

namespace MyVideoIndex.Views
{
  public partial class YoutubeVideoView_VideoWithAllRelatedItems_UC
  {
    protected override void OnInitialized(EventArgs e)
    {
      base.OnInitialized(e);
      if (RelatedVideos != null && RelatedVideos.ContentHost.Content == null)
        RelatedVideos.ContentHost.Content = new YoutubeVideoView_Playlist_RelatedVideos_UC();
    }
  }
}
