/*
 * Keeps a sorted, filterable view over the web-history points of the editor in the selected tab,
 * and decides for each point whether it fits a named filter. UpdatePointsSource builds a new view
 * over the editor's TempWebHistoryItems, newest first, and applies the last filter again. ShowOnly
 * stores the filter name and hands each item to HistoryPointFilter.Matches. Matches checks the
 * visit date for "Months" and "Years", and the address's host and extension for the other names.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Data;
using MyVideoIndex.Model;
using MyVideoIndex.ViewModel;

namespace MyVideoIndex.PersistenceModel
{
    public class View_HistoryPoints
    {
        /// <summary>
        /// This empty list backs the view until an editor is found; when no tab holds an editor,
        /// the last list stays.
        /// </summary>
        private ObservableCollection<TempWebHistory> _Points = new ObservableCollection<TempWebHistory>();
        /// <summary>
        /// The last filter name, kept so that a rebuilt view gets the same filter again.
        /// </summary>
        private string _Filter;

        public View_HistoryPoints()
        {
            ViewHistorySource = new ListCollectionView(_Points);
        }

        public ListCollectionView ViewHistorySource { get; private set; }

        public void UpdatePointsSource()
        {
            Edit_DocumentPoints_ViewModel editor = new ViewModelLocator().Edit_DocumentPoints_ViewModel_Instance;
            if (editor != null)
            {
                // Creating the collection on the editor makes the editor and the view share one
                // list, so points added later show in the view.
                if (editor.TempWebHistoryItems == null) editor.TempWebHistoryItems = new ObservableCollection<TempWebHistory>();
                _Points = editor.TempWebHistoryItems;
            }

            ViewHistorySource = new ListCollectionView(_Points);
            ViewHistorySource.SortDescriptions.Add(new SortDescription("CreationDateTime", ListSortDirection.Descending));
            ShowOnly(_Filter);
        }

        public void ShowOnly(string filter)
        {
            _Filter = filter;
            // Taken once per call, so after midnight the month and year filters still compare
            // against this moment until ShowOnly runs again.
            DateTime now = DateTime.Now;
            // A null or empty filter removes filtering, so every point shows.
            ViewHistorySource.Filter = string.IsNullOrEmpty(filter) ? (Predicate<object>)null
                : item => HistoryPointFilter.Matches(filter, ((TempWebHistory)item).WebsiteURL, ((TempWebHistory)item).CreationDateTime, now);
        }
    }

    public static class HistoryPointFilter
    {
        private static readonly string[] VideoSites = { "youtube.com", "youtu.be", "vimeo.com", "dailymotion.com", "rumble.com", "bitchute.com", "vidlii.com", "ok.ru" };
        private static readonly string[] VideoFiles = { ".mp4", ".m4v", ".avi", ".mkv", ".mov", ".wmv", ".webm", ".flv", ".mpg", ".mpeg" };
        private static readonly string[] ImageFiles = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp", ".svg", ".tif", ".tiff" };
        private static readonly string[] DocumentFiles = { ".pdf", ".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".txt", ".rtf", ".odt", ".ods", ".csv" };

        public static bool Matches(string filter, string address, DateTime? visited, DateTime now)
        {
            switch (filter)
            {
                case "Months":
                    return visited.HasValue && visited.Value.Year == now.Year && visited.Value.Month == now.Month;
                case "Years":
                    return visited.HasValue && visited.Value.Year == now.Year;
            }

            Uri uri;
            // Addresses that are relative or can't be parsed match none of the remaining filters.
            if (!Uri.TryCreate(address, UriKind.Absolute, out uri)) return false;

            // Only the path counts, so a query doesn't hide the extension: ".../clip.MP4?t=5"
            // gives ".mp4".
            string extension = Path.GetExtension(uri.AbsolutePath).ToLowerInvariant();
            switch (filter)
            {
                case "Videos":
                    return VideoFiles.Contains(extension);
                case "Images":
                    return ImageFiles.Contains(extension);
                case "Docs":
                    return DocumentFiles.Contains(extension);
                case "Web Videos":
                    return IsVideoSite(uri) && !IsFile(extension);
                case "Web Docs":
                    // Any other http or https page that isn't a file link; file addresses fail the
                    // scheme check.
                    return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) && !IsVideoSite(uri) && !IsFile(extension);
                default:
                    // An unknown filter name hides every point.
                    return false;
            }
        }

        private static bool IsVideoSite(Uri uri)
        {
            string host = uri.Host.ToLowerInvariant();
            // A subdomain such as "m." in front still matches, but a host that only ends in the
            // site name, without the dot, does not.
            return VideoSites.Any(site => host == site || host.EndsWith("." + site));
        }

        private static bool IsFile(string extension)
        {
            return VideoFiles.Contains(extension) || ImageFiles.Contains(extension) || DocumentFiles.Contains(extension);
        }
    }
}
