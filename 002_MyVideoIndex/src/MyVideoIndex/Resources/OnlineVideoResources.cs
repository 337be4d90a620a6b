namespace MyVideoIndex.Resources
{
    /// <summary>
    /// Texts of the online video views.
    /// </summary>
    public static class Resource
    {
        public const string TitleNoVideoPlaylistSelected = "no video playlist selected";
    }

    /// <summary>
    /// Sizes of the online video views.
    /// </summary>
    public static class Sizing
    {
        /// <summary>
        /// Height of the related playlists' row while they are shown one above the other.
        /// </summary>
        public static readonly System.Windows.GridLength ListViewRelatedPlaylist_RowHeight = new System.Windows.GridLength(160);
    }
}
