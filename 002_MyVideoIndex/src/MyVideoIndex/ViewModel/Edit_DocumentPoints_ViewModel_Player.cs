/*
 * Connects the view model to the view's media player and to a full-screen viewer. ConnectedPlayer
 * notices when the view's player instance changes. It then resets the tracked state and video and
 * subscribes so that time and state changes raise PlayerTimeSeconds notifications.
 * PlayerTimeSeconds converts between the player's milliseconds and seconds. The full-screen viewer
 * is created once and reused. A go-to time entered there seeks the embedded player when both show
 * the same video file.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public partial class Edit_DocumentPoints_ViewModel : IDH_WindowMedia_ViewModel
    {
        private Implementation.MediaPlayer _ConnectedPlayer;
        private FullScreenVideoViewer_Dialog_ViewModel _FullScreenVideoViewer;

        internal string PlayerVideo { get; set; }

        internal Declarations.MediaState PlayerState { get; private set; }

        internal Implementation.MediaPlayer ConnectedPlayer
        {
            get
            {
                Implementation.MediaPlayer player = AudioVideoPlayer == null ? null : AudioVideoPlayer.MediaPlayer;
                // Handlers are attached only when a different player instance appears, so repeated
                // reads of the same player do not add them again.
                if (player != null && player != _ConnectedPlayer)
                {
                    _ConnectedPlayer = player;
                    PlayerState = Declarations.MediaState.NothingSpecial;
                    PlayerVideo = null;
                    player.Events.TimeChanged += (sender, e) => RaisePropertyChanged("PlayerTimeSeconds");
                    player.Events.StateChanged += (sender, e) => { PlayerState = e.NewState; RaisePropertyChanged("PlayerTimeSeconds"); };
                }
                return player;
            }
        }

        public double PlayerTimeSeconds
        {
            // Player time is in milliseconds, so 83500 reads as 83.5 seconds; with no player the
            // result is 0.
            get { return ConnectedPlayer == null ? 0 : ConnectedPlayer.Time / 1000d; }
            set
            {
                // Seeks only when the difference is half a second or more. At 83.5 s, setting 83.8
                // does nothing, while setting 90 sets the time to 90000 ms.
                if (ConnectedPlayer != null && Math.Abs(ConnectedPlayer.Time / 1000d - value) >= 0.5)
                    ConnectedPlayer.Time = (long)(value * 1000);
            }
        }

        private ICommand showFullScreenVideoPlayerCommand;

        public ICommand ShowFullScreenVideoPlayerCommand
        {
            get
            {
                return showFullScreenVideoPlayerCommand ?? (showFullScreenVideoPlayerCommand = new Commands.RelayCommand(
                    param => ShowFullScreenVideoPlayer(),
                    param => SelectedLocalVideoBox != null));
            }
        }

        private UtilityLibrary.Base.DP_Lnn_Box_ObservableObject_Base SelectedLocalVideoBox
        {
            get
            {
                UtilityLibrary.Base.DP_Lnn_Box_ObservableObject_Base box = SelectedBox;
                // Only a box whose video item reports an existing local file can be shown full
                // screen.
                return box == null || box.DV_Lnn_Item == null || !box.DV_Lnn_Item.LocalVideoFileExistsYN ? null : box;
            }
        }

        private void ShowFullScreenVideoPlayer()
        {
            UtilityLibrary.Base.DP_Lnn_Box_ObservableObject_Base box = SelectedLocalVideoBox;
            if (box == null) return;

            // The embedded player is paused before the viewer opens.
            ExecutePauseLocalVideo(null);
            // The viewer and its handler are set up once and reused on later calls, so the handler
            // is attached only once.
            if (_FullScreenVideoViewer == null)
            {
                _FullScreenVideoViewer = new FullScreenVideoViewer_Dialog_ViewModel(new FullScreenVideoViewer_Dialog());
                _FullScreenVideoViewer.PropertyChanged += FullScreenVideoViewer_PropertyChanged;
            }
            // The viewer opens the file at the item's last viewed position.
            _FullScreenVideoViewer.ShowFullScreen(box.DV_Lnn_Item.VideoFullPathAndName, box.DV_Lnn_Item.LastViewedPosition, ViewModel_RefTo_View);
        }

        private void FullScreenVideoViewer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            TimeSpan time;
            // Acts only on GotoFullScreenTimeText changes, only for the same video file as the
            // embedded player, and only when the text parses as a TimeSpan; "00:01:30" seeks to 90
            // seconds.
            if (e.PropertyName == "GotoFullScreenTimeText" && _FullScreenVideoViewer.VideoFullPathAndName == PlayerVideo
                && TimeSpan.TryParse(_FullScreenVideoViewer.GotoFullScreenTimeText, out time))
                PlayerTimeSeconds = time.TotalSeconds;
        }
    }
}
