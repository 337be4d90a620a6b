/*
 * Moves download choices between a DownloadOptions value and the dialog's check boxes. ShowOptions
 * fills the boxes and wires the select-all and clear-all buttons, and ReadOptions builds a fresh
 * value from the boxes. The box list lets those buttons and the row toggle act on every option at
 * once.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public partial class Edit_DP_SetDownloadOptions_Dialog
    {
        /// <summary>
        /// Only the dialog itself can assign it.
        /// </summary>
        public DownloadOptions Options { get; private set; }

        /// <summary>
        /// A new array is built on each read, holding the same boxes that ShowOptions and
        /// ReadOptions handle, so a new option's box must be added here as well.
        /// </summary>
        private CheckBox[] OptionBoxes
        {
            get
            {
                return new[] { SubtitlesCheckBox, ThumbnailsCheckBox, MetadataCheckBox, PosterCheckBox, QualityCheckBox, SizeCheckBox,
                    DurationCheckBox, GenreCheckBox, YearCheckBox, RatingCheckBox, CastCheckBox };
            }
        }

        private void ShowOptions(DownloadOptions options)
        {
            FolderLabel.Content = "Into " + VideoInfo.GetDownloadFolder();

            SubtitlesCheckBox.IsChecked = options.Subtitles;
            ThumbnailsCheckBox.IsChecked = options.Thumbnails;
            MetadataCheckBox.IsChecked = options.Metadata;
            PosterCheckBox.IsChecked = options.Poster;
            QualityCheckBox.IsChecked = options.Quality;
            SizeCheckBox.IsChecked = options.Size;
            DurationCheckBox.IsChecked = options.Duration;
            GenreCheckBox.IsChecked = options.Genre;
            YearCheckBox.IsChecked = options.Year;
            RatingCheckBox.IsChecked = options.Rating;
            CastCheckBox.IsChecked = options.Cast;

            SelectAllButton.Click += (sender, e) => SetAll(true);
            ClearAllButton.Click += (sender, e) => SetAll(false);
            DownloadButton.IsEnabled = true;
        }

        private DownloadOptions ReadOptions()
        {
            // An unchecked or indeterminate box, whose IsChecked is false or null, reads as false.
            return new DownloadOptions
            {
                Subtitles = SubtitlesCheckBox.IsChecked == true,
                Thumbnails = ThumbnailsCheckBox.IsChecked == true,
                Metadata = MetadataCheckBox.IsChecked == true,
                Poster = PosterCheckBox.IsChecked == true,
                Quality = QualityCheckBox.IsChecked == true,
                Size = SizeCheckBox.IsChecked == true,
                Duration = DurationCheckBox.IsChecked == true,
                Genre = GenreCheckBox.IsChecked == true,
                Year = YearCheckBox.IsChecked == true,
                Rating = RatingCheckBox.IsChecked == true,
                Cast = CastCheckBox.IsChecked == true
            };
        }

        private void SetAll(bool checkedYN)
        {
            foreach (CheckBox box in OptionBoxes)
                box.IsChecked = checkedYN;
        }

        /// <summary>
        /// Rows are the boxes' parents. Distinct makes a row that holds several boxes flip once,
        /// since flipping it twice would leave it as it was.
        /// </summary>
        private void ToggleOptionRows()
        {
            foreach (FrameworkElement row in OptionBoxes.Select(b => (FrameworkElement)b.Parent).Distinct())
                row.Visibility = row.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
