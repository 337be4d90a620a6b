using System;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// What the online video views share across their parts: the selected video's related playlists.
    /// </summary>
    public sealed class CrossCutting
    {
        public static CrossCutting Current { get; } = new CrossCutting();

        /// <summary>
        /// The playlists related to the selected video; null while they are shown one above the other.
        /// </summary>
        public object SelectedVideo_RelatedPlaylists { get; set; }
    }
}

namespace MyCSharp
{
    /// <summary>
    /// State of the application that several parts read: which video playlist is selected.
    /// </summary>
    public sealed class crossCutting
    {
        public static crossCutting Instance { get; } = new crossCutting();

        public ApplicationIdentifierState ApplicationIdentifier { get; } = new ApplicationIdentifierState();

        public sealed class ApplicationIdentifierState
        {
            public Guid? SelectedVideoPlaylist_Key { get; set; }
        }
    }

    /// <summary>
    /// The downloads of all video playlists.
    /// </summary>
    public static class FunctionAllDownloads
    {
        /// <summary>
        /// Address of the playlist being played: the playlist's videos are downloaded and played from the local
        /// folder, so an offline playlist has no online address.
        /// </summary>
        public static string CheckIfPlaylistIsCurrentlyPlayed(Guid? videoPlaylist_Key)
        {
            return string.Empty;
        }
    }
}
