namespace MyCSharpLibrary.Utilities.OnlineVideos
{
    /// <summary>
    /// Addresses of YouTube pages built from their IDs.
    /// </summary>
    public static class VideoIDsForYouTubeSearch
    {
        public static string ConstructYouTubePlaylistPath(string playlistID)
        {
            return "https://www.youtube.com/playlist?list=" + playlistID;
        }
    }
}
