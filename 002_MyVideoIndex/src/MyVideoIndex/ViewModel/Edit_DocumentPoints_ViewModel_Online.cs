/*
 * Opens the online video or playlist of the selected point. The command is enabled only when the
 * selected box has a video item with an online video id or playlist id. Running it picks a view
 * kind from the box's flags and passes both ids to OnlineVideoViews, which is created on first
 * use.
 */
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.ViewModel
{
    public partial class Edit_DocumentPoints_ViewModel
    {
        private OnlineVideoViews_ViewModel _OnlineVideoViews;

        public OnlineVideoViews_ViewModel OnlineVideoViews
        {
            // Created on first access and reused after that.
            get { return _OnlineVideoViews ?? (_OnlineVideoViews = new OnlineVideoViews_ViewModel()); }
        }

        private ICommand showOnlineVideoOfSelectedParagraphCommand;

        public ICommand ShowOnlineVideoOfSelectedParagraphCommand
        {
            get
            {
                return showOnlineVideoOfSelectedParagraphCommand ?? (showOnlineVideoOfSelectedParagraphCommand = new Commands.RelayCommand(
                    param => ShowOnlineVideoOfSelectedParagraph(),
                    param => SelectedOnlineVideoBox != null));
            }
        }

        private DP_Lnn_Box_ObservableObject_Base SelectedOnlineVideoBox
        {
            get
            {
                DP_Lnn_Box_ObservableObject_Base box = SelectedBox;
                if (box == null || box.DV_Lnn_Item == null) return null;

                // A box qualifies when either id is set, so a playlist without a video id still
                // counts.
                return string.IsNullOrEmpty(box.DV_Lnn_Item.OnlineVideoID) && string.IsNullOrEmpty(box.DV_Lnn_Item.OnlineVideoPlaylistID) ? null : box;
            }
        }

        public void ShowOnlineVideoOfSelectedParagraph()
        {
            DP_Lnn_Box_ObservableObject_Base box = SelectedOnlineVideoBox;
            // Checked again because the public method can be called without going through the
            // command's test.
            if (box == null) return;

            // No video id means Playlist. Otherwise the related-playlists flag takes precedence
            // over the details flag, and with neither flag set the video is shown alone.
            OnlineVideoViewKind viewKind = string.IsNullOrEmpty(box.DV_Lnn_Item.OnlineVideoID) ? OnlineVideoViewKind.Playlist
                : box.PlayVideoView_VideoRelatedPlaylistViewActiveYN ? OnlineVideoViewKind.VideoWithAllRelatedItems
                : box.PlayVideoEntryDataViewActiveYN ? OnlineVideoViewKind.VideoWithDetails
                : OnlineVideoViewKind.VideoOnly;
            OnlineVideoViews.Show(box.DV_Lnn_Item.OnlineVideoID, box.DV_Lnn_Item.OnlineVideoPlaylistID, viewKind);
        }
    }
}
