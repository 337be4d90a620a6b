/*
 * Shows an OnlineVideoViews_ViewModel through a template chosen from its ViewKind and
 * CurrentViewMode. When the data context changes, Connect moves the PropertyChanged subscription
 * to the new view model and SelectView picks a template; any later ViewKind change picks again.
 * The three video templates are shared by every host, while each host has its own selector holding
 * the playlist template and the current video template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.Views
{
    public class OnlineVideoViews_Host : ContentControl
    {
        /// <summary>
        /// Made once, so that the same kind shown again keeps its view and player.
        /// </summary>
        private static readonly Dictionary<OnlineVideoViewKind, DataTemplate> VideoViews = new Dictionary<OnlineVideoViewKind, DataTemplate>
        {
            { OnlineVideoViewKind.VideoOnly, ViewTemplate(typeof(YoutubeVideoView_VideoOnly_UC)) },
            { OnlineVideoViewKind.VideoWithDetails, ViewTemplate(typeof(YoutubeVideoView_VideoWithDetails_UC)) },
            { OnlineVideoViewKind.VideoWithAllRelatedItems, ViewTemplate(typeof(YoutubeVideoView_VideoWithAllRelatedItems_UC)) },
        };

        /// <summary>
        /// One selector per host, because SelectView overwrites its ViewDataTemplate each time; a
        /// shared selector would let one host's kind decide another host's template.
        /// </summary>
        private readonly VideoTemplates.ViewTemplateSelector _Selector = new VideoTemplates.ViewTemplateSelector
        {
            PlaylistDataTemplate = ViewTemplate(typeof(YoutubeVideoView_Playlist_UC))
        };

        private OnlineVideoViews_ViewModel _ViewModel;

        public OnlineVideoViews_Host()
        {
            // Any change of data context reconnects; null or an object of another type becomes
            // null, which disconnects the host and clears its content.
            DataContextChanged += (sender, e) => Connect(e.NewValue as OnlineVideoViews_ViewModel);
        }

        private static DataTemplate ViewTemplate(Type viewType)
        {
            // The factory builds a new element of viewType each time the template is applied.
            DataTemplate template = new DataTemplate { VisualTree = new FrameworkElementFactory(viewType) };
            // Sealing makes the template unchangeable, as the static templates shared by all hosts
            // need.
            template.Seal();
            return template;
        }

        private void Connect(OnlineVideoViews_ViewModel viewModel)
        {
            // The old view model is unhooked first, so after replacement it can no longer drive
            // this host's view.
            if (_ViewModel != null) _ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            _ViewModel = viewModel;
            if (_ViewModel != null) _ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            SelectView();
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ViewKind") SelectView();
        }

        private void SelectView()
        {
            // Without a view model the host shows nothing.
            if (_ViewModel == null)
            {
                Content = null;
                return;
            }

            DataTemplate videoView;
            // A kind missing from the dictionary leaves the previous video template in the
            // selector.
            if (VideoViews.TryGetValue(_ViewModel.ViewKind, out videoView))
                _Selector.ViewDataTemplate = videoView;
            ContentTemplate = _Selector.SelectTemplate(_ViewModel.CurrentViewMode, this);
            Content = _ViewModel;
        }
    }
}
