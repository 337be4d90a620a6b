/*
 * A partial view model for the full-screen video dialog. It exposes bindable state (time texts,
 * slider position, volume, media state, slider visibility) that raises OnPropertyChanged, plus
 * RelayCommands that are created on first access. Media player events feed it: position changes
 * move the slider unless a slider is being dragged, state changes decide whether the slider shows,
 * and time changes copy the current time text into GotoFullScreenTimeText. The local play, stop
 * and pause commands each build a player, queue the current playlist item and then act on it,
 * gated by the PlayRight bit in AddOrUpdateOrDelete.
 */
using System;
using System.Windows;
using VM = MyVideoIndex.ViewModel.ViewModels2;
using System.Windows.Threading;
using System.Windows.Input;
using Declarations.Media;
using Declarations.Events;
using Implementation;
using MediaPlayer = Implementation.MediaPlayer;
using System.Windows.Forms;
using SCS = Support_DLL.Support_DLL_Csharp;
using System.Windows.Controls;
using MyVideoIndex.Views;
using GalaSoft.MvvmLight.CommandWpf;	//https://www.codeproject.com/articles/456118/windows-phone-relaycommand-learn-and-build-mvvm-pa
using BL = ClassLibrary1.BL;
using System.Security.Policy;
using System.Security.Cryptography;
using System.ServiceModel;
using ClassLibrary1;
using System.Windows.Media;
using MessageBox = System.Windows.MessageBox;
using System.Windows.Controls.Primitives;
using System.Data.Entity;
using Helper = ClassLibrary1.BL.Helper;
using ViewModel = MyVideoIndex.ViewModel.ViewModel_Base<MyVideoIndex.Views.FullScreenVideoViewer_Dialog>;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class FullScreenVideoViewer_Dialog_ViewModel : ViewModel_Base<FullScreenVideoViewer_Dialog>
    {

        /// <summary>
        /// The starting value comes from SCS.GetSettingFromAppConfig, given the decimal type and
        /// 100; SetVoiceValue later replaces it with the raw byte value.
        /// </summary>
        decimal audioVideoVoiceSliderValue = SCS.GetSettingFromAppConfig(typeof(decimal), 100);
        /// <summary>
        /// Writes two values from one input: a scaled double for the bound AudioVideoVoiceValue and
        /// the unscaled value for the slider field.
        /// </summary>
        public void SetVoiceValue(byte? newVoiceValue)
        {
            AudioVideoVoiceValue = Convert.ToDouble(320.0 / 10000 * newVoiceValue);
            // Keeps the unscaled number, so 100 stays 100 here; null becomes 0.
            audioVideoVoiceSliderValue = Convert.ToDecimal(newVoiceValue);
        }

        System.Windows.Forms.Panel windowsFormsPanel = null;
        public System.Windows.Forms.Panel WindowsFormsPanel
        {

            get
            {
                return windowsFormsPanel;
            }

            set
            {
                windowsFormsPanel = value;
                OnPropertyChanged("WindowsFormsPanel");
            }
        }

        public void Save()
        {
            Helper.ShowMessage("Dolkfjlk");
            // The message is shown first, then the app start state is stored.
            SetCurrentAppStartState_App();
        }

        internal void SetSelectedVideo(IDH_Lnn_TreeViewItem_ViewModel node)
        {
            // Nodes with CurrentMediaLength of -1 or lower are ignored and the selection stays
            // unchanged.
            if (node.Model.CurrentMediaLength > -1)
            {
                SelectNode_L(node);
            }


        }

        string videoFullPathAndName = "";
        public string VideoFullPathAndName
        {
            get
            {
                return videoFullPathAndName;
            }

            set
            {
                videoFullPathAndName = value;
                OnPropertyChanged("VideoFullPathAndName");
            }

        }


        string audioVideoCurrentTime = "0:00:00";
        public string AudioVideoCurrentTime
        {
            get
            {
                return audioVideoCurrentTime;
            }

            set
            {
                audioVideoCurrentTime = value;
                OnPropertyChanged("AudioVideoCurrentTime");
            }

        }


        string audioVideoDurationTime = "0:00:00";
        public string AudioVideoDurationTime
        {
            get
            {
                return audioVideoDurationTime;
            }

            set
            {
                audioVideoDurationTime = value;
                OnPropertyChanged("AudioVideoDurationTime");
            }

        }


        float audioVideoSliderPosition = 0;
        public float AudioVideoSliderPosition
        {
            get
            {
                return audioVideoSliderPosition;
            }

            set
            {
                audioVideoSliderPosition = value;
                OnPropertyChanged("AudioVideoSliderPosition");
            }

        }


        double audioVideoVoiceValue = 0;
        public double AudioVideoVoiceValue
        {
            get
            {

                return audioVideoVoiceValue;
            }

            set
            {
                audioVideoVoiceValue = value;
                OnPropertyChanged("AudioVideoVoiceValue");
            }

        }


        /// <summary>
        /// Starts as Play, but the field initializer skips the setter, so no play command runs at
        /// construction.
        /// </summary>
        AudioVideoMediaStateEnum audioVideoMediaState = AudioVideoMediaStateEnum.Play;
        public AudioVideoMediaStateEnum AudioVideoMediaState
        {
            get
            {
                return audioVideoMediaState;
            }

            set
            {

                // The field is assigned before the switch, so the commands called below already
                // see the new state.
                audioVideoMediaState = value;


                // Only Pause and Play trigger a command; Stop, Mute and any other value are just
                // stored and announced.
                switch (audioVideoMediaState)
                {
                    case AudioVideoMediaStateEnum.Pause:
                        AudioVideoPause_Command();
                        break;
                    case AudioVideoMediaStateEnum.Play:
                        AudioVideoPlay_Command();
                        break;
                }

                OnPropertyChanged("AudioVideoMediaState");
            }

        }

        /// <summary>
        /// Bound to the position slider's visibility; it is switched off during drags and when the
        /// player reports Stopped.
        /// </summary>
        bool videoPositionSliderVisibleYN = true;
        public bool VideoPositionSliderVisibleYN
        {
            get
            {
                return videoPositionSliderVisibleYN;
            }

            set
            {
                videoPositionSliderVisibleYN = value;
                OnPropertyChanged("VideoPositionSliderVisibleYN");
            }
        }


        ICommand playVideoCommand = null;
        public ICommand PlayVideoCommand
        {
            get
            {
                // Built once and cached, so every binding gets the same command object and its
                // CanExecute check.
                return playVideoCommand ?? (playVideoCommand = new RelayCommand(AudioVideoPlay_Command, CanAudioVideoPlay_Command));
            }
        }

        ICommand pauseVideoCommand = null;
        public ICommand PauseVideoCommand
        {
            get
            {
                return pauseVideoCommand ?? (pauseVideoCommand = new RelayCommand(AudioVideoPause_Command, CanAudioVideoPause_Command));
            }
        }

        ICommand stopVideoCommand = null;
        public ICommand StopVideoCommand
        {
            get
            {
                return stopVideoCommand ?? (stopVideoCommand = new RelayCommand(AudioVideoStop_Command, CanAudioVideoStop_Command));
            }
        }

        ICommand deleteVideoCommand = null;
        public ICommand DeleteVideoCommand
        {
            get
            {
                return deleteVideoCommand ?? (deleteVideoCommand = new RelayCommand(AudioVideoDelete_Command, CanAudioVideoDelete_Command));
            }
        }

        ICommand addVideoCommand = null;
        public ICommand AddVideoCommand
        {
            get
            {
                return addVideoCommand ?? (addVideoCommand = new RelayCommand(DoAddVideo_Command, CanDoAddVideoCommand));
            }
        }



        ICommand muteVolumeCommand = null;
        public ICommand MuteVolumeCommand
        {
            get
            {
                return muteVolumeCommand ?? (muteVolumeCommand = new RelayCommand(AudioVideoMute_Command, CanAudioVideoMute_Command));
            }
        }

        ICommand takeSnapShotCommand = null;
        public ICommand TakeSnapShotCommand
        {
            get
            {
                return takeSnapShotCommand ?? (takeSnapShotCommand = new RelayCommand(StartTakeSnapShotTimer_Command, StartCanSnapShot_Command));
            }
        }

        ICommand playLocalVideoCommand = null;
        public ICommand PlayLocalVideoCommand
        {
            get
            {
                return playLocalVideoCommand ?? (playLocalVideoCommand = new RelayCommand(LocalVideoPlay_Command, CanDoPlayLocalVideoCommand));
            }
        }

        /// <summary>
        /// Shared by the local play, stop and pause commands: each is enabled only when the
        /// PlayRight bit is set in AddOrUpdateOrDelete.
        /// </summary>
        bool CanDoPlayLocalVideoCommand()
        {
           return SCS.CheckBit(AddOrUpdateOrDelete, PlayRight);
        }

        void LocalVideoPlay_Command()
        {
            // A player is created on every call rather than reused.
            MediaPlayer mPlayer = CreateMediaPlayer();
           
           
            // The file path comes from the playlist entry at CurrentPlayListJustOpenedOrCreatedID,
            // so that index must be valid in CurrentPlayList or the indexer throws before anything
            // is queued.
            MediaItem mItem2 = mPlayer.CreateMediaItem(ReturnVideoNameAndPath(CurrentPlayList[CurrentPlayListJustOpenedOrCreatedID]));
       

            // The item is queued before Play so that the player has something to start.
            mPlayer.QueueItem(mItem2);
            mPlayer.Play();

        }

        ICommand stopLocalVideoCommand = null;
        public ICommand StopLocalVideoCommand
        {
            get
            {
                return stopLocalVideoCommand ?? (stopLocalVideoCommand = new RelayCommand(StopLocalVideo_Command, CanDoStopLocalVideoCommand));
            }
        }

        bool CanDoStopLocalVideoCommand()
        {
            return SCS.CheckBit(AddOrUpdateOrDelete, PlayRight);
        }

        void StopLocalVideo_Command()
        {
            // Same sequence as the local play command, ending with Stop instead of Play.
            MediaPlayer mPlayer = CreateMediaPlayer();


            MediaItem mItem2 = mPlayer.CreateMediaItem(ReturnVideoNameAndPath(CurrentPlayList[CurrentPlayListJustOpenedOrCreatedID]));


            mPlayer.QueueItem(mItem2);
            mPlayer.Stop();

        }

        ICommand pauseLocalVideoCommand = null;
        public ICommand PauseLocalVideoCommand
        {
            get
            {
                return pauseLocalVideoCommand ?? (pauseLocalVideoCommand = new RelayCommand(PauseLocalVideo_Command, CanDoPauseLocalVideoCommand));
            }
        }

        bool CanDoPauseLocalVideoCommand()
        {
            return SCS.CheckBit(AddOrUpdateOrDelete, PlayRight);
        }

        void PauseLocalVideo_Command()
        {
            // Same sequence as the local play command, ending with Pause instead of Play.
            MediaPlayer mPlayer = CreateMediaPlayer();


            MediaItem mItem2 = mPlayer.CreateMediaItem(ReturnVideoNameAndPath(CurrentPlayList[CurrentPlayListJustOpenedOrCreatedID]));


            mPlayer.QueueItem(mItem2);
            mPlayer.Pause();

        }

        ICommand fullScreenCommand = null;
        public ICommand FullScreenCommand
        {
            get
            {
                return fullScreenCommand ?? (fullScreenCommand = new RelayCommand(GoToFullScreen_Command, CanDoFullScreenCommand));
            }
        }

        bool CanDoFullScreenCommand()
        {
            // Disabled while the full-screen viewer window is already visible, and also when the
            // play right bit is missing.
            return W.windowsFullScreenViewer.Visibility != Visibility.Visible  &&  SCS.CheckBit(AddOrUpdateOrDelete, PlayRight);
        }


        ICommand leaveFullScreenCommand = null;
        public ICommand LeaveFullScreenCommand
        {
            get
            {
                return leaveFullScreenCommand ?? (leaveFullScreenCommand = new RelayCommand(OnLeaveFullScreen, CanDoLeaveFullScreenCommand));
            }
        }

        /// <summary>
        /// Leaving full screen is never blocked by rights or state.
        /// </summary>
        bool CanDoLeaveFullScreenCommand()
        {
            return true;

        }

        public void OnLeaveFullScreen()
        {
            // The viewer is faded out before the leave command runs.
            Fadeout(W.windowsFullScreenViewer);
            LeaveFullScreen_Command();
        }

        private void Events_TimeChanged(object sender, MediaPlayerTimeChanged e)
        {

            // The null checks walk the chain from the dialog to its parent's DataContext; the time
            // text is copied only when that context is an IDH_WindowMedia_ViewModel.
            if (W != null && W.ParentWindow != null && W.ParentWindow.DataContext != null && W.ParentWindow.DataContext is IDH_WindowMedia_ViewModel)
            {
                GotoFullScreenTimeText = AudioVideoCurrentTime;
            }
        }

        private void Events_StateChanged(object sender, MediaStateChange e)
        {
            // The update is deferred through DoLaterVoid; the slider shows for every new state
            // except Stopped.
            DoLaterVoid(() => VideoPositionSliderVisibleYN = e.NewState != Declarations.MediaState.Stopped);
        }

        internal void LoadSettings()
        {
            // A player is built only when media options already hold media; otherwise loading
            // settings does nothing.
            if (mediaPlayerOptions.media != null)
            {
                CreateMediaPlayer();
            }
        }

        internal void ResetState()
        {
        }

        /// <summary>
        /// Called as a drag begins; hiding the slider pairs with OnSliderDragCompleted, which shows
        /// it again.
        /// </summary>
        internal void SetSliderPosition(Slider slider)
        {
            VideoPositionSliderVisibleYN = false;
        }

        public void AudioVideoPosition_DragStarted_Command(Slider slider)
        {
        }

        internal void OnSliderDragCompleted(Slider slider)
        {
            VideoPositionSliderVisibleYN = true;
        }

        private void Events_PlayerPositionChanged(object sender, MediaPlayerPositionChanged e)
        {

            // Skipped while either the parent's slider or this dialog's slider is being dragged,
            // so player updates do not pull the thumb away from the user. Only the parent slider
            // is null-checked.
            if (W.ParentWindow.AudioVideoPosition_Slider != null && W.ParentWindow.AudioVideoPosition_Slider.IsDragging == false && W.AudioVideoPosition_Slider.IsDragging == false)
            {
                // The player position is multiplied by 100 for the slider, so 0.25 becomes 25.
                AudioVideoSliderPosition = e.NewPosition * 100;
            }
        }

        IntPtr audioVideoPlayerWindowHandle;

        /// <summary>
        /// Storing the handle also makes the player grid visible, so the video area appears only
        /// after a handle is supplied.
        /// </summary>
        public void SetAudioVideoPlayerWindowHandle(IntPtr newHandle)
        {
            audioVideoPlayerWindowHandle = newHandle;
            GridVisibility = Visibility.Visible;
        }

        /// <summary>
        /// These object-parameter handlers route every request through SetAudioVideoMediaState, and
        /// their Can* partners always allow it.
        /// </summary>
        private void Pause_Command(object obj)
        {
            this.SetAudioVideoMediaState(AudioVideoMediaStateEnum.Pause);

        }

        private bool CanPause_Command(object obj)
        {
            return true;
        }

        private void Play_Command(object obj)
        {
            this.SetAudioVideoMediaState(AudioVideoMediaStateEnum.Play);

        }

        private bool CanPlay_Command(object obj)
        {
            return true;
        }

        private void Stop_Command(object obj)
        {
            this.SetAudioVideoMediaState(AudioVideoMediaStateEnum.Stop);

        }

        private bool CanStop_Command(object obj)
        {
            return true;
        }

        private void Mute_Command(object obj)
        {
            this.SetAudioVideoMediaState(AudioVideoMediaStateEnum.Mute);

        }

        private bool CanMute_Command(object obj)
        {
            return true;
        }

    }
}
