using System;

namespace MyVideoIndex.ViewModel
{
    public sealed class CrossCutting
    {
        public static CrossCutting Current { get; } = new CrossCutting();

        /// <summary>
        /// Null while the related playlists are shown one above the other.
        /// </summary>
        public object SelectedVideo_RelatedPlaylists { get; set; }
    }
}

namespace MyCSharp
{
    public sealed class crossCutting
    {
        public static crossCutting Instance { get; } = new crossCutting();

        public ApplicationIdentifierState ApplicationIdentifier { get; } = new ApplicationIdentifierState();

        public sealed class ApplicationIdentifierState
        {
            public Guid? SelectedVideoPlaylist_Key { get; set; }
        }
    }

    public static class FunctionAllDownloads
    {
        /// <summary>
        /// The playlist's videos are downloaded and played from the local
        /// folder, so an offline playlist has no online address.
        /// </summary>
        public static string CheckIfPlaylistIsCurrentlyPlayed(Guid? videoPlaylist_Key)
        {
            return string.Empty;
        }
    }
}
