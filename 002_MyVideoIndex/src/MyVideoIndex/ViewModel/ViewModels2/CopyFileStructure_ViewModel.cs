/*
 * Copies the items of a selected playlist into a chosen folder on a background thread while a
 * dialog shows the progress, then cleans up when the copy ends. The copy command is enabled only
 * while no copy is running and a folder has been picked. Executing it stores the folder in the
 * shared Common singleton, checks the paths, raises a UI-blocking flag, switches the dialog's
 * progress bar to indeterminate and starts the BackgroundWorker. The worker chooses its item
 * source from Common's radio-button state and reads list selections from the UI thread through the
 * dialog's Dispatcher. Common.CopyFileStructure does the copy; on completion the flag is cleared,
 * a failure is reported in a message box and the dialog is closed.
 */
#region NameSpaceImports

using MyVideoIndex.Views.Configuration;
using MyVideoIndex.UtilityLibrary.Base;

using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.IO;
using System.Windows.Threading;
using System.ComponentModel;

using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Drawing.Imaging;







using Commands;
using Telemetry;

#endregion






namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CopyFileStructure_ViewModel
      : ObservableObject_Base
    {





    #region ClassFields

        /// <summary>
        /// The dialog this view model drives directly: its progress bar, status-bar text and
        /// overlay are set from here, and its Dispatcher is how the worker thread reads UI-owned
        /// values.
        /// </summary>
        private CopyFileStructure_Dialog owner;

        /// <summary>
        /// Shared Common singleton; it carries the destination path, the radio-button state that
        /// picks the item source, and the copy routine itself.
        /// </summary>
        private Common _cM;


        /// <summary>
        /// Holds the literal text "No folder selected" until a folder is chosen;
        /// CanExecuteCopyCommand and ArePathsValid compare against that exact string, so the text
        /// must stay the same in all three places.
        /// </summary>
        private string _sourceFolder;
        private double _progressValue;
        private string _statusText;
        private double _progressMaximum;

        private RelayCommand copyCommand;
        /// <summary>
        /// One worker is created per view model and reused for every copy; its IsBusy state is what
        /// keeps a second copy from starting.
        /// </summary>
        internal BackgroundWorker copyWorker;
        #endregion



    #region Constructors


      
        /// <summary>
        /// The handlers are attached once here, so each later RunWorkerAsync call reuses the same
        /// DoWork, ProgressChanged and RunWorkerCompleted methods.
        /// </summary>
        internal CopyFileStructure_ViewModel(CopyFileStructure_Dialog d)
        {
            owner = d;
            _cM = Common.GetInstance();

            this.StatusText = @"No folder selected";
            this.SourceFolder = @"No folder selected";
            this.ProgressValue = 0;
            this.ProgressMaximum = 100;
            // tell backgroundworker to raise "DoWork" event, 
            // associated with "BackGroundWorker_FileStructureCopy_DoWork" method
            // when "RunWorkerAsync" is called on backgroundworker object 

            this.copyWorker = new BackgroundWorker();
            // Without WorkerReportsProgress, ReportProgress throws InvalidOperationException and
            // ProgressChanged is never raised; with WorkerSupportsCancellation, CancelAsync can be
            // called without throwing.
            copyWorker.WorkerReportsProgress = true;
            copyWorker.WorkerSupportsCancellation = true;
            copyWorker.DoWork += BackGroundWorker_FileStructureCopy_DoWork;
            copyWorker.ProgressChanged += BackGroundWorker_FileStructureCopy_ProgressChanged;
            copyWorker.RunWorkerCompleted += BackGroundWorker_FileStructureCopy_RunWorkerCompleted;

        }
        #endregion


    #region Properties

        #region internal

            #region internal ICommand CopyCommand



        /// <summary>
        /// The RelayCommand is built on first read and the same instance is returned afterwards, so
        /// bindings always see one command whose enabled state comes from CanExecuteCopyCommand.
        /// </summary>
        internal ICommand CopyCommand
        {
            get
            {
                if (this.copyCommand == null)
                    this.copyCommand = new RelayCommand(
                                            new Action<object>(ExecuteCopyCommand),
                                            new Predicate<object>(CanExecuteCopyCommand));
                return this.copyCommand;
            }
        }
        #endregion
        #endregion

        #region internal string SourceFolder


        internal string SourceFolder
        {
            get { return _sourceFolder; }
            set { _sourceFolder = value; }
        }
        #endregion

        #region internal double ProgressValue


        internal double ProgressValue
        {
            get { return _progressValue; }
            set { _progressValue = value; }
        }
        #endregion

        #region internal string StatusText


        internal string StatusText
        {
            get { return _statusText; }
            set { _statusText = value; }
        }
        #endregion

        #region internal double ProgressMaximum


        internal double ProgressMaximum
        {
            get { return _progressMaximum; }
            set { _progressMaximum = value; }
        }
        #endregion

        #region private bool IsCopyRunning


        /// <summary>
        /// True from RunWorkerAsync until the worker finishes; calling RunWorkerAsync while it is
        /// true throws InvalidOperationException, which is why the command checks it.
        /// </summary>
        private bool IsCopyRunning
        {
            get { return this.copyWorker.IsBusy; }
        }
        #endregion
        #endregion


    #region Methods


        #region internal/private

            #region private bool CanExecuteCopyCommand(object parameter)

        /// <summary>
        /// Example: with the worker idle and SourceFolder set to D:\Clips this returns true; if
        /// SourceFolder still holds "No folder selected", or a copy is running, it returns false.
        /// </summary>
        private bool CanExecuteCopyCommand(object parameter)
        {
            if (this.IsCopyRunning == false && this.SourceFolder != "No folder selected")
                return true;
            else
                return false;

        }
        #endregion

            #region private void ExecuteCopyCommand(object parameter)

        private void ExecuteCopyCommand(object parameter)
        {
            // Common's destination path takes the chosen folder before validation, so
            // ArePathsValid receives that same string for both arguments.
            this._cM.FilePath_FileStructureCopyDestination_OutputPath = Convert.ToString(this.SourceFolder);

            if (this.ArePathsValid(this.SourceFolder, this._cM.FilePath_FileStructureCopyDestination_OutputPath) == false)
                return;

            // Set before the worker starts and cleared only in RunWorkerCompleted, so it stays
            // raised for the whole copy, including a copy that fails.
            Common.GetInstance().IsUIBlockingProcess_Active = true;

            this.ProgressValue = 0;


            // The bar stays indeterminate for the entire copy and goes back to determinate in
            // RunWorkerCompleted.
            this.owner.ProgressBar_Main.IsIndeterminate = true;
            this.owner.StatusBar_TextBlock_CopyFileStructure_NumberOfPlaylistsToCopy.Text = Common.GetInstance().FileStructureCopy_PlaylistItems_PlaylistId_Count.ToString();

            this.StartCopy();
        }
        #endregion


            #region internal void StartCopy()

        internal void StartCopy()
        {
            // start copying process via backgroundworker
            copyWorker.RunWorkerAsync();
        }
        #endregion


            #region internal bool ArePathsValid(string sourcePath, string destinationPath)

        /// <summary>
        /// Example: ("D:\Clips", "D:\Clips") returns true only when D:\Clips exists on disk; null,
        /// empty or the "No folder selected" text in either argument returns false. The destination
        /// is checked for emptiness and that text only, never for existence.
        /// </summary>
        internal bool ArePathsValid(string sourcePath, string destinationPath)
        {
            if (string.IsNullOrEmpty(sourcePath) || string.IsNullOrEmpty(destinationPath))
                return false;

            if (sourcePath == "No folder selected" || destinationPath == "No folder selected")
                return false;

            return System.IO.Directory.Exists(sourcePath);
        }
        #endregion


            #region private void BackGroundWorker_FileStructureCopy_DoWork(object sender, DoWorkEventArgs e)

        /// <summary>
        /// Runs on a thread-pool thread. Each Dispatcher.Invoke here blocks until the UI thread
        /// returns the requested selection or configuration, because those objects belong to the UI
        /// thread.
        /// </summary>
        private void BackGroundWorker_FileStructureCopy_DoWork(object sender, DoWorkEventArgs e)
        {
            bool copyFolder;


            // States 1 and 2 pass the same arguments taken from LNN_Box_PlaylistControl, and state
            // 3 takes them from LBX_Box_ForExpanderVideoResults. Any other value yields false,
            // which RunWorkerCompleted reports as "Copy failed".
            switch (this._cM.FileStructureCopy_RadioButtonState)
            {
                case 1:
                    #region case 1

                      // Take(Count - 1) passes every item except the last. For example, 5 items
                      // give the first 4; with 0 items Take(-1) yields an empty sequence.
                      copyFolder = this._cM.CopyFileStructure(
                                                              (LNN_Box_PlaylistControl.GetInstance().PlaylistItemsResults_SelectedYoutubeVideoPlaylist_New.Take(LNN_Box_PlaylistControl.GetInstance().PlaylistItemsResults_SelectedYoutubeVideoPlaylist_New.Count - 1)),
                                                                                                           this.owner.Dispatcher.Invoke(() => LNN_Box_PlaylistControl.GetInstance().ListView_PlaylistResultsCollection.SelectedIndex),
                                                                                                           this.owner.Dispatcher.Invoke(() => LNN_Box_PlaylistControl.GetInstance().ListView_PlaylistResultsCollection.SelectedItem),
                                                                                                           this.SourceFolder,
                                                                                                           this.owner.Dispatcher.Invoke(() => this.owner.YouTubeApiVideoSearch_ConfigurationManagers_RunSettings.AppConfiguration));
                    #endregion
                    break;
                case 2:
                    #region case 2

                      copyFolder = this._cM.CopyFileStructure(
                                                               (LNN_Box_PlaylistControl.GetInstance().PlaylistItemsResults_SelectedYoutubeVideoPlaylist_New.Take(LNN_Box_PlaylistControl.GetInstance().PlaylistItemsResults_SelectedYoutubeVideoPlaylist_New.Count - 1)),
                                                                                                                   this.owner.Dispatcher.Invoke(() => LNN_Box_PlaylistControl.GetInstance().ListView_PlaylistResultsCollection.SelectedIndex),
                                                                                                                   this.owner.Dispatcher.Invoke(() => LNN_Box_PlaylistControl.GetInstance().ListView_PlaylistResultsCollection.SelectedItem),
                                                                                                                   this.SourceFolder,
                                                                                                                   this.owner.Dispatcher.Invoke(() => this.owner.YouTubeApiVideoSearch_ConfigurationManagers_RunSettings.AppConfiguration));
                    #endregion
                    break;
                case 3:
                    #region case 3

                      copyFolder = this._cM.CopyFileStructure(
                                                              (LBX_Box_ForExpanderVideoResults.GetInstance().PlaylistItemsResults_SelectedYoutubeVideoPlaylist_New.Take(LBX_Box_ForExpanderVideoResults.GetInstance().PlaylistItemsResults_SelectedYoutubeVideoPlaylist_New.Count - 1)),
                                                                                                                  this.owner.Dispatcher.Invoke(() => LBX_Box_ForExpanderVideoResults.GetInstance().ListView_PlaylistResultCollection.SelectedIndex),
                                                                                                                  this.owner.Dispatcher.Invoke(() => LBX_Box_ForExpanderVideoResults.GetInstance().ListView_PlaylistResultCollection.SelectedItem),
                                                                                                                  this.SourceFolder,
                                                                                                                  this.owner.Dispatcher.Invoke(() => this.owner.YouTubeApiVideoSearch_ConfigurationManagers_RunSettings.AppConfiguration));
                    #endregion
                    break;
                default:
                    copyFolder = false;
                    break;

            }

            // The bool is boxed into Result; RunWorkerCompleted unboxes it to decide between
            // silent success and the failure message.
            e.Result = copyFolder;
        }
        #endregion

            #region private void CopyEngine_StatusChanged(object sender, PlaybackEventArgs e)

        private void CopyEngine_StatusChanged(object sender, PlaybackEventArgs e)
        {
            // Copies the event's label into StatusText through Convert.ToString, which turns a
            // null label into an empty string.
            this.StatusText = Convert.ToString(e.Label);
        }
        #endregion

            #region private void BackGroundWorker_FileStructureCopy_ProgressChanged(object sender, ProgressChangedEventArgs e)

        private void BackGroundWorker_FileStructureCopy_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Takes the percentage passed to ReportProgress; the handler runs on the thread that
            // started the worker.
            this.ProgressValue = e.ProgressPercentage;
        }
        #endregion

            #region private void BackGroundWorker_FileStructureCopy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)

        /// <summary>
        /// Raised after DoWork returns or throws. An exception thrown in DoWork arrives here as
        /// e.Error rather than propagating, so e.Result must not be read until e.Error has been
        /// checked.
        /// </summary>
        private void BackGroundWorker_FileStructureCopy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.ProgressValue = 100;


            this.ProgressValue = 0;


            this.owner.ProgressBar_Main.IsIndeterminate = false;

            Common.GetInstance().IsUIBlockingProcess_Active = false;

            // Example: if DoWork threw, the exception message is shown; if it returned false,
            // "Copy failed" is shown; if it returned true, no message appears. The ||
            // short-circuits, so Result is never read when an error exists.
            if (e.Error != null || !(e.Result is bool && (bool)e.Result))
            {
                this.StatusText = e.Error != null ? e.Error.Message : @"Copy failed";
                MessageBox.Show(this.owner, this.StatusText);
            }

            // The dialog is closed on every outcome, after any message box has been dismissed,
            // since MessageBox.Show blocks until the user responds.
            this.owner.Close();

            this.owner.OverlayBox_CopyFileStructure.IsOpen = false;
        }
        #endregion

            #endregion


        #endregion

    }
}
