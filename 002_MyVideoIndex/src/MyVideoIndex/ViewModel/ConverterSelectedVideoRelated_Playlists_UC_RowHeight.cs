/*
 * Supplies a row height for the related-playlists list when both the bound Visibility and a flag
 * derived from CrossCutting.Current are Visible. Otherwise it returns Binding.DoNothing, so the
 * target keeps its current height.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.ViewModel
{
    public sealed class ConverterSelectedVideoRelated_Playlists_UC_RowHeight : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Visibility _selectedVideo_RelatedPlaylists;
            Visibility _isVertical_RelatedPlaylists;

            _selectedVideo_RelatedPlaylists = (Visibility)value;

            // This flag is Visible only while CrossCutting.Current.SelectedVideo_RelatedPlaylists
            // is null.
            _isVertical_RelatedPlaylists = CrossCutting.Current.SelectedVideo_RelatedPlaylists==null ? Visibility.Visible : Visibility.Collapsed;

            if (_selectedVideo_RelatedPlaylists == Visibility.Visible
                && _isVertical_RelatedPlaylists == Visibility.Visible)
            {
                _selectedVideo_RelatedPlaylists = Visibility.Visible;
                // The height comes from the Sizing resource class, so that resource alone sets the
                // row height.
                return MyVideoIndex.Resources.Sizing.ListViewRelatedPlaylist_RowHeight;
            }

            // DoNothing leaves the target property unchanged rather than resetting it, so a height
            // set earlier stays in place.
            return System.Windows.Data.Binding.DoNothing;

            }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null; // not needed
        }
    }
}
