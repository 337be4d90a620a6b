/*
 * Downloads a video for a given id and format into the download folder and shows progress on this
 * control's bar and label. StartDownload finds the target path, removes any file already there,
 * starts an asynchronous WebClient download and returns a task. That task is completed from the
 * WebClient's completion event, or at once if the folder step fails. It gives null on folder
 * failure or cancellation, the file path on success, and faults with the download error otherwise.
 * The token and the cancel button both cancel through the shared webClient field, so the button
 * does nothing until StartDownload has created it.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;


namespace MyVideoIndex.Views
{
    /// <summary>
    /// Interaction logic for Download.xaml
    /// </summary>
    public partial class Download : UserControl
    {
        private string title;
        private string videoId;
        private string downloadUrl;
        private string filePath;
        private int format;
        private string downloadFolder;
        private WebClient webClient;

        public Download()
        {
            this.InitializeComponent();
        }

        public Download(string videoId, int format)
        {
            this.videoId = videoId;
            this.format = format;

            this.InitializeComponent();

            this.statusLabel.Content = this.videoId;
        }

        public Task<string> StartDownload(System.Threading.CancellationToken cancel)
        {
            // The returned task is completed only by the catch branch or by the
            // DownloadFileCompleted handler, so an awaiting caller waits until the WebClient
            // finishes.
            var completion = new TaskCompletionSource<string>();

            // Prepare the target file
            try
            {
                this.downloadFolder = VideoInfo.GetDownloadFolder();
                this.filePath = System.IO.Path.Combine(this.downloadFolder, MyVideoIndex.ViewModel.ViewModels2.OnlineVideoDownloadWorker.FileName(this.videoId, this.format));

                // An earlier file with the same name is removed so the download writes a new file;
                // a failed delete lands in the catch below.
                if (File.Exists(this.filePath))
                    File.Delete(this.filePath);
            }
            catch (Exception ex)
            {
                var errorWindow = new Window();
                errorWindow.Height = 180;
                errorWindow.Width = 550;
                errorWindow.Title = "抱歉 !";

                var messageView = new ChiDan();
                messageView.msg = "无法访问下载文件夹！\n\n详细：" + ex.Message;
                messageView.Margin = new System.Windows.Thickness(10);
                errorWindow.Content = messageView;

                errorWindow.ShowDialog();
                // Folder problems are shown to the user here and reach the caller as a null
                // result, the same as a cancellation, not as an exception.
                completion.SetResult(null);
                return completion.Task;
            }

            // Download video
            this.webClient = new WebClient();
            this.webClient.DownloadProgressChanged += this.OnDownloadProgressChanged;

            // Cancelling the token calls CancelAsync, which ends with DownloadFileCompleted
            // reporting Cancelled.
            var cancelRegistration = cancel.Register(this.webClient.CancelAsync);

            this.webClient.DownloadFileCompleted += (sender, e) =>
            {
                // The registration is disposed first so a later cancellation of the token no
                // longer reaches this WebClient.
                cancelRegistration.Dispose();

                if (e.Cancelled)
                    completion.TrySetResult(null);
                else if (e.Error != null)
                    completion.TrySetException(e.Error);
                else
                    completion.TrySetResult(this.filePath);
            };

            this.webClient.DownloadFileAsync(new Uri(this.downloadUrl), this.filePath);

            return completion.Task;
        }

        public void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (this.webClient != null)
                this.webClient.CancelAsync();
        }

        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.progressBar.Value = e.ProgressPercentage;
            this.percentLabel.Content = e.ProgressPercentage + " %";
        }
    }
}
