/*
 * Builds a YouTube playlist page URL by appending the given ID, unescaped, to the list parameter.
 */
namespace MyCSharpLibrary.Utilities.OnlineVideos
{
    public static class VideoIDsForYouTubeSearch
    {
        public static string ConstructYouTubePlaylistPath(string playlistID)
        {
            return "https://www.youtube.com/playlist?list=" + playlistID;
        }
    }
}
