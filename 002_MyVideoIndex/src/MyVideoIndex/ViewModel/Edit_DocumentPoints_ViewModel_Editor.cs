/*
 * Editor part of the document-points view model. It indexes the outline in three stages, adds
 * first-level headers and follows the tree selection. It also moves or copies branches, drives the
 * local video player, downloads videos for the selected points and prepares web-page saves. Many
 * members read the current selection from the view's tree, so they give null, zero or nothing
 * while no view is attached. StartIndexing starts the first one-shot timer. Each stage method
 * starts the next timer and reports 50 or 100 percent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public partial class Edit_DocumentPoints_ViewModel
    {
        #region Loading the outline

        public object ParentViewModel { get; set; }

        /// <summary>
        /// Each timer has a 50 ms interval and AutoReset set to false, so it fires once per Start;
        /// a later stage is queued only when the stage before it calls Start.
        /// </summary>
        public System.Timers.Timer RunIndexingProcess_Profil1 { get; } = new System.Timers.Timer(50) { AutoReset = false };
        public System.Timers.Timer RunIndexingProcess_Profil2 { get; } = new System.Timers.Timer(50) { AutoReset = false };
        public System.Timers.Timer RunIndexingProcess_Profil3 { get; } = new System.Timers.Timer(50) { AutoReset = false };

        /// <summary>
        /// The range is 0 to 100, matching the percentages the stages report.
        /// </summary>
        public ProgressBar IndexedTreeState_ProgressBar { get; } = new ProgressBar { Minimum = 0, Maximum = 100 };

        private double _StatusBarProgressBarValue;
        public double StatusBarProgressBarValue
        {
            get { return _StatusBarProgressBarValue; }
            set { _StatusBarProgressBarValue = value; RaisePropertyChanged("StatusBarProgressBarValue"); }
        }

        public void StartIndexing()
        {
            // Both progress values are reset before the first timer starts, so a repeated indexing
            // run begins from zero.
            IndexedTreeState_ProgressBar.Value = 0;
            StatusBarProgressBarValue = 0;
            RunIndexingProcess_Profil1.Start();
        }

        public void IndexWorker_RunWorkerAsync_01()
        {
            // The index is filled first; only then is half progress set on both the bar and the
            // status value and the second timer started.
            Setup_FillIndex();
            SystemTypeCache.Invoke(() => StatusBarProgressBarValue = IndexedTreeState_ProgressBar.Value = 50);
            RunIndexingProcess_Profil2.Start();
        }

        public void IndexWorker_RunWorkerAsync_02()
        {
            // With no view attached the chain stops here: the level-one items are not refreshed,
            // progress stays at 50, and the third timer never starts.
            if (ViewModel_RefTo_View == null) return;

            // The level-one items are refreshed before progress reaches 100 and the last stage is
            // queued.
            SystemTypeCache.Invoke(() => Referesh_DH_L01_Items());
            SystemTypeCache.Invoke(() => StatusBarProgressBarValue = IndexedTreeState_ProgressBar.Value = 100);
            RunIndexingProcess_Profil3.Start();
        }

        public void IndexWorker_RunWorkerAsync_03()
        {
            SystemTypeCache.Invoke(() =>
            {
                DH_L01_TreeViewItem_ViewModel firstItem = DH_L01_Items == null ? null : DH_L01_Items.FirstOrDefault();
                // Selects the first top-level item only when no top-level item is selected yet, so
                // a selection already made is kept.
                if (firstItem != null && DH_L01_Items.All(i => !i.IsSelected))
                    firstItem.IsSelected = true;
            });
        }

        public TreeViewItem_ViewModel InsertFirstLevelHeaderItem(int index, string docHeaderText)
        {
            // Created on the first insert, so the id calculation and the Insert below also work on
            // an empty outline.
            if (DH_L01_Items == null) DH_L01_Items = new ObservableCollection<DH_L01_TreeViewItem_ViewModel>();

            // DHL_01_ID is one more than the largest item Id, or 1 when there are no items, so ids
            // 1, 2 and 5 give 6. The row also gets a fresh Guid key and the current document's id.
            DocumentHeader_L01 header = new DocumentHeader_L01
            {
                DocumentHeader_L01_ID = Guid.NewGuid(),
                DocumentFID = Document.DocumentID,
                DHL_01_ID = DH_L01_Items.Count == 0 ? 1 : DH_L01_Items.Max(i => i.Id) + 1,
                DocHeaderText = docHeaderText,
            };
            // The row is added to the context here, and the single SaveChanges at the end stores
            // it together with the renumbering.
            Context.DocumentHeader_L01s.Add(header);

            DH_L01_TreeViewItem_ViewModel item = new DH_L01_TreeViewItem_ViewModel { Parent_VM = this, Parent_VM_View = ViewModel_RefTo_View };
            item.DocumentHeader = header;

            // An index below zero or past the end appends instead, so with 3 items both -1 and 7
            // become 3.
            if (index < 0 || index > DH_L01_Items.Count) index = DH_L01_Items.Count;
            DH_L01_Items.Insert(index, item);
            // Items are renumbered after the insert and before SaveChanges, so the new order is in
            // place when the changes are saved.
            TreeViewItem_ViewModel.RenumberItems(DH_L01_Items);
            Context.SaveChanges();

            return item;
        }

        #endregion Loading the outline

        #region Selection and tree search

        public TreeViewItem_ViewModel SelectedTreeViewItem
        {
            get
            {
                // Read from the view's tree on every access. It is null when there is no view or
                // when the selected item is not a TreeViewItem_ViewModel.
                return ViewModel_RefTo_View == null ? null : ViewModel_RefTo_View.DH_L01_TreeView.SelectedItem as TreeViewItem_ViewModel;
            }
        }

        public int DH_LVL
        {
            // The level of the selected item, or 0 when nothing is selected.
            get { return SelectedTreeViewItem == null ? 0 : SelectedTreeViewItem.Level; }
        }

        public IEnumerable<TreeViewItem_ViewModel> TreeViewItems
        {
            // Never null: an empty sequence replaces a missing item list, so callers such as the
            // search status can count without checks.
            get { return DH_L01_Items == null ? Enumerable.Empty<TreeViewItem_ViewModel>() : DH_L01_Items.Cast<TreeViewItem_ViewModel>(); }
        }

        public string TreeSearchQuery { get; set; }

        public string TreeAndContentSearchQuery { get; set; }

        /// <summary>
        /// The search depth defaults to 6.
        /// </summary>
        public int SelectedTreeSearchDepth { get; set; } = 6;

        public Selected_WebTab_Enum Selected_WebTab_Enum
        {
            set { CurrentlySelected_WebTab = value; }
        }

        public Selected_LocalTab_Enum Selected_LocalTab_Enum
        {
            set { CurrentlySelected_LocalTab = value; }
        }

        /// <summary>
        /// Reading returns Move. Writing true sets Move and writing false sets Copy; each write
        /// assigns only one of the two flags.
        /// </summary>
        public bool TransferTypeToCopyOrToMoveModeBoolean
        {
            get { return Move; }
            set
            {
                if (value) Move = true; else Copy = true;
            }
        }

        private void DocumentHeader_L01_TranserTreeViewItems_ToSelectedNode(TreeViewItem_ViewModel targetNode)
        {
            IDH_Lnn_TreeViewItem_ViewModel target = targetNode as IDH_Lnn_TreeViewItem_ViewModel;
            if (target == null) return;

            // When both sources are set, the move source is preferred.
            TreeViewItem_ViewModel source = DH_Lnn_Item_MoveSource ?? DH_Lnn_Item_CopySource;
            if (source == null) return;

            // A move happens only when move mode is on and a move source exists. Otherwise the
            // chosen source, which may be the move source, is copied with position -1, and
            // CopyContent is passed for both content options.
            if (Move && DH_Lnn_Item_MoveSource != null)
                target.MoveIntoSubLevel_DH_Lnn_Item(target, source, -1);
            else
                target.CopyIntoSubLevel_DH_Lnn_Item(target, source, -1, false, CopyContent, CopyContent);

            // Both sources are cleared after a transfer, so another transfer needs a new source to
            // be chosen.
            DH_Lnn_Item_CopySource = null;
            DH_Lnn_Item_MoveSource = null;
        }

        private void RecursiveDocumentParser_ForEventHandlers(TreeViewItem_ViewModel node, bool recursiveYN, Action<TreeViewItem_ViewModel> handler)
        {
            // Hands the node and the handler to ForBranch; a null node does nothing.
            if (node != null) node.ForBranch(handler, recursiveYN);
        }

        public Document _businessDocument
        {
            get { return Document; }
        }

        private Shell_ViewModel MwindowObject
        {
            get { return Shell_ViewModel.Instance; }
        }

        #endregion Selection and tree search

        #region Remembered answers

        public List<Employee.EmployeeFavoriteAnswer> UserFavoriteAnswer_List { get; set; }

        public string UserFavoriteAnswerFilePathName
        {
            get
            {
                // The file sits in a MyVideoIndex subfolder of the user's local application data
                // folder.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MyVideoIndex", "UserFavoriteAnswers.txt");
            }
        }

        public bool EditableDocumentYN_pe { get; set; } = true;

        internal bool _UserIsCurrentlyInBrowserNavigationYN;

        #endregion Remembered answers

        #region Document points and player

        private DP_Lnn_Box_ObservableObject_Base SelectedBox
        {
            get
            {
                IDH_Lnn_TreeViewItem_ViewModel selected = SelectedTreeViewItem as IDH_Lnn_TreeViewItem_ViewModel;
                // The selected item's box, or null when nothing is selected or the box is not of
                // the base type.
                return selected == null ? null : selected.IDP_Lnn_Box_Selected as DP_Lnn_Box_ObservableObject_Base;
            }
        }

        public ObservableCollection<IDP_Lnn_Box> SelectedItems
        {
            get
            {
                IDH_Lnn_TreeViewItem_ViewModel selected = SelectedTreeViewItem as IDH_Lnn_TreeViewItem_ViewModel;
                // A new collection on every read, holding at most the selected item's single box.
                // Adding to it or removing from it does not change the tree.
                return new ObservableCollection<IDP_Lnn_Box>(selected == null || selected.IDP_Lnn_Box_Selected == null
                    ? Enumerable.Empty<IDP_Lnn_Box>() : new[] { selected.IDP_Lnn_Box_Selected });
            }
        }

        private IEnumerable<DP_Lnn_Box_ObservableObject_Base> SelectedItemsFilledAndPlayingOnCurrentTab()
        {
            // Keeps only boxes whose video item reports an existing local file; ToList evaluates
            // the filter at once.
            return SelectedItems.OfType<DP_Lnn_Box_ObservableObject_Base>().Where(b => b.DV_Lnn_Item != null && b.DV_Lnn_Item.LocalVideoFileExistsYN).ToList();
        }

        private DP_Lnn_Box_ObservableObject_Base GetDocumentPointViewModelHoveringOver(MenuItem menuItem)
        {
            // Uses the element the context menu was opened on, and falls back to the menu item's
            // own data context when the menu has no such target.
            ContextMenu contextMenu = menuItem.Parent as ContextMenu;
            FrameworkElement target = contextMenu == null ? null : contextMenu.PlacementTarget as FrameworkElement;

            return (target == null ? menuItem.DataContext : target.DataContext) as DP_Lnn_Box_ObservableObject_Base;
        }

        public ScrollViewer ScrollViewerForTabItem { get; } = new ScrollViewer();

        public VideoPlayerControl AudioVideoPlayer
        {
            get { return ViewModel_RefTo_View == null ? null : ViewModel_RefTo_View.PlayerControl; }
        }

        private DispatcherTimer myScriptTimerForLocalVideo;

        private bool targetReadyToServeAndHasBeenMadeYN;

        private bool bool_ForwardToSecondElseDirectlyPlayVideo;

        private void SetFocusToActiveWindowForm()
        {
            // Activates only when ParentViewModel is a Window; otherwise nothing happens.
            Window window = ParentViewModel as Window;
            if (window != null) window.Activate();
        }

        /// <summary>
        /// Pausing on thumb press and playing again on release lets the slider be dragged while the
        /// video stands still.
        /// </summary>
        private void AudioVideoSlider_Thumb_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ExecutePauseLocalVideo(null);
        }

        private void AudioVideoSlider_Thumb_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            ExecutePlayLocalVideo(null);
        }

        private void PauseLeftMenuPlaylistAndFirstCommand(bool forwardToSecondYN)
        {
            // Pauses, then selects the first top-level item, and resumes play only when
            // forwardToSecondYN is false. An empty outline leaves the video paused.
            ExecutePauseLocalVideo(null);
            DH_L01_TreeViewItem_ViewModel firstItem = DH_L01_Items == null ? null : DH_L01_Items.FirstOrDefault();
            if (firstItem == null) return;

            firstItem.IsSelected = true;
            if (!forwardToSecondYN) ExecutePlayLocalVideo(null);
        }

        private void PrevAndNextButtons_CallMethods_CodeToRun(int direction = MyConstants.MEDIUM_ItemForward)
        {
            IDH_Lnn_TreeViewItem_ViewModel selected = SelectedTreeViewItem as IDH_Lnn_TreeViewItem_ViewModel;
            if (selected == null) return;

            // Paging stays within the selected item first: on page 2 of 4, a direction of +1 gives
            // page 3, and the method returns.
            int newPage = selected.CurrentPageNumber + direction;
            if (newPage >= 1 && newPage <= selected.CurrentMaxPageNumber)
            {
                selected.CurrentPageNumber = newPage;
                return;
            }

            // Past the first or last page, a positive direction selects the next tree item and any
            // other direction the previous one, when such an item exists.
            TreeViewItem_ViewModel next = direction > 0 ? SelectedTreeViewItem.Next : SelectedTreeViewItem.Previous;
            if (next != null) next.IsSelected = true;
        }

        #endregion Document points and player

        #region Downloads and index search

        private void GetVideoItemFromCacheAndDownloadIt()
        {
            // Each selected box with an online video id is downloaded with counter 1 and its own
            // dialog flag reset to false. The batch method below shares one flag across all its
            // downloads instead.
            foreach (IDP_Lnn_Box box in SelectedItems.Where(b => b.DV_Lnn_Item != null && !string.IsNullOrEmpty(b.DV_Lnn_Item.OnlineVideoID)))
            {
                bool dialogHasAlreadyBeenShownYN = false;
                box.DownloadNewDocumentOnlineVideo_Lnn(box.DV_Lnn_Item.OnlineVideoID, 360, 1, ref dialogHasAlreadyBeenShownYN);
            }
        }

        private void GetListOfVideoThumbItemsUnderSpecifiedLevelAndDownloadThoseFiles(int fromLevel, bool includingSublevelsYN
            , YouTubeAudioExtractor.FormastTypesEnum_YouTubeDownload format = YouTubeAudioExtractor.FormastTypesEnum_YouTubeDownload.MP4)
        {
            List<IDP_Lnn_Box> boxes = new List<IDP_Lnn_Box>();
            // Gathers the points of every node handed to the handler at fromLevel or deeper,
            // starting from the selected item.
            RecursiveDocumentParser_ForEventHandlers(SelectedTreeViewItem, includingSublevelsYN, node =>
            {
                if (node.Level >= fromLevel && node.DP_Lnn_Items != null) boxes.AddRange(node.DP_Lnn_Items);
            });

            int sessionDownloadCounter = 0;
            bool dialogHasAlreadyBeenShownYN = false;
            // Only boxes with an online video id are fetched. MP3 uses the audio download. Any
            // other format uses the video download with a running counter of 1, 2, 3 and one
            // shared dialog flag.
            foreach (IDP_Lnn_Box box in boxes.Where(b => b.DV_Lnn_Item != null && !string.IsNullOrEmpty(b.DV_Lnn_Item.OnlineVideoID)))
            {
                if (format == YouTubeAudioExtractor.FormastTypesEnum_YouTubeDownload.MP3)
                    box.DownloadNewDocumentMP3_Lnn(box.DV_Lnn_Item.OnlineVideoID);
                else
                    box.DownloadNewDocumentOnlineVideo_Lnn(box.DV_Lnn_Item.OnlineVideoID, 360, ++sessionDownloadCounter, ref dialogHasAlreadyBeenShownYN);
            }
        }

        private void PlaylistOrIndexSearch_DisplayAllAssociatedFiles(string caption)
        {
            IndexSearchResult_TemporaryContentTab_HasFocusYN = true;
            // Counts only the visible top-level items, giving for example "Results: 4 items".
            ChangeStatusBarText(caption + ": " + TreeViewItems.Count(i => i.IsVisible) + " items");
        }

        private const string Update_PlaylistRelatedProgressIndicatorValue_ProgressParameter = "PlaylistRelatedProgressIndicatorValue";

        #endregion Downloads and index search

        #region Saving a web page into the outline

        public string WebPageToSave { get; private set; }

        private bool PrepareWebPageSave(IDH_Lnn_TreeViewItem_ViewModel ti, bool newSubLevelYN)
        {
            Edit_DP_YouTube_FullBrowserView_UC pane = Edit_DP_YouTube_FullBrowserView_UC._TabbedWPFBrowserView_UC;
            // The address comes from the shared full-browser pane's selected view. With no pane or
            // no view it is null, and PrepareTabbedWebPageSave then refuses the save.
            string address = pane == null || pane.SelectedView == null ? null : pane.SelectedView.GetBrowser().Address;

            return PrepareTabbedWebPageSave(ti, address, newSubLevelYN ? SaveWebPageAsEnum.SubLevelItem : SaveWebPageAsEnum.CurrentItem);
        }

        /// <summary>
        /// Only SaveWebPageAsSubLevelItem asks for a sub-level save; the other variants are checked
        /// as a save on the current item.
        /// </summary>
        public bool SaveWebPageOnCurrentItem(IDH_Lnn_TreeViewItem_ViewModel ti) { return PrepareWebPageSave(ti, false); }
        public bool SaveWebPageAsSubLevelItem(IDH_Lnn_TreeViewItem_ViewModel ti) { return PrepareWebPageSave(ti, true); }
        public bool SaveWebPageBeforeCurrentItem(IDH_Lnn_TreeViewItem_ViewModel ti) { return PrepareWebPageSave(ti, false); }
        public bool SaveWebPageAfterCurrentItem(IDH_Lnn_TreeViewItem_ViewModel ti) { return PrepareWebPageSave(ti, false); }
        public bool SaveWebPageFirstItemOnCurrentLevel(IDH_Lnn_TreeViewItem_ViewModel ti) { return PrepareWebPageSave(ti, false); }
        public bool SaveWebPageLastItemOnCurrentLevel(IDH_Lnn_TreeViewItem_ViewModel ti) { return PrepareWebPageSave(ti, false); }

        #endregion Saving a web page into the outline

        #region Points grid

        public class Model_DocumentPoint : IComparable<Model_DocumentPoint>
        {
            public int D_DocumentPageNumber { get; set; }

            public bool IsDragging { get; set; }

            /// <summary>
            /// Orders points by page number, and any point sorts after null.
            /// </summary>
            public int CompareTo(Model_DocumentPoint other)
            {
                return other == null ? 1 : D_DocumentPageNumber.CompareTo(other.D_DocumentPageNumber);
            }
        }

        public class Model_DocumentPoint_DocumentHeader : Model_DocumentPoint
        {
        }

        public class Model_DocumentPoints_Header
        {
            public List<Model_DocumentPoint> Items { get; } = new List<Model_DocumentPoint>();
        }

        public ObservableCollection<Model_DocumentPoint> Rows { get; } = new ObservableCollection<Model_DocumentPoint>();

        public Model_DocumentPoints_Header Header { get; } = new Model_DocumentPoints_Header();

        #endregion Points grid

        #region Cached commands

        private ICommand downloadCurrentItemsVideoLowResCommand;
        private ICommand downloadAllVideosIncludingSublevelsCommand;
        private ICommand downloadAllVideosAsMP3IncludingSublevelsCommand;
        private ICommand playLocalVideoCommand;
        private ICommand pauseLocalVideoCommand;
        private ICommand stopLocalVideoCommand;
        private ICommand deleteLocalVideoCommand;
        private ICommand addLocalVideoCommand;
        private ICommand muteLocalVideoVolumeCommand;
        private ICommand takeLocalVideoSnapshotCommand;
        private ICommand takeSnapShotEveryXSecondsCommand;
        private ICommand processSRTFileCommand;
        private ICommand imageThumbBarScrollViewer_SelectionChangedCommand;
        private ICommand audioVideoSlider_PreviewMouseWheelCommand;
        private ICommand stopStartVideoOn_MouseRightButtonDownCommand;
        private ICommand audioVideoSlider_Thumb_DragStartedCommand;
        private ICommand audioVideoSlider_Thumb_DragCompletedCommand;
        private ICommand audioVideoWindowsFormsHost_MouseLeftButtonDownCommand;
        private ICommand showFullScreenVideoViewerCommand;
        private ICommand setTransferTypeToCopyCommand;
        private ICommand setTransferTypeToMoveCommand;
        private ICommand transferTreeCommand;
        private ICommand fullyExpandTreeCommand;
        private ICommand fullyCollapseTreeCommand;
        private ICommand firstUnitCommand;
        private ICommand previousUnitCommand;
        private ICommand nextUnitCommand;
        private ICommand lastUnitCommand;
        private ICommand treeSearchCommand;
        private ICommand treeAndContentSearchCommand;
        private ICommand indexSearchCommand;

        #endregion Cached commands
    }
}
