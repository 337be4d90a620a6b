/*
 * Drives the dialog's full-screen player. ShowFullScreen puts the one video in the play list,
 * loads settings and runs the full-screen command, which shows the window maximized and starts
 * playing. The player object is made on first need, and its events feed the time text, the tracked
 * state and the position handler, moved to the window's dispatcher where needed. The tracked state
 * decides which of the pause, stop and snapshot commands may run, and the play-list index picks
 * the video to play. LeaveFullScreen_Command stops snapshots, hands the current time back to the
 * opener, pauses and saves the mute flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Declarations;
using Declarations.Events;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class FullScreenVideoViewer_Dialog_ViewModel
    {
        /// <summary>
        /// Bit 1 of the AddOrUpdateOrDelete mask. CheckBit is true only when every bit of the mask
        /// is set in the value.
        /// </summary>
        private const int PlayRight = 1;

        /// <summary>
        /// Stays null until CreateMediaPlayer makes it, so each command either checks for null or
        /// creates the player first.
        /// </summary>
        private Implementation.MediaPlayer mediaPlayer;
        /// <summary>
        /// Kept up to date by the player's StateChanged event. Starting at NothingSpecial keeps
        /// pause, stop and snapshot disabled until the player reports a state.
        /// </summary>
        private MediaState playerState = MediaState.NothingSpecial;
        /// <summary>
        /// The video last handed to the player. It is compared with the selected play-list entry to
        /// decide whether play resumes or starts over.
        /// </summary>
        private string playerVideo;
        /// <summary>
        /// Set once a snapshot run has started. Its IsEnabled flag turns the snapshot command into
        /// a toggle.
        /// </summary>
        private DispatcherTimer snapshotTimer;
        private readonly MediaPlayerOptions mediaPlayerOptions = new MediaPlayerOptions();

        /// <summary>
        /// Binds the view to this view model and keeps the panel the player draws in. It also turns
        /// a close request into leaving full screen.
        /// </summary>
        public FullScreenVideoViewer_Dialog_ViewModel(FullScreenVideoViewer_Dialog view)
            : base(view)
        {
            view.DataContext = this;
            // CreateMediaPlayer passes this panel's Handle to the player, so it must be set before
            // the player is made.
            WindowsFormsPanel = view.VideoPanel;
            // The window is shown again on each opening, so closing it only leaves full screen.
            view.Closing += (sender, e) => { e.Cancel = true; OnLeaveFullScreen(); };
        }

        private FullScreenVideoViewer_Dialog W
        {
            get { return ViewModel_RefTo_View; }
        }

        /// <summary>
        /// The default of 7 (1|2|4) sets every bit that the play and add checks test.
        /// </summary>
        public int AddOrUpdateOrDelete { get; set; } = PlayRight | 2 | 4;

        public List<string> CurrentPlayList { get; } = new List<string>();

        /// <summary>
        /// An index into CurrentPlayList. HasVideo accepts it only within 0..Count-1.
        /// </summary>
        public int CurrentPlayListJustOpenedOrCreatedID { get; set; }

        private string _GotoFullScreenTimeText;
        /// <summary>
        /// The play time the opener goes on from after full screen.
        /// </summary>
        public string GotoFullScreenTimeText
        {
            get { return _GotoFullScreenTimeText; }
            set { _GotoFullScreenTimeText = value; OnPropertyChanged("GotoFullScreenTimeText"); }
        }

        private Visibility _GridVisibility = Visibility.Collapsed;
        /// <summary>
        /// The player's area is shown once the player has a window to draw in.
        /// </summary>
        public Visibility GridVisibility
        {
            get { return _GridVisibility; }
            set { _GridVisibility = value; OnPropertyChanged("GridVisibility"); }
        }

        #region Opening

        /// <summary>
        /// Replaces the play list with the one video at index 0, records the opener window, loads
        /// settings and runs the full-screen command when it may execute.
        /// </summary>
        public void ShowFullScreen(string videoFullPathAndName, decimal? startSeconds, Edit_DocumentPoints_View parentWindow)
        {
            CurrentPlayList.Clear();
            CurrentPlayList.Add(videoFullPathAndName);
            CurrentPlayListJustOpenedOrCreatedID = 0;
            VideoFullPathAndName = videoFullPathAndName;
            mediaPlayerOptions.media = videoFullPathAndName;
            W.ParentWindow = parentWindow;

            LoadSettings();
            if (FullScreenCommand.CanExecute(null)) FullScreenCommand.Execute(null);
            // The start time goes to the player in milliseconds, e.g. 12.5 s becomes 12500. It is
            // applied only if the player exists by this point.
            if (startSeconds.HasValue && mediaPlayer != null) mediaPlayer.Time = (long)(startSeconds.Value * 1000);
        }

        /// <summary>
        /// Resets the play list to the selected box's video in the same way as ShowFullScreen, but
        /// does not play. With no box or item, nothing changes.
        /// </summary>
        private void SelectNode_L(IDH_Lnn_TreeViewItem_ViewModel node)
        {
            IDP_Lnn_Box box = node.IDP_Lnn_Box_Selected;
            if (box == null || box.DV_Lnn_Item == null) return;

            CurrentPlayList.Clear();
            CurrentPlayList.Add(box.DV_Lnn_Item.VideoFullPathAndName);
            CurrentPlayListJustOpenedOrCreatedID = 0;
            VideoFullPathAndName = box.DV_Lnn_Item.VideoFullPathAndName;
            mediaPlayerOptions.media = VideoFullPathAndName;
        }

        private static string ReturnVideoNameAndPath(string playListItem)
        {
            return playListItem;
        }

        #endregion Opening

        #region Player

        private class MediaPlayerOptions
        {
            public string media;
        }

        private Implementation.MediaPlayer CreateMediaPlayer()
        {
            // The event handlers below are hooked only here, at creation, so later calls return
            // the same player with its handlers already wired.
            if (mediaPlayer == null)
            {
                mediaPlayer = new Implementation.MediaPlayer();
                mediaPlayer.Events.TimeChanged += (sender, e) =>
                {
                    // The player reports milliseconds. For example, 3723000 is shown as "1:02:03".
                    // The text is set on the UI thread.
                    DoLaterVoid(() => AudioVideoCurrentTime = TimeSpan.FromMilliseconds(e.NewTime).ToString(@"h\:mm\:ss"));
                    Events_TimeChanged(sender, e);
                };
                // The tracked state read by the Can* checks.
                mediaPlayer.Events.StateChanged += (sender, e) => playerState = e.NewState;
                mediaPlayer.Events.StateChanged += Events_StateChanged;
                mediaPlayer.Events.PlayerPositionChanged += (sender, e) => DoLaterVoid(() => Events_PlayerPositionChanged(sender, e));
                // Restores the mute flag last saved by AudioVideoMute_Command or
                // SetCurrentAppStartState_App.
                mediaPlayer.Audio.IsMute = MyVideoIndex.UtilityLibrary.CommandControls.StateManagerServices.Current.IsMute;
                // If the panel is not yet known, no window handle is given to the player here.
                if (WindowsFormsPanel != null) SetAudioVideoPlayerWindowHandle(WindowsFormsPanel.Handle);
            }
            return mediaPlayer;
        }

        /// <summary>
        /// Runs the action at once when already on the UI thread or when no dispatcher exists.
        /// Otherwise it queues the action with BeginInvoke, so the calling player thread does not
        /// wait.
        /// </summary>
        private void DoLaterVoid(Action action)
        {
            // Uses the window's dispatcher first and falls back to the application's.
            Dispatcher dispatcher = W != null ? W.Dispatcher : Application.Current == null ? null : Application.Current.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess()) action();
            else dispatcher.BeginInvoke(action);
        }

        private bool HasVideo
        {
            // For example, with 2 entries, index 1 is valid and index 2 is not. An empty list or
            // an index of -1 gives false.
            get { return CurrentPlayList.Count > 0 && CurrentPlayListJustOpenedOrCreatedID >= 0 && CurrentPlayListJustOpenedOrCreatedID < CurrentPlayList.Count; }
        }

        /// <summary>
        /// When the helper says the current player state and video can go on, play resumes.
        /// Otherwise, given a selected video, the player stops, the new video is recorded and local
        /// play starts.
        /// </summary>
        private void AudioVideoPlay_Command()
        {
            string video = HasVideo ? CurrentPlayList[CurrentPlayListJustOpenedOrCreatedID] : null;
            if (MyVideoIndex.UtilityLibrary.CommandControls.PlayServices.GoesOnWithPlayerVideo(playerState, playerVideo, video))
                mediaPlayer.Play();
            else if (HasVideo)
            {
                AudioVideoStop_Command();
                playerVideo = video;
                LocalVideoPlay_Command();
            }
        }

        private bool CanAudioVideoPlay_Command()
        {
            // Needs both a selected video and the play bit (1) in the rights mask.
            return HasVideo && Support_DLL.Support_DLL_Csharp.CheckBit(AddOrUpdateOrDelete, PlayRight);
        }

        private void AudioVideoPause_Command()
        {
            if (mediaPlayer != null) mediaPlayer.Pause();
        }

        private bool CanAudioVideoPause_Command()
        {
            return playerState == MediaState.Playing;
        }

        private void AudioVideoStop_Command()
        {
            if (mediaPlayer != null) mediaPlayer.Stop();
        }

        private bool CanAudioVideoStop_Command()
        {
            return playerState == MediaState.Playing || playerState == MediaState.Paused;
        }

        /// <summary>
        /// Removes the current entry and clamps the index. For example, 3 entries at index 2 leave
        /// Count 2 and index min(2,1)=1. Removing the only entry gives index -1, so HasVideo turns
        /// false and the name is cleared.
        /// </summary>
        private void AudioVideoDelete_Command()
        {
            AudioVideoStop_Command();
            if (HasVideo) CurrentPlayList.RemoveAt(CurrentPlayListJustOpenedOrCreatedID);
            CurrentPlayListJustOpenedOrCreatedID = Math.Min(CurrentPlayListJustOpenedOrCreatedID, CurrentPlayList.Count - 1);
            VideoFullPathAndName = HasVideo ? CurrentPlayList[CurrentPlayListJustOpenedOrCreatedID] : string.Empty;
        }

        private bool CanAudioVideoDelete_Command()
        {
            return HasVideo;
        }

        private void DoAddVideo_Command()
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog { Multiselect = true, Filter = "Videos|*.mp4;*.avi;*.mkv;*.mov;*.wmv;*.mpg|All files|*.*" };
            if (dialog.ShowDialog() != true) return;

            CurrentPlayList.AddRange(dialog.FileNames);
            // Only when nothing is shown yet does this select entry 0. Otherwise the new files
            // just join the end of the list.
            if (string.IsNullOrEmpty(VideoFullPathAndName)) VideoFullPathAndName = CurrentPlayList[CurrentPlayListJustOpenedOrCreatedID = 0];
        }

        private bool CanDoAddVideoCommand()
        {
            return Support_DLL.Support_DLL_Csharp.CheckBit(AddOrUpdateOrDelete, 2);
        }

        private void AudioVideoMute_Command()
        {
            // Creates the player if needed, so muting works before playing. The new flag is saved,
            // so a later player starts with it.
            Implementation.MediaPlayer player = CreateMediaPlayer();
            player.Audio.IsMute = !player.Audio.IsMute;
            bool isMute = player.Audio.IsMute;
            MyVideoIndex.UtilityLibrary.CommandControls.StateManagerServices.Save(state => state.IsMute = isMute);
        }

        private bool CanAudioVideoMute_Command()
        {
            return true;
        }

        /// <summary>
        /// Called while snapshots are running, it stops them. Otherwise it takes one snapshot at
        /// once and then one every 5 seconds on a new timer.
        /// </summary>
        private void StartTakeSnapShotTimer_Command()
        {
            if (snapshotTimer != null && snapshotTimer.IsEnabled)
            {
                snapshotTimer.Stop();
                return;
            }

            Implementation.MediaPlayer player = CreateMediaPlayer();
            player.TakeSnapshot();
            snapshotTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
            snapshotTimer.Tick += (sender, e) => player.TakeSnapshot();
            snapshotTimer.Start();
        }

        private bool StartCanSnapShot_Command()
        {
            return playerState == MediaState.Playing || playerState == MediaState.Paused;
        }

        /// <summary>
        /// Stop and Mute run their commands. Any other state is only stored in
        /// AudioVideoMediaState.
        /// </summary>
        private void SetAudioVideoMediaState(AudioVideoMediaStateEnum state)
        {
            switch (state)
            {
                case AudioVideoMediaStateEnum.Stop:
                    AudioVideoStop_Command();
                    break;
                case AudioVideoMediaStateEnum.Mute:
                    AudioVideoMute_Command();
                    break;
                default:
                    AudioVideoMediaState = state;
                    break;
            }
        }

        #endregion Player

        #region Full screen

        /// <summary>
        /// Makes the window borderless, maximized and fully opaque, brings it to the front and then
        /// starts playing.
        /// </summary>
        private void GoToFullScreen_Command()
        {
            W.WindowStyle = WindowStyle.None;
            W.WindowState = WindowState.Maximized;
            W.Opacity = 1;
            W.Show();
            W.Activate();
            AudioVideoPlay_Command();
        }

        /// <summary>
        /// Snapshots stop first, and the time is read before pausing, so the opener gets the point
        /// where playback was left.
        /// </summary>
        private void LeaveFullScreen_Command()
        {
            if (snapshotTimer != null) snapshotTimer.Stop();
            GotoFullScreenTimeText = AudioVideoCurrentTime;
            AudioVideoPause_Command();
            SetCurrentAppStartState_App();
        }

        /// <summary>
        /// Fades the window's opacity from 1 to 0 over 300 ms, then hides it.
        /// </summary>
        private static void Fadeout(Window window)
        {
            DoubleAnimation fade = new DoubleAnimation(1, 0, TimeSpan.FromMilliseconds(300));
            fade.Completed += (sender, e) =>
            {
                window.Hide();
                // Removing the animation is needed because its held end value of 0 would otherwise
                // override the local Opacity. Resetting Opacity to 1 makes the next Show visible.
                window.BeginAnimation(UIElement.OpacityProperty, null);
                window.Opacity = 1;
            };
            window.BeginAnimation(UIElement.OpacityProperty, fade);
        }

        private void SetCurrentAppStartState_App()
        {
            // A player that was never created has no mute flag to save.
            if (mediaPlayer == null) return;
            bool isMute = mediaPlayer.Audio.IsMute;
            MyVideoIndex.UtilityLibrary.CommandControls.StateManagerServices.Save(state => state.IsMute = isMute);
        }

        #endregion Full screen
    }
}
