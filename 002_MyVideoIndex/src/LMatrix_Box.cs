/*
 * Builds and checks the address and file name for an online video download, then runs at most one
 * download per box and writes optional side files after it. Start checks its input through
 * FileName and DownloadAddress, may ask for options in a dialog, and stops any earlier download of
 * the same box. It then records a new CancellationTokenSource in Running and shows the Download
 * view in its own window. When the view's task ends, a continuation runs on the captured
 * synchronization context, clears the box's entry if it is still current, and hands the file path
 * to done. AddOptionalFiles then writes thumbnails, poster and metadata beside the file on a
 * thread-pool task.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.Data.SqlClient;
using Google.Apis.Util.Store;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Model;
using MyVideoIndex.ViewModel.ViewModels2;
using CaldaZa;

namespace MyVideoIndex.ViewModel.ViewModels2
{
	/// <summary>
	/// The address a video is downloaded from is the setting OnlineVideoDownloadAddress, where {0} stands for the video's
	/// ID, {1} for the file type ("mp4" or "mp3") and {2} for the resolution.
	/// </summary>
	public static class OnlineVideoDownloadWorker
    {
		/// <summary>
		/// Key looked up in AppSettings by the three-argument DownloadAddress, and quoted in its
		/// error message.
		/// </summary>
		public const string DownloadAddressSetting = "OnlineVideoDownloadAddress";

		/// <summary>
		/// Format codes are the integer values of the extractor's enum, and Extension accepts only
		/// these two.
		/// </summary>
		public const int FormatMP4 = (int)YouTubeAudioExtractor.FormastTypesEnum_YouTubeDownload.MP4;
		public const int FormatMP3 = (int)YouTubeAudioExtractor.FormastTypesEnum_YouTubeDownload.MP3;

		/// <summary>
		/// Maps each box to the token source of its current download, so a box has at most one
		/// entry because Start cancels the old one before adding. Start, Cancel and the completion
		/// continuation read and change it.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<object, System.Threading.CancellationTokenSource> Running
			= new System.Collections.Generic.Dictionary<object, System.Threading.CancellationTokenSource>();

		/// <summary>
		/// Last options accepted in the dialog. Start reads the reference before the download, so
		/// assigning a new object later doesn't change the side files of a download already
		/// running.
		/// </summary>
		public static DownloadOptions Options { get; set; } = new DownloadOptions();

		#region Rules

		/// <summary>
		/// Any other value throws ArgumentOutOfRangeException, which Start's filter catches as an
		/// ArgumentException.
		/// </summary>
		public static string Extension(int format)
		{
			if (format == FormatMP4) return "mp4";
			if (format == FormatMP3) return "mp3";
			throw new System.ArgumentOutOfRangeException("format", format, "A download is MP4 (0) or MP3 (1).");
		}

		/// <summary>
		/// For example "abc123" with FormatMP3 gives "abc123.mp3". An ID that can't name a file
		/// throws first.
		/// </summary>
		public static string FileName(string videoId, int format)
		{
			RequireVideoId(videoId);
			return videoId + "." + Extension(format);
		}

		public static string DownloadAddress(string videoId, int format, int resolution)
		{
			// A missing setting yields null, which the other overload rejects with
			// InvalidOperationException.
			return DownloadAddress(System.Configuration.ConfigurationManager.AppSettings[DownloadAddressSetting], videoId, format, resolution);
		}

		/// <summary>
		/// Fills {0} with the escaped ID, {1} with the extension and {2} with the resolution, all
		/// formatted with the invariant culture. A template naming an index above {2} makes
		/// string.Format throw FormatException.
		/// </summary>
		public static string DownloadAddress(string addressTemplate, string videoId, int format, int resolution)
		{
			if (string.IsNullOrWhiteSpace(addressTemplate))
				throw new System.InvalidOperationException("No address to download videos from is set (setting " + DownloadAddressSetting + ").");
			RequireVideoId(videoId);

			// Trim drops spaces around the setting. Escaping keeps characters such as '&' or '#'
			// in the ID from changing the address's structure.
			string address = string.Format(System.Globalization.CultureInfo.InvariantCulture, addressTemplate.Trim(),
				System.Uri.EscapeDataString(videoId), Extension(format), resolution);
			System.Uri uri;
			// A relative or malformed result throws. The URI's AbsoluteUri form is returned, not
			// the formatted text.
			if (!System.Uri.TryCreate(address, System.UriKind.Absolute, out uri))
				throw new System.InvalidOperationException("The download address " + address + " is no address.");
			return uri.AbsoluteUri;
		}

		/// <summary>
		/// Title and address lines are always written, and each other line only when its option is
		/// set and the data is present. A blank line and the description follow. A missing snippet
		/// becomes an empty one, so these lines still appear with empty values.
		/// </summary>
		public static string MetadataText(Google.Apis.YouTube.v3.Data.Video video, DownloadOptions options, int resolution, long? fileSize = null)
		{
			Google.Apis.YouTube.v3.Data.VideoSnippet snippet = video.Snippet ?? new Google.Apis.YouTube.v3.Data.VideoSnippet();
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			text.AppendLine("Title: " + snippet.Title);
			text.AppendLine("Address: " + OnlineVideoRequests.WatchAddress(video.Id));
			if (options.Quality) text.AppendLine("Quality: " + resolution + "p");
			if (options.Size && fileSize.HasValue) text.AppendLine("Size: " + fileSize.Value + " bytes");
			if (options.Duration && video.ContentDetails != null) text.AppendLine("Duration: " + OnlineVideoRequests.FormatDuration(video.ContentDetails.Duration));
			// Only the first four characters of PublishedAt are used. Shorter strings are skipped
			// so Substring can't throw.
			if (options.Year && !string.IsNullOrEmpty(snippet.PublishedAt) && snippet.PublishedAt.Length >= 4) text.AppendLine("Year: " + snippet.PublishedAt.Substring(0, 4));
			if (options.Genre && snippet.Tags != null) text.AppendLine("Genre: " + string.Join(", ", snippet.Tags));
			// The Rating option prints the view count, and the Cast option below prints the
			// channel title.
			if (options.Rating && video.Statistics != null && video.Statistics.ViewCount.HasValue) text.AppendLine("Views: " + video.Statistics.ViewCount.Value);
			if (options.Cast) text.AppendLine("Channel: " + snippet.ChannelTitle);
			text.AppendLine();
			text.AppendLine(snippet.Description);
			return text.ToString();
		}

		/// <summary>
		/// The ID becomes the base name of the download and of every side file. Blank IDs, or IDs
		/// with characters Windows forbids in file names, are rejected.
		/// </summary>
		private static void RequireVideoId(string videoId)
		{
			if (string.IsNullOrWhiteSpace(videoId) || videoId.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
				throw new System.ArgumentException("The video ID " + videoId + " can't name a file.", "videoId");
		}

		#endregion Rules

		#region Downloads

		/// <summary>
		/// done gets the downloaded file's path, or null when the download was cancelled.
		/// </summary>
		public static bool Start(DP_Lnn_Box_ObservableObject_Base box, string videoId, int format, int resolution, bool askForOptions, System.Action<string> done)
		{
			string address;
			try
			{
				// Called only for its checks; the name is built again for the window title.
				FileName(videoId, format);
				address = DownloadAddress(videoId, format, resolution);
			}
			catch (System.Exception ex) when (ex is System.ArgumentException || ex is System.InvalidOperationException)
			{
				// Only argument and configuration errors land here. Returning false tells the
				// caller that nothing was started and Running is unchanged.
				System.Windows.MessageBox.Show(ex.Message, "MyVideoIndex");
				return false;
			}

			if (askForOptions)
			{
				MyVideoIndex.Views.Edit_DP_SetDownloadOptions_Dialog dialog = new MyVideoIndex.Views.Edit_DP_SetDownloadOptions_Dialog(Shell_ViewModel.Instance.Shell_View);
				SetOwner(dialog);
				// Closing or cancelling the dialog returns before any state changes. Accepting
				// replaces the shared Options for this and later downloads.
				if (dialog.ShowDialog() != true) return false;
				Options = dialog.Options;
			}

			// Stops and removes any earlier download of this box. That download's continuation
			// then finds a different token source and leaves the box's transfer type alone.
			Cancel(box);
			System.Threading.CancellationTokenSource cancel = new System.Threading.CancellationTokenSource();
			Running[box] = cancel;
			box.CurrentTransferType = format == FormatMP3 ? TransferType.DOWNLOADMP3 : TransferType.DOWNLOADONLINEVIDEO;
			Shell_ViewModel.Instance.IsDownloading = true;

			MyVideoIndex.Views.Download download = new MyVideoIndex.Views.Download(videoId, format) { DownloadUrl = address };
			System.Windows.Window window = new System.Windows.Window
			{
				Title = "Download " + FileName(videoId, format),
				Content = download,
				Width = 360,
				SizeToContent = System.Windows.SizeToContent.Height
			};
			SetOwner(window);
			// Closing the window by hand cancels the download through the same token.
			window.Closed += (sender, e) => cancel.Cancel();
			window.Show();

			DownloadOptions options = Options;
			// FromCurrentSynchronizationContext throws when the calling thread has no context, so
			// Start must be called on the UI thread. The continuation then runs there and can
			// touch the window and the box.
			download.StartDownload(cancel.Token).ContinueWith(t =>
			{
				System.Threading.CancellationTokenSource running;
				// Compared by reference, because only the token source registered by this call
				// proves the box still belongs to this download.
				if (Running.TryGetValue(box, out running) && running == cancel)
				{
					// A download that a newer one of the box replaced leaves the box's transfer to the newer one.
					Running.Remove(box);
					box.CurrentTransferType = TransferType.NOT_DOWNLOADED;
				}
				// Stays true while any other box is still downloading.
				Shell_ViewModel.Instance.IsDownloading = Running.Count > 0;
				window.Close();

				// On a fault the error is shown and done is not called.
				if (t.IsFaulted)
				{
					System.Windows.MessageBox.Show("The video " + videoId + " was not downloaded: " + t.Exception.GetBaseException().Message, "MyVideoIndex");
					return;
				}
				// Side files are made only when a path came back. They run off the UI thread
				// because they fetch over the network; their own errors are logged inside.
				if (t.Result != null)
					System.Threading.Tasks.Task.Run(() => AddOptionalFiles(videoId, t.Result, options, resolution));
				done(t.Result);
			}, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
			return true;
		}

		/// <summary>
		/// The owner is set only when a main window exists, is loaded and isn't the window itself;
		/// otherwise the window opens without an owner.
		/// </summary>
		private static void SetOwner(System.Windows.Window window)
		{
			System.Windows.Window mainWindow = System.Windows.Application.Current == null ? null : System.Windows.Application.Current.MainWindow;
			if (mainWindow != null && mainWindow != window && mainWindow.IsLoaded) window.Owner = mainWindow;
		}

		/// <summary>
		/// Does nothing for a box with no entry. The entry is removed before cancelling, so the
		/// cancelled download's continuation won't reset the box.
		/// </summary>
		public static void Cancel(DP_Lnn_Box_ObservableObject_Base box)
		{
			System.Threading.CancellationTokenSource cancel;
			if (Running.TryGetValue(box, out cancel))
			{
				Running.Remove(box);
				cancel.Cancel();
			}
		}

		/// <summary>
		/// Returns at once when none of the three side files is wanted. Each file sits in the
		/// downloaded file's folder and is named after the ID. Thumbnails prefer Medium over
		/// Default, and the poster prefers Maxres over High. Any exception is logged and stops the
		/// remaining files, while files already written stay.
		/// </summary>
		private static void AddOptionalFiles(string videoId, string downloadedFile, DownloadOptions options, int resolution)
		{
			if (!options.Thumbnails && !options.Poster && !options.Metadata) return;
			string folder = System.IO.Path.GetDirectoryName(downloadedFile);
			try
			{
				Google.Apis.YouTube.v3.Data.Video video = OnlineVideoRequests.ReadVideo(OnlineVideoRequests.Service(), videoId);
				// With no video data, no side file is written.
				if (video == null) return;

				Google.Apis.YouTube.v3.Data.ThumbnailDetails thumbnails = video.Snippet == null ? null : video.Snippet.Thumbnails;
				using (System.Net.WebClient client = new System.Net.WebClient())
				{
					if (options.Thumbnails && thumbnails != null && (thumbnails.Medium ?? thumbnails.Default__) != null)
						client.DownloadFile((thumbnails.Medium ?? thumbnails.Default__).Url, System.IO.Path.Combine(folder, videoId + ".jpg"));
					if (options.Poster && thumbnails != null && (thumbnails.Maxres ?? thumbnails.High) != null)
						client.DownloadFile((thumbnails.Maxres ?? thumbnails.High).Url, System.IO.Path.Combine(folder, videoId + ".poster.jpg"));
				}
				if (options.Metadata)
					System.IO.File.WriteAllText(System.IO.Path.Combine(folder, videoId + ".txt"),
						MetadataText(video, options, resolution, new System.IO.FileInfo(downloadedFile).Length));
			}
			catch (System.Exception ex)
			{
				PublicDataAccess.Logger.Error("The extra files of the download of " + videoId + " were not written: " + ex.Message);
			}
		}

		#endregion Downloads
	}

	/// <summary>
	/// Flags chosen in the options dialog. Thumbnails, Poster and Metadata select side files, and
	/// the rest choose lines in MetadataText.
	/// </summary>
	public class DownloadOptions
	{
		public bool Subtitles { get; set; }
		public bool Thumbnails { get; set; }
		public bool Metadata { get; set; }
		public bool Poster { get; set; }
		public bool Quality { get; set; }
		public bool Size { get; set; }
		public bool Duration { get; set; }
		public bool Genre { get; set; }
		public bool Year { get; set; }
		public bool Rating { get; set; }
		public bool Cast { get; set; }
	}
}
