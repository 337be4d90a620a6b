namespace MyVideoIndex.Views
{
    public partial class Download
    {
        /// <summary>
        /// Set from OnlineVideoDownloadWorker.DownloadAddress, which checks it before the download is made.
        /// </summary>
        public string DownloadUrl
        {
            get { return this.downloadUrl; }
            set { this.downloadUrl = value; }
        }
    }
}
