namespace MyVideoIndex.Views
{
    public partial class Download
    {
        /// <summary>
        /// The address the video is downloaded from (OnlineVideoDownloadWorker.DownloadAddress, checked before the download is made).
        /// </summary>
        public string DownloadUrl
        {
            get { return this.downloadUrl; }
            set { this.downloadUrl = value; }
        }
    }
}
