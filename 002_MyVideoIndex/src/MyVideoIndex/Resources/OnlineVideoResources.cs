/*
 * Holds a fixed UI text and a fixed row height shared by the video views.
 */
namespace MyVideoIndex.Resources
{
    public static class Resource
    {
        public const string TitleNoVideoPlaylistSelected = "no video playlist selected";
    }

    public static class Sizing
    {
        /// <summary>
        /// A fixed height of 160 device-independent pixels, each 1/96 inch.
        /// </summary>
        public static readonly System.Windows.GridLength ListViewRelatedPlaylist_RowHeight = new System.Windows.GridLength(160);
    }
}
