using System;

namespace MyVideoIndex.Views
{
  public partial class YoutubeVideoView_VideoWithAllRelatedItems_UC
  {
    /// <summary>
    /// The related videos' block shows its list in the list forms of the online views.
    /// </summary>
    protected override void OnInitialized(EventArgs e)
    {
      base.OnInitialized(e);
      if (RelatedVideos != null && RelatedVideos.ContentHost.Content == null)
        RelatedVideos.ContentHost.Content = new YoutubeVideoView_Playlist_RelatedVideos_UC();
    }
  }
}
