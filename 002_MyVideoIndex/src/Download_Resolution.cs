namespace MyVideoIndex.Views
{
    public partial class Download
    {
        /// <summary>
        /// The resolution the video is downloaded in (lines, 360 for 360p).
        /// </summary>
        public int Resolution { get; set; } = 360;
    }
}
