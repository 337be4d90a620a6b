/*
 * Wraps a YouTube API Playlist so a tree view item can show it with a checkbox, a link and a
 * thumbnail. Checking or unchecking calls back into the owning IDH_Lnn_TreeViewItem_ViewModel,
 * which then recomputes its playlist filters. The owner must be set before SelectedYN changes.
 */
using System.Windows;
using Google.Apis.YouTube.v3.Data;
using MyVideoIndex.UtilityLibrary.Base;
using System.Web;
using System.Windows.Controls;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class CheckablePlaylist : ObservableObject_Base
    {
        Playlist _YoutubePlaylist;
        IDH_Lnn_TreeViewItem_ViewModel owner;
        bool _SelectedYN;
        Thumbnail _YoutubePlaylistRelatedThumbnail;
        public CheckablePlaylist(Playlist playlist, IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_TreeViewItem_ViewModel)
        {
            YoutubePlaylist = playlist;
            Owner = dh_Lnn_TreeViewItem_ViewModel;
        }

        /// <summary>
        /// The change is reported by calling the owner, not by a PropertyChanged event for
        /// SelectedYN, and the owner's update runs synchronously inside this setter.
        /// </summary>
        public bool SelectedYN
        {
            get
            {
                return _SelectedYN;
            }
            set
            {
                if (_SelectedYN == value)
                    return;

                _SelectedYN = value;

                Owner.UpdateSelectedPlaylistsAsPlaylistManagerFilters();
            }
        }

        public Playlist YoutubePlaylist
        {
            get
            {
                return _YoutubePlaylist;
            }
            set
            {
                if (_YoutubePlaylist == value)
                    return;

                _YoutubePlaylist = value;
                OnPropertyChanged(() => YoutubePlaylist);
            }
        }

        public string PlaylistUri
        {
            get
            {
                // Appends the playlist Id to the fixed YouTube playlist address on each read, so
                // reading it before a playlist is set throws.
                return "https://www.youtube.com/playlist?list=" + _YoutubePlaylist.Id;
            }
        }

        /// <summary>
        /// Takes the first non-null size in the order Default__, Maxres, High, Medium and caches
        /// it, so later reads skip the search. When none of the four is set it returns null without
        /// caching, so the search repeats on the next read.
        /// </summary>
        public Thumbnail YoutubePlaylistRelatedThumbnail
        {
            get
            {
                if (_YoutubePlaylistRelatedThumbnail == null)
                {

                    // Thumbnails is dereferenced without a check, so it must be non-null whenever
                    // the cache is still empty.
                    if (_YoutubePlaylist.Thumbnails.Default__ != null)
                    {
                        _YoutubePlaylistRelatedThumbnail = _YoutubePlaylist.Thumbnails.Default__;
                        return _YoutubePlaylistRelatedThumbnail;
                    }
                       

                    if (_YoutubePlaylist.Thumbnails.Maxres != null)
                    {
                        _YoutubePlaylistRelatedThumbnail = _YoutubePlaylist.Thumbnails.Maxres;
                        return _YoutubePlaylistRelatedThumbnail;
                    }
                       

                    if (_YoutubePlaylist.Thumbnails.High != null)
                    {
                        _YoutubePlaylistRelatedThumbnail = _YoutubePlaylist.Thumbnails.High;
                        return _YoutubePlaylistRelatedThumbnail;
                    }
                       

                    if (_YoutubePlaylist.Thumbnails.Medium != null)
                    {
                        _YoutubePlaylistRelatedThumbnail = _YoutubePlaylist.Thumbnails.Medium;
                        return _YoutubePlaylistRelatedThumbnail;
                    }
                       
                }
                else
                {
                    return _YoutubePlaylistRelatedThumbnail;
                }
                return null;
            }
        }
        /// <summary>
        /// Changing the owner raises PropertyChanged; the owner is also the target of SelectedYN's
        /// callback.
        /// </summary>
        public IDH_Lnn_TreeViewItem_ViewModel Owner
        {
            get { return owner; }
            set
            {
                if (owner == value)
                    return;

                owner = value;
                OnPropertyChanged(() => Owner);
            }
        }
    }
}
