/*
 * Wires the document-points editor's buttons, menus and mouse gestures to ICommand properties.
 * Each property is built on first read as an AnotherCommandImplementation over an execute method
 * and a can-execute method, and is then reused. Playback commands share state through the
 * NonStatic_StatusBar_ViewModel.Instance singleton, the AudioVideoPlayer and the local-video
 * timer. Stop, click-to-toggle and full-screen all go through the pause path, so that state stays
 * in step. Tree commands select, expand, transfer and search the header tree by walking its
 * top-level DH_L01 items in order. The remaining helpers log exceptions from long tree loads as a
 * false result and pass worker progress on to a notifying property.
 */
using System;
using System.ComponentModel;  
using System.Linq;
using System.Windows;
using System.Windows.Controls; 
using System.Windows.Media;
using System.Windows.Input; 
using System.Windows.Interop;
using Google.Apis.Services;
using System.Windows.Forms.Integration;
using HtmlAgilityPack;
using System.Windows.Threading;
using MyVideoIndex.Model;
using CaldaZa;
using System.Windows.Controls.Primitives;
using Ionic.Zip;
using MyVideoIndex.UtilityLibrary; 
using MyVideoIndex.UtilityLibrary.Base;
using System.Data.Entity.Validation;
using MyVideoIndex.Views;
using MyVideoIndex.ViewModel.ViewModels2; 
using MyVideoIndex.ViewModel;


namespace MyVideoIndex.ViewModel
{
    #region Edit_DocumentPoints_ViewModel

    public partial class Edit_DocumentPoints_ViewModel : ViewModel_Base<Edit_DocumentPoints_View>
    {
        #region Commands

        // Cached Properties and methods...
        #region DownloadCurrentItemsVideoLowResCommand_Cached_Command

        public ICommand DownloadCurrentItemsVideoLowResCommand
        {
            get
            {
                // The command is created on the first read and kept in the field, so every binding
                // gets the same instance. Every command property below follows this same lazy
                // pattern.
                if (downloadCurrentItemsVideoLowResCommand == null)
                    downloadCurrentItemsVideoLowResCommand = new AnotherCommandImplementation(OnDownloadCurrentItemsVideoLowRes, CanDownloadCurrentItemsVideoLowRes);
                return downloadCurrentItemsVideoLowResCommand;
            }
        }
        /// <summary>
        /// This is always enabled. The delegate gives the command a can-execute check but sets no
        /// condition.
        /// </summary>
        bool CanDownloadCurrentItemsVideoLowRes()
        {
            return true;
        }
        public void OnDownloadCurrentItemsVideoLowRes()
        {
            // Hands off to the cache-lookup-and-download routine. The command parameter is not
            // used.
            GetVideoItemFromCacheAndDownloadIt();
        }

        #endregion


        #region DownloadAllVideosIncludingSublevelsCommand_Cached_Command

        public ICommand DownloadAllVideosIncludingSublevelsCommand
        {
            get
            {
                if (downloadAllVideosIncludingSublevelsCommand == null)
                    downloadAllVideosIncludingSublevelsCommand = new AnotherCommandImplementation(ExecuteDownloadAllVideosIncludingSublevels, CanDownloadAllVideosIncludingSublevels);
                return downloadAllVideosIncludingSublevelsCommand;
            }
        }
        bool CanDownloadAllVideosIncludingSublevels()
        {
            return true;
        }
        private void ExecuteDownloadAllVideosIncludingSublevels()
        {
            // Starts the walk at level 1 and passes true for sublevels. No format argument is
            // given here, unlike the MP3 variant below.
            GetListOfVideoThumbItemsUnderSpecifiedLevelAndDownloadThoseFiles(1, true);
        }

        #endregion


        #region DownloadAllVideosAsMP3IncludingSublevelsCommand_Cached_Command

        public ICommand DownloadAllVideosAsMP3IncludingSublevelsCommand
        {
            get
            {
                if (downloadAllVideosAsMP3IncludingSublevelsCommand == null)
                    downloadAllVideosAsMP3IncludingSublevelsCommand = new AnotherCommandImplementation(ExecuteDownloadAllVideosAsMP3IncludingSublevels, CanDownloadAllVideosAsMP3IncludingSublevels);
                return downloadAllVideosAsMP3IncludingSublevelsCommand;
            }
        }
        bool CanDownloadAllVideosAsMP3IncludingSublevels()
        {
            return true;
        }
        private void ExecuteDownloadAllVideosAsMP3IncludingSublevels()
        {
            // Same walk as the previous command, with the MP3 format value added as a third
            // argument.
            GetListOfVideoThumbItemsUnderSpecifiedLevelAndDownloadThoseFiles(1, true, YouTubeAudioExtractor.FormastTypesEnum_YouTubeDownload.MP3);
        }

        #endregion



        #region PlayLocalVideoCommand_Cached_Command

        public ICommand PlayLocalVideoCommand
        {
            get
            {
                if (playLocalVideoCommand == null)
                    playLocalVideoCommand = new AnotherCommandImplementation(ExecutePlayLocalVideo, CanPlayLocalVideo);
                return playLocalVideoCommand;
            }
        }
        bool CanPlayLocalVideo()
        {
            return true;
        }
        private void ExecutePlayLocalVideo(object w)
        {
            // The audio/video controls are switched on only when the target-ready flag is set.
            // Otherwise they keep whatever state they had.
            if (targetReadyToServeAndHasBeenMadeYN)
                NonStatic_StatusBar_ViewModel.Instance.AudioVideoControls_Enabled = true;
            // False hides the play buttons. The video-area click handler reads this value to
            // decide whether its next action is play or pause.
            NonStatic_StatusBar_ViewModel.Instance.PlayButtonsYN = false;

            // The timer starts only if it exists and is not already running, so repeated play
            // commands do not restart it.
            if ((myScriptTimerForLocalVideo != null) && (!myScriptTimerForLocalVideo.IsEnabled))
                myScriptTimerForLocalVideo.Start();

            // Each selected item that is filled and playing on the current tab gets its own VLC
            // play call. An empty result plays nothing.
            foreach (DP_Lnn_Box_ObservableObject_Base item in SelectedItemsFilledAndPlayingOnCurrentTab())
                item.Play_VLC_MediaPlayer();
        }

        #endregion


        #region PauseLocalVideoCommand_Cached_Command

        public ICommand PauseLocalVideoCommand
        {
            get
            {
                if (pauseLocalVideoCommand == null)
                    pauseLocalVideoCommand = new AnotherCommandImplementation(ExecutePauseLocalVideo, CanPauseLocalVideo);
                return pauseLocalVideoCommand;
            }
        }
        bool CanPauseLocalVideo()
        {
            return true;
        }
        private void ExecutePauseLocalVideo(object w)
        {
            // The flag is saved and written back around the AudioVideoControls_Enabled assignment.
            // After this method it holds the value it had on entry, whatever that assignment does
            // to it, so a later play still sees the right value.
            bool targetReadyToServeAndHasBeenMadeResumeStatus = targetReadyToServeAndHasBeenMadeYN;
            NonStatic_StatusBar_ViewModel.Instance.AudioVideoControls_Enabled = false;
            targetReadyToServeAndHasBeenMadeYN = targetReadyToServeAndHasBeenMadeResumeStatus;

            // True shows the play buttons again, so the next click on the video area plays.
            NonStatic_StatusBar_ViewModel.Instance.PlayButtonsYN = true;

            // The timer is stopped only when it exists and is running.
            if (myScriptTimerForLocalVideo != null)
                if (myScriptTimerForLocalVideo.IsEnabled)
                    myScriptTimerForLocalVideo.Stop();


            // Pauses the same set of items that the play command starts.
            foreach (DP_Lnn_Box_ObservableObject_Base item in SelectedItemsFilledAndPlayingOnCurrentTab())
                item.Pause_VLC_MediaPlayer();
        }
            
        #endregion


        #region StopLocalVideoCommand_Cached_Command

        public ICommand StopLocalVideoCommand
        {
            get
            {
                if (stopLocalVideoCommand == null)
                    stopLocalVideoCommand = new AnotherCommandImplementation(ExecuteStopLocalVideo, CanStopLocalVideo);
                return stopLocalVideoCommand;
            }
        }
        bool CanStopLocalVideo()
        {
            return true;
        }
        private void ExecuteStopLocalVideo()
        {
            // Stop is a pause followed by a snapshot of the current frame.
            ExecutePauseLocalVideo(null);
            // This argument only fills the signature. OnTakeLocalVideoSnapshot never reads its
            // parameter.
            OnTakeLocalVideoSnapshot(new object());
        }

        #endregion



        #region DeleteLocalVideoCommand_Cached_Command

        public ICommand DeleteLocalVideoCommand
        {
            get
            {
                if (deleteLocalVideoCommand == null)
                    deleteLocalVideoCommand = new AnotherCommandImplementation(ExecuteDeleteLocalVideo, CanDeleteLocalVideo);
                return deleteLocalVideoCommand;
            }
        }
        bool CanDeleteLocalVideo()
        {
            return true;
        }
        private void ExecuteDeleteLocalVideo(object w)
        {
            // The item to delete comes from the context menu that raised the command, resolved by
            // what the pointer is over. It is not taken from SelectedItems.
            DP_Lnn_Box_ObservableObject_Base passedInDocumentPoint = null;
            MenuItem menuItem = w as MenuItem;
            if (menuItem != null)
                passedInDocumentPoint = GetDocumentPointViewModelHoveringOver(menuItem);

            try
            {
                // Deletion runs only when exactly one item is selected. With zero or several
                // selected, the command does nothing.
                if (this.SelectedItems.Count == 1)
                {
                    var item = passedInDocumentPoint;
                    item.Delete();
                    // Clearing the scroll viewer's content removes the deleted item's display from
                    // the tab.
                    this.ScrollViewerForTabItem.Content = null;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with its message, stack trace and full text and then
                // swallowed, so the command does not throw back to the caller.
                PublicDataAccess.Logger.Error(ex.Message + " - " + ex.StackTrace + " - " + ex.ToString());
            }
        }

        #endregion



        #region AddLocalVideoCommand_Cached_Command

        public ICommand AddLocalVideoCommand
        {
            get
            {
                if (addLocalVideoCommand == null)
                    addLocalVideoCommand = new AnotherCommandImplementation(ExecuteAddLocalVideo, CanAddLocalVideo);
                return addLocalVideoCommand;
            }
        }
        bool CanAddLocalVideo()
        {
            return true;
        }
        private void ExecuteAddLocalVideo(object w)
        {
            LMessageBox.Show("Feature coming soon...");
        }

        #endregion

        #region MuteLocalVideoVolumeCommand_Cached_Command

        public ICommand MuteLocalVideoVolumeCommand
        {
            get
            {
                if (muteLocalVideoVolumeCommand == null) 
                    muteLocalVideoVolumeCommand = new AnotherCommandImplementation(ExecuteMuteLocalVideoVolume, CanMuteLocalVideoVolume);
                return muteLocalVideoVolumeCommand;
            }
        }
        bool CanMuteLocalVideoVolume()
        {
            return true;
        } 
        private void ExecuteMuteLocalVideoVolume(object w)
        {
            // Copies the status bar's toggle state onto the player instead of flipping the
            // player's own state. Mute therefore follows whatever MuteToggleButtonStatus holds
            // when the command runs. The parameter is ignored.
            AudioVideoPlayer.Player.Audio.IsMute = NonStatic_StatusBar_ViewModel.Instance.MuteToggleButtonStatus;
        }
        
        #endregion


        #region TakeLocalVideoSnapshotCommand_Cached_Command
        public ICommand TakeLocalVideoSnapshotCommand
        {
            get
            {
                if (takeLocalVideoSnapshotCommand == null)
                    takeLocalVideoSnapshotCommand = new AnotherCommandImplementation(OnTakeLocalVideoSnapshot, CanTakeLocalVideoSnapshot);
                return takeLocalVideoSnapshotCommand;
            }
        }
        bool CanTakeLocalVideoSnapshot()
        {
            return true;
        }
        public void OnTakeLocalVideoSnapshot(object param)
        {
            // The guard means a snapshot request made before a player exists is ignored.
            if (AudioVideoPlayer.Player != null)
                AudioVideoPlayer.Player.TakeSnapshot();
        }

        #endregion
        
        #region TakeSnapShotEveryXSecondsCommand_Cached_Command
        public ICommand TakeSnapShotEveryXSecondsCommand
        {
            get
            {
                if (takeSnapShotEveryXSecondsCommand == null)
                    takeSnapShotEveryXSecondsCommand = new AnotherCommandImplementation(ExecuteTakeSnapShotEveryXSeconds, CanTakeSnapShotEveryXSeconds);
                return takeSnapShotEveryXSecondsCommand;
            }
        }
        bool CanTakeSnapShotEveryXSeconds()
        {
            return true;
        }
        private void ExecuteTakeSnapShotEveryXSeconds()
        {
            // Each invocation takes a single snapshot. This method sets up no timer of its own.
            OnTakeLocalVideoSnapshot(null);
        }

        #endregion
        
        #region ProcessSRTFileCommand_Cached_Command
        public ICommand ProcessSRTFileCommand
        {
            get
            {
                if (processSRTFileCommand == null)
                    processSRTFileCommand = new AnotherCommandImplementation(ExecuteProcessSRTFile, CanProcessSRTFile);
                return processSRTFileCommand;
            }
        }
        bool CanProcessSRTFile()
        {
            return true;
        }
        private void ExecuteProcessSRTFile()
        {
        }

        #endregion


        #region ImageThumbBarScrollViewer_SelectionChangedCommand_Cached_Command

        public ICommand ImageThumbBarScrollViewer_SelectionChangedCommand
        {
            get
            {
                if (imageThumbBarScrollViewer_SelectionChangedCommand == null)
                    imageThumbBarScrollViewer_SelectionChangedCommand = new AnotherCommandImplementation(ExecuteImageThumbBarScrollViewerSelectionChanged, CanImageThumbBarScrollViewerSelectionChanged);
                return imageThumbBarScrollViewer_SelectionChangedCommand;
            }
        }
        bool CanImageThumbBarScrollViewerSelectionChanged()
        {
            return true;
        }

        private void ExecuteImageThumbBarScrollViewerSelectionChanged(object w)
        {
            // The parameter must be the ListBox that raised the selection change. The document
            // point is read from the data context of the selected item's template root.
            var thumbBarScrollViewer = w as ListBox;
            if (thumbBarScrollViewer.SelectedItem != null)
            {
                // This is a direct cast, so SelectedItem must itself be a ListBoxItem container
                // rather than a data object.
                ListBoxItem selectedListBoxItem = (ListBoxItem)thumbBarScrollViewer.SelectedItem;
                // The first visual child of the ListBoxItem is its ContentPresenter. That
                // presenter's first child is the template root, whose DataContext holds the
                // document point view model.
                var contentPresenter = VisualTreeHelper.GetChild(selectedListBoxItem, 0) as ContentPresenter;
                FrameworkElement rootElement = VisualTreeHelper.GetChild(contentPresenter, 0) as FrameworkElement;
                var selectedTabItem = rootElement.DataContext as DP_Lnn_Box_ObservableObject_Base;
                // Marks that view model as selected. With no selection in the list, the method
                // does nothing.
                selectedTabItem.IsSelected = true;
            }
        }

        #endregion

        #region AudioVideoSlider_PreviewMouseWheelCommand_Cached_Command

        public ICommand AudioVideoSlider_PreviewMouseWheelCommand
        {
            get
            {
                if (audioVideoSlider_PreviewMouseWheelCommand == null)
                    audioVideoSlider_PreviewMouseWheelCommand = new AnotherCommandImplementation(ExecuteAudioVideoSliderPreviewMouseWheel, CanAudioVideoSliderPreviewMouseWheel);
                return audioVideoSlider_PreviewMouseWheelCommand;
            }
        }
        bool CanAudioVideoSliderPreviewMouseWheel()
        {
            return true;
        }
        private void ExecuteAudioVideoSliderPreviewMouseWheel(object w)
        {
            // The parameter must be MouseWheelEventArgs. Only the sign of Delta is used, so any
            // wheel event moves the volume by exactly one step.
            var mouseWheelEventArg = w as MouseWheelEventArgs;
            if (mouseWheelEventArg.Delta > 0)
            {
                // Upward steps snap to the next multiple of 5. For example, 23 becomes 23 + (5 -
                // 3) = 25, and 25 becomes 30. A value of 0 moves to 1, so the following step goes
                // from 1 to 5.
                if ((int)NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value != 0)
                    NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value += (5 - ((int)NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value % 5));
                else
                    NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value++;
            }
            else
            {
                // Downward steps, including a Delta of 0, snap to the previous multiple of 5 and
                // never drop below 0. For example, 23 becomes 20, 20 becomes 15, 3 becomes 0, and
                // 0 stays 0 through Math.Max.
                NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value = Math.Max(0, Convert.ToInt32(NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value) -
                    (((int)NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value % 5 == 0) ? 5 : ((int)NonStatic_StatusBar_ViewModel.Instance.VideoVolumeSlider_Value % 5)));
            }
        }

        #endregion

        
        #region StopStartVideoOn_MouseRightButtonDownCommand_Cached_Command

        public ICommand StopStartVideoOn_MouseRightButtonDownCommand
        {
            get
            {
                if (stopStartVideoOn_MouseRightButtonDownCommand == null)
                    stopStartVideoOn_MouseRightButtonDownCommand = new AnotherCommandImplementation(ExecuteStopStartVideoOnMouseRightButtonDown, CanStopStartVideoOnMouseRightButtonDown);
                return stopStartVideoOn_MouseRightButtonDownCommand;
            }
        }
        bool CanStopStartVideoOnMouseRightButtonDown()
        {
            return true;
        }
        private void ExecuteStopStartVideoOnMouseRightButtonDown()
        {
        }

        #endregion

        #region AudioVideoSlider_Thumb_DragStartedCommand_Cached_Command

        public ICommand AudioVideoSlider_Thumb_DragStartedCommand
        {
            get
            {
                if (audioVideoSlider_Thumb_DragStartedCommand == null)
                    audioVideoSlider_Thumb_DragStartedCommand = new AnotherCommandImplementation(ExecuteAudioVideoSliderThumbDragStarted, CanAudioVideoSliderThumbDragStarted);
                return audioVideoSlider_Thumb_DragStartedCommand;
            }
        }
        bool CanAudioVideoSliderThumbDragStarted()
        {
            return true;
        }
        private void ExecuteAudioVideoSliderThumbDragStarted(object w)
        {
            // The config value under section Generic, key 5, picks the handler. If it equals
            // Under_Development, the local thumb handler runs with null arguments. Otherwise the
            // status bar view model's handler runs with this as the sender.
            if (NonStatic_StatusBar_ViewModel.Instance.GetUserConfigTable.KeyValueString("Generic", "5") == "Under_Development")
                AudioVideoSlider_Thumb_PreviewMouseDown(null, null);
            else
                NonStatic_StatusBar_ViewModel.Instance.AudioVideoSlider_PreviewMouseDown(this, null);
        }
        
        #endregion

        #region AudioVideoSlider_Thumb_DragCompletedCommand_Cached_Command

        public ICommand AudioVideoSlider_Thumb_DragCompletedCommand
        {
            get
            {
                if (audioVideoSlider_Thumb_DragCompletedCommand == null)
                    audioVideoSlider_Thumb_DragCompletedCommand = new AnotherCommandImplementation(ExecuteAudioVideoSliderThumbDragCompleted, CanAudioVideoSliderThumbDragCompleted);
                return audioVideoSlider_Thumb_DragCompletedCommand;
            }
        }
        bool CanAudioVideoSliderThumbDragCompleted()
        {
            return true;
        }
        private void ExecuteAudioVideoSliderThumbDragCompleted(object w)
        {
            // Uses the same choice as drag start, so the mouse-up handler matches the mouse-down
            // handler as long as the config value does not change in between.
            if (NonStatic_StatusBar_ViewModel.Instance.GetUserConfigTable.KeyValueString("Generic", "5") == "Under_Development")
                AudioVideoSlider_Thumb_PreviewMouseUp(null, null);
            else
                NonStatic_StatusBar_ViewModel.Instance.AudioVideoSlider_PreviewMouseUp(this, null);
        }

        #endregion
        
        #region AudioVideoWindowsFormsHost_MouseLeftButtonDownCommand_Cached_Command

        public ICommand AudioVideoWindowsFormsHost_MouseLeftButtonDownCommand
        {
            get
            {
                if (audioVideoWindowsFormsHost_MouseLeftButtonDownCommand == null)
                    audioVideoWindowsFormsHost_MouseLeftButtonDownCommand = new AnotherCommandImplementation(ExecuteAudioVideoWindowsFormsHostMouseLeftButtonDown, CanAudioVideoWindowsFormsHostMouseLeftButtonDown);
                return audioVideoWindowsFormsHost_MouseLeftButtonDownCommand;
            }
        }
        bool CanAudioVideoWindowsFormsHostMouseLeftButtonDown()
        {
            return true;
        }
        /// <summary>
        /// PlayButtonsYN is true after a pause and false after a play, so it tells this handler
        /// which of the two to do next.
        /// </summary>
        private void ExecuteAudioVideoWindowsFormsHostMouseLeftButtonDown()
        {
            // Toggle Play and Pause State
            if (NonStatic_StatusBar_ViewModel.Instance.PlayButtonsYN == true)
            {
                ExecutePlayLocalVideo(null);
            }
            else
            {
                ExecutePauseLocalVideo(null);
                // Focus is moved only on the pause branch. The play branch leaves focus where it
                // is.
                SetFocusToActiveWindowForm();
            }
        }
        

        #endregion

        
        #region ShowFullScreenVideoViewerCommand_Cached_Command

        public ICommand ShowFullScreenVideoViewerCommand
        {
            get
            {
                if (showFullScreenVideoViewerCommand == null)
                    showFullScreenVideoViewerCommand = new AnotherCommandImplementation(ExecuteShowFullScreenVideoViewer, CanShowFullScreenVideoViewer);
                return showFullScreenVideoViewerCommand;
            }
        }
        bool CanShowFullScreenVideoViewer()
        {
            return true;
        }
        private void ExecuteShowFullScreenVideoViewer(object w)
        {
            DP_Lnn_Box_ObservableObject_Base passedInDocumentPoint = null;
        // The parameter is either the editor view itself, which carries its document point in
        // TagAsDocumentPoint, or a context MenuItem from which the hovered document point is
        // resolved.
        Edit_DocumentPoints_View edit_DocumentPoints_View = w as Edit_DocumentPoints_View;
            if(edit_DocumentPoints_View == null) {
                MenuItem menuItem = w as MenuItem;
                if (menuItem != null)
                    passedInDocumentPoint = GetDocumentPointViewModelHoveringOver(menuItem);
            }
            // The model comes from the view when a view was passed. Otherwise it comes from the
            // resolved document point's Model.
            IDP_Lnn_Box tagAsDocumentPoint = (edit_DocumentPoints_View == null ? passedInDocumentPoint.Model : edit_DocumentPoints_View.TagAsDocumentPoint);
        Fullscreen_Edit_DocumentPoints_View view = new Fullscreen_Edit_DocumentPoints_View();
            view.TagAsDocumentPoint = tagAsDocumentPoint;

            // Local playback and its timer are paused before the views are switched.
            ExecutePauseLocalVideo(null);
            // The current view is captured before SetView replaces the connection, so it can be
            // reconnected afterwards.
            object editorView = ConnectedView;
            ViewModel_Base.SetView(this, view, true);
            view.ShowFor(this);
            // After ShowFor returns, the full-screen view is destroyed. The captured editor view
            // is then set back with false, whereas the full-screen view was set with true.
            ViewModel_Base.DestroyView(this);
            ViewModel_Base.SetView(this, editorView, false);
        }

        #endregion

        
        #region SetTransferTypeToCopyCommand_Cached_Command

        public ICommand SetTransferTypeToCopyCommand
        {
            get
            {
                if (setTransferTypeToCopyCommand == null)
                    setTransferTypeToCopyCommand = new AnotherCommandImplementation(ExecuteSetTransferTypeToCopy, CanSetTransferTypeToCopy);
                return setTransferTypeToCopyCommand;
            }
        }
        bool CanSetTransferTypeToCopy()
        {
            return true;
        }
        private void ExecuteSetTransferTypeToCopy(object w)
        {
            // False means copy and true means move for TransferTypeToCopyOrToMoveModeBoolean. The
            // move command below sets the opposite value.
            TransferTypeToCopyOrToMoveModeBoolean = false;
        }
        #endregion

        #region SetTransferTypeToMoveCommand_Cached_Command
       
        public ICommand SetTransferTypeToMoveCommand
        {
            get
            {
                if (setTransferTypeToMoveCommand == null)
                    setTransferTypeToMoveCommand = new AnotherCommandImplementation(ExecuteSetTransferTypeToMove, CanSetTransferTypeToMove);
                return setTransferTypeToMoveCommand;
            }
        }
        bool CanSetTransferTypeToMove()
        {
            return true;
        }
        private void ExecuteSetTransferTypeToMove(object w)
        {
            TransferTypeToCopyOrToMoveModeBoolean = true;
        }

        #endregion

        #region TransferTreeCommand_Cached_Command

        public ICommand TransferTreeCommand
        {
            get
            {
                if (transferTreeCommand == null)
                    transferTreeCommand = new AnotherCommandImplementation(OnTransferTree, CanTransferTree);
                return transferTreeCommand;
            }
        }
        bool CanTransferTree()
        {
            return true;
        }
        public void OnTransferTree(object param)
        {
            // Starts from the selected item of the tree that owns SelectedTreeViewItem, cast to
            // TreeViewItem_ViewModel. It passes the recursive parser false and the L01 transfer
            // handler.
            RecursiveDocumentParser_ForEventHandlers((TreeViewItem_ViewModel)SelectedTreeViewItem.ParentTreeView.SelectedItem, false, DocumentHeader_L01_TranserTreeViewItems_ToSelectedNode);
        }
        #endregion


        #region FullyExpandTreeCommand_Cached_Command

        public ICommand FullyExpandTreeCommand
        {
            get
            {
                if (fullyExpandTreeCommand == null)
                    fullyExpandTreeCommand = new AnotherCommandImplementation(ExecuteFullyExpandTree, CanFullyExpandTree);
                return fullyExpandTreeCommand;
            }
        }
        bool CanFullyExpandTree()
        {
            // Enabled only when the selected item is a header item. It is also disabled when
            // nothing is selected, because a null reference matches no type in an is test.
            bool selectedItemIsHeaderItemYN = SelectedTreeViewItem is IDH_Lnn_TreeViewItem_ViewModel;
            return selectedItemIsHeaderItemYN;
        }
        private void ExecuteFullyExpandTree()
        {
            // The can-execute check guarantees a header selection here. The recursive expansion is
            // done by the item itself.
            SelectedTreeViewItem.ExpandAllChildren();
        }
        #endregion

        #region FullyCollapseTreeCommand_Cached_Command

        public ICommand FullyCollapseTreeCommand
        {
            get
            {
                if (fullyCollapseTreeCommand == null)
                    fullyCollapseTreeCommand = new AnotherCommandImplementation(ExecuteFullyCollapseTree, CanFullyCollapseTree);
                return fullyCollapseTreeCommand;
            }
        }
        bool CanFullyCollapseTree()
        {
            // Uses the same header-only rule as full expansion.
            bool selectedItemIsHeaderItemYN = SelectedTreeViewItem is IDH_Lnn_TreeViewItem_ViewModel;
            return selectedItemIsHeaderItemYN;
        }
        private void ExecuteFullyCollapseTree()
        {
            SelectedTreeViewItem.CollapseAllChildren();
        }
        
        #endregion

        
        #region FirstUnitCommand_Cached_Command

        public ICommand FirstUnitCommand
        {
            get
            {
                if (firstUnitCommand == null)
                    firstUnitCommand = new AnotherCommandImplementation(ExecuteFirstUnit, CanFirstUnit);
                return firstUnitCommand;
            }
        }
        bool CanFirstUnit()
        {
            return true;
        }
        private void ExecuteFirstUnit(object w)
        {
            // Passes the negation of bool_ForwardToSecondElseDirectlyPlayVideo, so when that flag
            // is true the callee receives false.
            PauseLeftMenuPlaylistAndFirstCommand(!bool_ForwardToSecondElseDirectlyPlayVideo);
        }
        #endregion

        #region PreviousUnitCommand_Cached_Command
        
        public ICommand PreviousUnitCommand
        {
            get
            {
                if (previousUnitCommand == null)
                    previousUnitCommand = new AnotherCommandImplementation(ExecutePreviousUnit, CanPreviousUnit);
                return previousUnitCommand;
            }
        }
        bool CanPreviousUnit()
        {
            return true;
        }
        private void ExecutePreviousUnit(object w)
        {
            // Back moves pass MEDIUM_ItemBack. The next-unit command calls the same method with no
            // argument.
            PrevAndNextButtons_CallMethods_CodeToRun(MyConstants.MEDIUM_ItemBack);
        }
        #endregion

        #region NextUnitCommand_Cached_Command
        
        public ICommand NextUnitCommand
        {
            get
            {
                if (nextUnitCommand == null)
                    nextUnitCommand = new AnotherCommandImplementation(ExecuteNextUnit, CanNextUnit);
                return nextUnitCommand;
            }
        }
        bool CanNextUnit()
        {
            return true;
        }
        private void ExecuteNextUnit(object w)
        {
            PrevAndNextButtons_CallMethods_CodeToRun();
        }
        #endregion

        #region LastUnitCommand_Cached_Command
        
        public ICommand LastUnitCommand
        {
            get
            {
                if (lastUnitCommand == null)
                    lastUnitCommand = new AnotherCommandImplementation(ExecuteLastUnit, CanLastUnit);
                return lastUnitCommand;
            }
        }
        bool CanLastUnit()
        {
            return true;
        }
        private void ExecuteLastUnit(object w)
        {
            if (SelectedTreeViewItem != null)
            {
                // Walks backwards through the Previous links from the selected item and selects
                // the nearest DH_L01 item found. The break stops at the first match. If no such
                // item exists, or nothing is selected, the selection is unchanged.
                for (TreeViewItem_ViewModel parent = SelectedTreeViewItem.Previous; parent != null; parent = parent.Previous)
                    if (parent is DH_L01_TreeViewItem_ViewModel)
                    {
                        (parent as DH_L01_TreeViewItem_ViewModel).IsSelected = true;
                        break;
                    }
            }
        }
        #endregion


        #region TreeSearchCommand_Cached_Command
        
        public ICommand TreeSearchCommand
        {
            get
            {
                if (treeSearchCommand == null)
                    treeSearchCommand = new AnotherCommandImplementation(ExecuteTreeSearch, CanTreeSearch);
                return treeSearchCommand;
            }
        }
        bool CanTreeSearch()
        {
            return true;
        }
        private void ExecuteTreeSearch()
        {
            if (string.IsNullOrEmpty(TreeSearchQuery) == false)
            {
                // Every top-level item must be a DH_L01_TreeViewItem_ViewModel, because Cast
                // throws on the first item of another type. ToArray takes a snapshot, so the loop
                // is not affected if TreeViewItems changes during the search.
                DH_L01_TreeViewItem_ViewModel[] l1Items = TreeViewItems.Cast<DH_L01_TreeViewItem_ViewModel>().ToArray();
                foreach (var l1Item in l1Items)
                {
                    // Each branch is flagged as expanded-by-search before its search starts.
                    l1Item.EntireBranch_IsExpanded_By_TreeSearchInProgressYN = true;
                    l1Item.EntireBranch_StartTreeSearch(SelectedTreeSearchDepth);
                    // The loop stops at the first top-level item with a matching descendant. Later
                    // top-level items are neither flagged nor searched.
                    if (l1Item.IsDescendantMatchYN == true) break;
                }
            }
            else
            {
                // A null or empty query clears the search attributes on every top-level branch
                // instead of searching.
                DH_L01_TreeViewItem_ViewModel[] l1Items = TreeViewItems.Cast<DH_L01_TreeViewItem_ViewModel>().ToArray();
                foreach (var l1Item in l1Items)
                    l1Item.HierarchicalBranch_ClearAttributes();
            }
        }
        #endregion

        #region TreeAndContentSearchCommand_Cached_Command
        
        public ICommand TreeAndContentSearchCommand
        {
            get
            {
                if (treeAndContentSearchCommand == null)
                    treeAndContentSearchCommand = new AnotherCommandImplementation(ExecuteTreeAndContentSearch, CanTreeAndContentSearch);
                return treeAndContentSearchCommand;
            }
        }
        bool CanTreeAndContentSearch()
        {
            return true;
        }
        private void ExecuteTreeAndContentSearch()
        {
            // The tree query takes precedence. For example, with the tree query empty and the
            // content query set, the content query is searched. With both empty, every branch is
            // cleared.
            string query = TreeSearchQuery;
            if (string.IsNullOrEmpty(query))
                query = TreeAndContentSearchQuery;

            if (string.IsNullOrEmpty(query) == false)
            {
                DH_L01_TreeViewItem_ViewModel[] l1Items = TreeViewItems.Cast<DH_L01_TreeViewItem_ViewModel>().ToArray();
                foreach (var l1Item in l1Items)
                {
                    l1Item.EntireBranch_IsExpanded_By_TreeSearchInProgressYN = true;
                    l1Item.EntireBranch_StartTreeAndContentSearch(query, SelectedTreeSearchDepth);
                    // As in the tree-only search, the first top-level item with a matching
                    // descendant ends the loop.
                    if (l1Item.IsDescendantMatchYN == true) break;
                }
            }
            else
            {
                DH_L01_TreeViewItem_ViewModel[] l1Items = TreeViewItems.Cast<DH_L01_TreeViewItem_ViewModel>().ToArray();
                foreach (var l1Item in l1Items)
                    l1Item.HierarchicalBranch_ClearAttributes();
            }
        }
        #endregion

        
        #region IndexSearchCommand_Cached_Command
        
        public ICommand IndexSearchCommand
        {
            get
            {
                if (indexSearchCommand == null)
                    indexSearchCommand = new AnotherCommandImplementation(ExecuteIndexSearch, CanIndexSearch);
                return indexSearchCommand;
            }
        }
        bool CanIndexSearch()
        {
            return true;
        }
        private void ExecuteIndexSearch()
        {
            // Runs only while the index-search level is between 1 and 7. Otherwise the command
            // does nothing.
            if (IndexSearchActivatedYN == true)
            {
                // The level is cast to short for levelToLoadFrom. Headers are all shown, and both
                // sublevel-branch flags are passed as false.
                Get_EverythingUnderSpecifiedLevel_LongRunningMethod(_businessDocument, true, false, false, (short)MwindowObject.CurrentLevelsListNumberForIndexSearch);

                PlaylistOrIndexSearch_DisplayAllAssociatedFiles("Index Search");
            }
            return;
        }

        #endregion

        public bool IndexSearchActivatedYN
        {
            get
            {
                // Derived entirely from the current index-search level. For example, 3 gives true,
                // while 0 or 8 gives false. Assigning to the property has no effect.
                return (MwindowObject.CurrentLevelsListNumberForIndexSearch >= 1 && MwindowObject.CurrentLevelsListNumberForIndexSearch <= 7);
            }
            set
            {
            }
        }


        #region Methods

        public bool Get_EverythingUnderSpecifiedLevel_LongRunningMethod(Document document,
                bool showAllHeaderItemsYN = true, bool hasEmptySublevelBranchYN = false, bool hasFilledSublevelBranchYN = false,
                short levelToLoadFrom = 1)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                PublicDataAccess.Logger.Error(ex.Message + " - " + ex.StackTrace + " - " + ex.ToString());
            }

            return false;
        }


        public bool Get_SurroundingItemsAndAllChildren_UnderSpecifiedFirstLevelHeaderItem_LongRunningMethod(DH_L01_TreeViewItem_ViewModel selectedItem)
        {
            try
            {
                // Hands the load to the given L01 item and reports true on success. Any exception,
                // including one from a null selectedItem, is logged and returned as false.
                selectedItem.Get_SurroundingItemsAndAllChildren_LongRunningMethod();
                
                return true;
            }
            catch (Exception ex)
            {
                PublicDataAccess.Logger.Error(ex.Message + " - " + ex.StackTrace + " - " + ex.ToString());
            }

            return false;
        }

        public bool Get_AllChildrenUnderSpecifiedHeaderItem_LongRunningMethod(IDH_Lnn_TreeViewItem_ViewModel selectedItem)
        {
            try
            {

            // Same wrapper as above, but for any header level through the
            // IDH_Lnn_TreeViewItem_ViewModel interface.
            selectedItem.Get_AllChildrenUnderSpecifiedHeaderItem_LongRunningMethod();
            return true;
            }
            catch (Exception ex)
            {
                PublicDataAccess.Logger.Error(ex.Message + " - " + ex.StackTrace + " - " + ex.ToString());
            }

            return false;
        }

        #region PlaylistRelatedProgressIndicatorValue

        /// <summary>
        /// Backing value for the progress property. It starts at 0.
        /// </summary>
        private double playlistRelatedProgressIndicatorValue;

        public double PlaylistRelatedProgressIndicatorValue
        {
            get
            {
                return playlistRelatedProgressIndicatorValue;
            }
            set
            {
                // Assigning the current value returns early, so listeners are notified only when
                // the value actually changes.
                if (playlistRelatedProgressIndicatorValue == value) return;

                playlistRelatedProgressIndicatorValue = value;
                // The notification goes through LEventManager, keyed by
                // Update_PlaylistRelatedProgressIndicatorValue_ProgressParameter and carrying the
                // new value.
                LEventManager.RaisePropertyChanged(Update_PlaylistRelatedProgressIndicatorValue_ProgressParameter, playlistRelatedProgressIndicatorValue);
            }
        }


        #endregion


        public bool FakePlaylist_LongRunningMethod()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                PublicDataAccess.Logger.Error(ex.Message + " - " + ex.StackTrace + " - " + ex.ToString());
            }

            return false;
        }


        #endregion

        #region BackgroundProcessing - Better Approach

        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void OnProgress(object sender, XMLExportImport.ProgressEventArgs e)
        {
        }

        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage is an int, stored here as a double. Because the setter skips
            // repeats, reports of 40, 40, 41 after 0 raise two notifications, not three.
            PlaylistRelatedProgressIndicatorValue = Convert.ToInt32(e.ProgressPercentage);
        }

        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }


        #endregion


        #region Event Handlers

        private void HandleFirstEvent(object sender, EventArgs e)
        {
        }

        private void HandleSecondEvent(object sender, EventArgs e)
        {
        }

        private void HandleThirdEvent(object sender, EventArgs e)
        {
        }

        private void HandleFourthEvent(object sender, EventArgs e)
        {
        }

        private void HandleFifthEvent(object sender, EventArgs e)
        {
        }

        private void HandleSixthEvent(object sender, EventArgs e)
        {
        }

        #endregion


        #region Override TreeView Item + DocumentNodesCollection Where... Any Condition Is Satisfied

        private bool IsHeaderVisible(DocumentHeader_L01 w)
        {
            return true;
        }

        private bool IsHeaderSelectable(DocumentHeader_L01 w)
        {
            return true;
        }

        private bool IsHeaderExpandable(DocumentHeader_L01 w)
        {
            return true;
        }

        private bool IsHeaderExpanded(DocumentHeader_L01 w)
        {
            return true;
        }

        private bool IsHeaderLeaf(DocumentHeader_L01 w)
        {
            return true;
        }

        private bool HasHeaderChildren(DocumentHeader_L01 w)
        {
            return true;
        }


        private DH_L01_TreeViewItem_ViewModel CreateTreeViewItem(DocumentHeader_L01 w)
        {
            // This delay in milliseconds is passed with String_YN.N to the constructor of every
            // top-level item built here.
            var delayResizingParameterInMilliseconds = 3800;

            return new DH_L01_TreeViewItem_ViewModel(w, String_YN.N, delayResizingParameterInMilliseconds);
        }

        private DH_L01_TreeViewItem_ViewModel CreateTreeViewItemWithChildren(DocumentHeader_L01 w)
        {
            return null;
        }

        private DH_L01_TreeViewItem_ViewModel GetTreeViewItem(DocumentHeader_L01 w)
        {
            return null;
        }

        private DH_L01_TreeViewItem_ViewModel FindTreeViewItem(DocumentHeader_L01 w)
        {
            return null;
        }

        #endregion


        #region Item Commands

        private void ExecutePendingCommand(object w)
        {
        }

        private bool CanExecutePendingCommand(object w)
        {
            return true;
        }

        private void ExecuteSelectionCommand(object w)
        {
        }

        private bool CanExecuteSelectionCommand(object w)
        {
            return true;
        }

        private void ExecuteDeferredCommand(object w)
        {
        }

        private bool CanExecuteDeferredCommand(object w)
        {
            return true;
        }

        private void ExecuteRefreshCommand(object w)
        {
        }

        private bool CanExecuteRefreshCommand(object w)
        {
            return true;
        }

        private void ExecuteCollapseCommand(object w)
        {
        }

        private bool CanExecuteCollapseCommand(object w)
        {
            return true;
        }

        private void ExecuteExpandCommand(object w)
        {
        }

        private bool CanExecuteExpandCommand(object w)
        {
            return true;
        }

        private void ExecuteCloseCommand(object w)
        {
        }

        private bool CanExecuteCloseCommand(object w)
        {
            return true;
        }

        private void ExecuteSaveCommand(object w)
        {
        }

        #endregion
        #endregion
    }

    #endregion
}
