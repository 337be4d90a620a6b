/*
 * A WPF view model that backs Edit_DocumentPoints_View, the editor for one document's index.
 * Setup_FillIndex loads the document's headers, paragraphs, images and videos for levels L01 to
 * L06 from LMatrixEntities. Referesh_DH_L01_Items turns the level-1 headers into tree item view
 * models and restores expansion and selection. Three System.Timers timers start indexing workers
 * once each, and a fourth animates a status bar progress value. PreviousVolumeSetting and
 * LastViewedPosition store per-user settings in a favorite-answers file, and both use the shared
 * UserFavoriteAnswer_List. The copy/move properties track one marked source item and the active
 * IndexTransferOption, and the Document getter reloads the document from the database on every
 * read.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Window = System.Windows.Window;

namespace MyVideoIndex.ViewModel
{
  public partial class Edit_DocumentPoints_ViewModel : ViewModel_Base<Edit_DocumentPoints_View>
  {
    /// <summary>
    /// Notification events for the video and for levels L01 to L06, one per header level, matching
    /// the six levels of collections loaded below.
    /// </summary>
    public event OnlineVideoHasChangedEventHandler OnlineVideoHasChangedEvent_PE;
    public event EventHandler RefreshEverythingUnder_L01_PE;
    public event EventHandler RefreshEverythingUnder_L02_PE;
    public event EventHandler RefreshEverythingUnder_L03_PE;
    public event EventHandler RefreshEverythingUnder_L04_PE;
    public event EventHandler RefreshEverythingUnder_L05_PE;
    public event EventHandler RefreshEverythingUnder_L06_PE;


    #region Commands

    /// <summary>
    /// Replaces all 24 level collections (headers, paragraphs, images and videos, each for L01 to
    /// L06) with the document's rows that are not deleted, sorted by OrderID. If Document is null,
    /// or any query fails, the exception is logged and the collections not yet assigned keep their
    /// previous contents.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Setup_FillIndex()
    {
      try
      {
        // Read once because every read of Document runs its own database query. The plain Guid is
        // also what the LINQ to Entities queries below can translate.
        Guid documentID = this.Document.DocumentID;
        using (var context = new LMatrixEntities())
        {
          // Each ObservableCollection constructor enumerates its query right away, so all rows are
          // read while the context is still open. A query that is enumerated after the using block
          // ends would fail on the disposed context.
          this.DH_L01s = new ObservableCollection<DocumentHeader_L01>(from x in context.DocumentHeader_L01s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DH_L02s = new ObservableCollection<DocumentHeader_L02>(from x in context.DocumentHeader_L02s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DH_L03s = new ObservableCollection<DocumentHeader_L03>(from x in context.DocumentHeader_L03s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DH_L04s = new ObservableCollection<DocumentHeader_L04>(from x in context.DocumentHeader_L04s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DH_L05s = new ObservableCollection<DocumentHeader_L05>(from x in context.DocumentHeader_L05s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DH_L06s = new ObservableCollection<DocumentHeader_L06>(from x in context.DocumentHeader_L06s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);

          this.DP_L01s = new ObservableCollection<DocumentParagraph_L01>(from x in context.DocumentParagraph_L01s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DP_L02s = new ObservableCollection<DocumentParagraph_L02>(from x in context.DocumentParagraph_L02s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DP_L03s = new ObservableCollection<DocumentParagraph_L03>(from x in context.DocumentParagraph_L03s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DP_L04s = new ObservableCollection<DocumentParagraph_L04>(from x in context.DocumentParagraph_L04s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DP_L05s = new ObservableCollection<DocumentParagraph_L05>(from x in context.DocumentParagraph_L05s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DP_L06s = new ObservableCollection<DocumentParagraph_L06>(from x in context.DocumentParagraph_L06s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);

          this.DI_L01s = new ObservableCollection<DocumentImage_L01>(from x in context.DocumentImage_L01s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DI_L02s = new ObservableCollection<DocumentImage_L02>(from x in context.DocumentImage_L02s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DI_L03s = new ObservableCollection<DocumentImage_L03>(from x in context.DocumentImage_L03s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DI_L04s = new ObservableCollection<DocumentImage_L04>(from x in context.DocumentImage_L04s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DI_L05s = new ObservableCollection<DocumentImage_L05>(from x in context.DocumentImage_L05s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DI_L06s = new ObservableCollection<DocumentImage_L06>(from x in context.DocumentImage_L06s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);

          this.DV_L01s = new ObservableCollection<DocumentVideo_L01>(from x in context.DocumentVideo_L01s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DV_L02s = new ObservableCollection<DocumentVideo_L02>(from x in context.DocumentVideo_L02s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DV_L03s = new ObservableCollection<DocumentVideo_L03>(from x in context.DocumentVideo_L03s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DV_L04s = new ObservableCollection<DocumentVideo_L04>(from x in context.DocumentVideo_L04s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DV_L05s = new ObservableCollection<DocumentVideo_L05>(from x in context.DocumentVideo_L05s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);
          this.DV_L06s = new ObservableCollection<DocumentVideo_L06>(from x in context.DocumentVideo_L06s where x.DocumentFID == documentID && x.IsDeletedYN == false orderby x.OrderID select x);

        }
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool CheckIfIndexItemCounterUnderLimit()
    {
      try
      {
        return true;
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
      return false;
    }

    /// <summary>
    /// Elapsed handler for ProgressBarTimer. While the displayed value is more than 5 below
    /// IndexedTreeState_ProgressBar.Value, it moves the value forward by a random amount of less
    /// than 5. When it gets close, it switches the status text block to the X1 visual state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnProgressBarTimerTick(object sender, System.Timers.ElapsedEventArgs e)
    {
      try
      {
        // Example: with StatusBarProgressBarValue 20 and a target of 50, 20 < 45, so a new value
        // is drawn between 20 and 25. With a value of 46 and a target of 50, 46 is not below 45,
        // so the else branch runs.
        if (this.StatusBarProgressBarValue < this.IndexedTreeState_ProgressBar.Value - 5)
          this.StatusBarProgressBarValue = Thread_SafeRandom.ThreadSafeRandom.Instance.Next(Convert.ToInt32(this.StatusBarProgressBarValue), Convert.ToInt32(this.StatusBarProgressBarValue + 5));
        else
          VisualStateManager.GoToElementState(this.ViewModel_RefTo_View.StatusBar_TextBlock, "VisualStateName_X1", true);

        // System.Timers.Timer raises Elapsed on a thread-pool thread unless a SynchronizingObject
        // is set, so the visual state changes are sent through SystemTypeCache.Invoke. They run on
        // every tick, whichever branch was taken above.
        SystemTypeCache.Invoke(() => VisualStateManager.GoToElementState(this.ViewModel_RefTo_View.StatusBar_TextBlock, "VisualStateName_X1", true));
        SystemTypeCache.Invoke(() => VisualStateManager.GoToElementState(this.ViewModel_RefTo_View.StatusBar_TextBlock, "VisualStateName_X3", true));
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    /// <summary>
    /// Handler for RunIndexingProcess_Profil1. It starts the first indexing worker and then
    /// disables its own timer, so one enabling of the timer gives one worker run.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnProgressBarTimerRefresh(object sender, System.Timers.ElapsedEventArgs e)
    {
      try
      {
        this.IndexWorker_RunWorkerAsync_01();
        // Runs after the worker start. If that start throws, the catch skips this line and the
        // timer stays enabled, so it fires again on its next interval.
        this.RunIndexingProcess_Profil1.Enabled = false;
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    /// <summary>
    /// Same one-shot pattern as the Profil1 handler, for RunIndexingProcess_Profil2 and the second
    /// indexing worker.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnIndexTimerTick(object sender, System.Timers.ElapsedEventArgs e)
    {
      try
      {
        this.IndexWorker_RunWorkerAsync_02();
        this.RunIndexingProcess_Profil2.Enabled = false;
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    /// <summary>
    /// Same one-shot pattern for RunIndexingProcess_Profil3 and the third indexing worker.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnIndexTimerRefresh(object sender, System.Timers.ElapsedEventArgs e)
    {
      try
      {
        this.IndexWorker_RunWorkerAsync_03();
        this.RunIndexingProcess_Profil3.Enabled = false;
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Starts the ticks that drive OnProgressBarTimerTick. The Elapsed handler is attached in the
    /// constructor, so the ticks reach it only on an instance that was built normally.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ActivateProgressBarTimer()
    {
      try
      {
        this.ProgressBarTimer.Start();
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    /// <summary>
    /// Stops the ticks and resets the displayed progress to 0, so the next ActivateProgressBarTimer
    /// starts the animation from the beginning.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DisactivateProgressBarTimer()
    {
      try
      {
        this.ProgressBarTimer.Stop();
        this.StatusBarProgressBarValue = 0;
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    /// <summary>
    /// Convenience overload. int.MinValue for both positions means that no current item is given,
    /// so the selection block in the main overload is skipped.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Referesh_DH_L01_Items(bool repositoryRefreshYN = true, bool expandYN = true)
    {
      this.Referesh_DH_L01_Items(int.MinValue, int.MinValue, repositoryRefreshYN, expandYN);
    }
    /// <summary>
    /// Rebuilds DH_L01_Items from the database for the current document. It keeps the tree's
    /// current selection and, on request, expands and selects the header whose OrderID equals
    /// currentOrderID. currentIndex is not read here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Referesh_DH_L01_Items(int currentIndex, int currentOrderID, bool repositoryRefreshYN = true, bool expandYN = true)
    {
      try
      {
        using (var context = new LMatrixEntities())
        {
          ObservableCollection<DH_L01_TreeViewItem_ViewModel> _dh_L01_Items = new ObservableCollection<DH_L01_TreeViewItem_ViewModel>();

          // A deferred query. It runs when the foreach below starts enumerating, while the context
          // is still open.
          var items = from x in context.DocumentHeader_L01s where x.DocumentFID == this.Document.DocumentID && x.IsDeletedYN == false orderby x.OrderID select x;

          DH_L01_TreeViewItem_ViewModel selectedItem = null;
          // The selection is read through SystemTypeCache.Invoke because the tree view belongs to
          // the UI thread. This method itself may run elsewhere.
          SystemTypeCache.Invoke(() => selectedItem = this.ViewModel_RefTo_View.DH_L01_TreeView.SelectedItem as DH_L01_TreeViewItem_ViewModel);

          foreach (var item in items)
          {
            DH_L01_TreeViewItem_ViewModel vm_PE = new DH_L01_TreeViewItem_ViewModel { Parent_VM = this };
            vm_PE.DocumentHeader = item;
            vm_PE.Parent_VM = this;
            // The view reference is given to the item only while the tree view sits inside a
            // parent element.
            if (this.ViewModel_RefTo_View.DH_L01_TreeView.Parent != null)
              vm_PE.Parent_VM_View = this.ViewModel_RefTo_View;

            // Runs only when expandYN is false and currentOrderID is a real value (neither
            // int.MinValue nor int.MaxValue). Example: with currentOrderID 3, the header with
            // OrderID 3 is expanded and selected, and every other header is collapsed and
            // deselected. With the default arguments (expandYN true, int.MinValue), this block and
            // the next one are skipped.
            if (expandYN == false && currentOrderID != int.MinValue && currentOrderID != int.MaxValue)
            {
              vm_PE.IsExpanded = currentOrderID == item.OrderID;
              vm_PE.OrderID = item.OrderID;

              if (currentOrderID == item.OrderID)
              {
                SystemTypeCache.Invoke(() => vm_PE.IsSelected = true);   
              }
              else
              {
                SystemTypeCache.Invoke(() => vm_PE.IsSelected = false);   
              }
            }
            // Restores the selection the tree had before the rebuild, matched by OrderID, and
            // scrolls that item into view. Like the block above, it applies only when expandYN is
            // false.
            if (selectedItem != null && expandYN == false && item.OrderID != int.MaxValue && item.OrderID == selectedItem.DocumentHeader.OrderID)
            {
              SystemTypeCache.Invoke(() => vm_PE.IsSelected = true);
              SystemTypeCache.Invoke(() => vm_PE.ViewModel_RefTo_View.BringIntoView());
            }
            _dh_L01_Items.Add(vm_PE);

            // SublevelState is 1 when a level-2 header of this document refers to this header
            // through FirstLevelFid and has a larger OrderID, and 0 otherwise. This query does not
            // filter on IsDeletedYN. Each iteration also reads this.Document, and each read
            // queries the database again.
            if (context.DocumentHeader_L02s.FirstOrDefault(p => p.DocumentFID == this.Document.DocumentID && item.OrderID < p.OrderID && p.FirstLevelFid == item.DHL_01_ID) != null)
              vm_PE.SublevelState = 1;
            else
              vm_PE.SublevelState = 0;
          }

          // The tree is swapped in one assignment. The setter raises DH_L01_Items, so the bound
          // tree updates once instead of once for each item added.
          this.DH_L01_Items = _dh_L01_Items;
        }
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RefereshVisibility_DH_L01_Items()
    {
      try
      {

      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }

    public event System.EventHandler<StatusBarTextEventArgs> ChangeStatusBarText_EVENT;

    #endregion

    #region Property

    /// <summary>
    /// Ticks go to OnProgressBarTimerTick. ActivateProgressBarTimer and DisactivateProgressBarTimer
    /// start and stop it.
    /// </summary>
    System.Timers.Timer ProgressBarTimer = new System.Timers.Timer();

    /// <summary>
    /// A read-once value. The first read loads the Volume entries from the favorite-answers file
    /// and returns the volume in the first entry, then clears _DefinePreviousVolumeSettingYN. Later
    /// reads return 0 until the setter sets the flag again. Example: stored volume 40 gives 40,
    /// then 0. After assigning 55, the next read reloads the file and gives 55.
    /// </summary>
    public int PreviousVolumeSetting
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        int retVal = 0;
        if (this._DefinePreviousVolumeSettingYN == true)
        {
          this._DefinePreviousVolumeSettingYN = false;
          // The same list field is also used by LastViewedPosition, so any entries that getter
          // loaded are discarded here before the Volume entries replace them.
          if (this.UserFavoriteAnswer_List != null) this.UserFavoriteAnswer_List.Clear();
          this.UserFavoriteAnswer_List = SystemTypeCache.LoadFavoriteAnswersIntoList(this.UserFavoriteAnswerFilePathName, this.CurrentUsersID, SourceTableForUserAnswerTypeEnum.Volume);
          if (this.UserFavoriteAnswer_List != null && this.UserFavoriteAnswer_List.Count > 0)
          {
            // Only the first loaded entry counts. An empty or null result leaves retVal at 0.
            retVal = Employee.ParseToEmployeeFavoriteAnswerForVolume(this.UserFavoriteAnswer_List[0], false).Volume;
          }
        }
        return retVal;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // The setter does not reload the file. It edits whatever UserFavoriteAnswer_List holds at
        // that moment: it overwrites entry 0 with the new volume, or adds a new entry for
        // CurrentUsersID when the list is empty. It then saves the whole list.
        if (this.UserFavoriteAnswer_List == null)
          this.UserFavoriteAnswer_List = new List<Employee.EmployeeFavoriteAnswer>();
        if (this.UserFavoriteAnswer_List.Count > 0)
        {
          Employee.EmployeeFavoriteAnswerForVolume empFavAnswVolume = Employee.ParseToEmployeeFavoriteAnswerForVolume(this.UserFavoriteAnswer_List[0]);
          empFavAnswVolume.Volume = value;
          this.UserFavoriteAnswer_List[0] = Employee.ParseToEmployeeFavoriteAnswer(empFavAnswVolume);
        }
        else
        {
          Employee.EmployeeFavoriteAnswerForVolume empFavAnswVolume = new Employee.EmployeeFavoriteAnswerForVolume(value) { UserID = this.CurrentUsersID };
          this.UserFavoriteAnswer_List.Add(Employee.ParseToEmployeeFavoriteAnswer(empFavAnswVolume));
        }
        SystemTypeCache.SaveFavoriteAnswerListIntoFile(this.UserFavoriteAnswerFilePathName, this.UserFavoriteAnswer_List);
        // Lets the next getter read the file again and return the saved value instead of 0.
        this._DefinePreviousVolumeSettingYN = true;
      }
    }

    bool _DefinePreviousVolumeSettingYN = true;

    /// <summary>
    /// A read-once position in seconds for this document's video. The first read loads the
    /// DocumentVideo entries, finds the first entry whose DocumentID matches, and returns its
    /// viewed time. Later reads return null until the setter sets the flag again. The getter also
    /// returns null when no entry matches or the load returns null.
    /// </summary>
    public decimal? LastViewedPosition
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        decimal? retVal = null;
        if (this._DefineLastViewedPositionYN == true)
        {
          this._DefineLastViewedPositionYN = false;
          if (this.UserFavoriteAnswer_List != null) this.UserFavoriteAnswer_List.Clear();
          this.UserFavoriteAnswer_List = SystemTypeCache.LoadFavoriteAnswersIntoList(this.UserFavoriteAnswerFilePathName, this.CurrentUsersID, SourceTableForUserAnswerTypeEnum.DocumentVideo);
          if (this.UserFavoriteAnswer_List != null)
          {
            foreach (var item in this.UserFavoriteAnswer_List)
            {
              // The comparison reads Document, which queries the database once for each entry
              // checked. Only the first match is used, because the loop breaks.
              if (this.Document.DocumentID == Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(item, true).DocumentID)
              {
                // A read can also move the player. Unless the user is in browser navigation, the
                // player's Time is set to the stored milliseconds before the seconds are returned.
                if (this._UserIsCurrentlyInBrowserNavigationYN == false) this.ViewModel_RefTo_View.PlayerControl.MediaPlayer.Time = Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(item, false).ViewedTimeTotalMilliseconds;
                retVal = Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(item, false).ViewedTimeTotalSecondsDec;
                break;
              }
            }
          }
        }
        return retVal;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Saves the position for this document. The value is in seconds and is stored as whole
        // milliseconds: 12.3456 becomes 12345, truncated toward zero. A null value makes the int
        // cast throw, as does a value whose product with 1000 is outside the int range. The setter
        // has no try block, so these exceptions reach the caller.
        using (var context = new LMatrixEntities())
        {
          // The DocumentVideo entries are reloaded from the file first, so any list contents left
          // by the volume code are replaced before the edit.
          this.UserFavoriteAnswer_List = SystemTypeCache.LoadFavoriteAnswersIntoList(this.UserFavoriteAnswerFilePathName, this.CurrentUsersID, SourceTableForUserAnswerTypeEnum.DocumentVideo);
          if (this.UserFavoriteAnswer_List == null)
            this.UserFavoriteAnswer_List = new List<Employee.EmployeeFavoriteAnswer>();
          if (this.UserFavoriteAnswer_List.Count > 0)
          {
            bool found = false;
            Employee.EmployeeFavoriteAnswerForDocumentVideo favAnswToUpdate = null;
            Employee.EmployeeFavoriteAnswerForDocumentVideo toChange = null;
            foreach (var item in this.UserFavoriteAnswer_List)
            {
              favAnswToUpdate = Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(item);
              if (favAnswToUpdate.DocumentID == this.Document.DocumentID)
              {
                toChange = favAnswToUpdate;
                found = true;
                break;
              }
            }
            if (found)
            {
              toChange.ViewedTimeTotalMilliseconds = (int)(value * 1000);
              // The matching entry is located again and replaced in place. Single throws if the
              // list holds more than one entry for the same DocumentID.
              this.UserFavoriteAnswer_List[this.UserFavoriteAnswer_List.IndexOf(this.UserFavoriteAnswer_List.Where(x => Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(x).DocumentID == toChange.DocumentID).Single())] = Employee.ParseToEmployeeFavoriteAnswer(toChange);
            }
            else
            {
              // No entry exists for this document, so a new one is added. It uses the document's
              // TextPopupWindowLeft and TextPopupWindowTop, or 0 when they are null. Single throws
              // if the document row is deleted or missing.
              var document = context.Documents.Single(w => w.DocumentID == this.Document.DocumentID && w.IsDeletedYN == false);
              this.UserFavoriteAnswer_List.Add(Employee.ParseToEmployeeFavoriteAnswer(new Employee.EmployeeFavoriteAnswerForDocumentVideo(this.Document.DocumentID, 1, (document.TextPopupWindowLeft ?? 0), (document.TextPopupWindowTop ?? 0), (int)(value * 1000)) { UserID = this.CurrentUsersID }));
            }
          }
          else
          {
            var document = context.Documents.Single(w => w.DocumentID == this.Document.DocumentID && w.IsDeletedYN == false);
            this.UserFavoriteAnswer_List.Add(Employee.ParseToEmployeeFavoriteAnswer(new Employee.EmployeeFavoriteAnswerForDocumentVideo(this.Document.DocumentID, 1, (document.TextPopupWindowLeft ?? 0), (document.TextPopupWindowTop ?? 0), (int)(value * 1000)) { UserID = this.CurrentUsersID }));
          }
          // The whole list is written back to the file. The flag is then set again so the next
          // read reloads the saved position.
          SystemTypeCache.SaveFavoriteAnswerListIntoFile(this.UserFavoriteAnswerFilePathName, this.UserFavoriteAnswer_List);
          this._DefineLastViewedPositionYN = true;
        }
      }
    }

    bool _DefineLastViewedPositionYN = true;

    public WebYoutubeVideoGrid_UC_ViewModel web_YoutubeVideoGrid_UC_VM = null;
    public WebYoutubeVideoGrid_UC_ViewModel WebYoutubeVideoGrid_UC_VM
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.web_YoutubeVideoGrid_UC_VM;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }
    /// <summary>
    /// Creates a ViewModel-Object ready for VIEW-Connection.
    /// </summary>
    public Edit_DocumentPoints_ViewModel(Window parentViewModelPE, Document documentPE, bool documentStartupYN_PE)
      : base(new Edit_DocumentPoints_View())
    {
      try
      {
        // Setting Copy to true selects the Copy transfer option. Setting Move to false has no
        // effect, because the Move setter only acts on true.
        this.Copy = true;
        this.Move = false;
        // Setting this applies styles to view elements, which works because the base constructor
        // has already created the view.
        this.PinCopyMoveState = false;
        this.CopyHeader = true;
        this.CopyContent = true;
        // A long-lived context exposed through Context. The other methods in this class open and
        // dispose their own short-lived contexts.
        this.Context = new LMatrixEntities();
        this.ParentViewModel = parentViewModelPE;
        this.Document = documentPE;
        this.DocumentStartupYN = documentStartupYN_PE;
        // The progress timer and the three indexing timers are connected to their handlers here,
        // once for each instance. Starting or enabling them later depends on these subscriptions.
        this.ProgressBarTimer.Elapsed += this.OnProgressBarTimerTick;

        // The video grid view model gets this instance as its owner.
        this.web_YoutubeVideoGrid_UC_VM = new WebYoutubeVideoGrid_UC_ViewModel(this);

        this.RunIndexingProcess_Profil1.Elapsed += OnProgressBarTimerRefresh;
        this.RunIndexingProcess_Profil2.Elapsed += OnIndexTimerTick;
        this.RunIndexingProcess_Profil3.Elapsed += OnIndexTimerRefresh;
      }
      catch (Exception ex) { SystemTypeCache.LogException(ex); }
    }
    /// <summary>
    /// Getter-only, so it is assigned only in the constructor and stays the same object for the
    /// life of the view model.
    /// </summary>
    public LMatrixEntities Context { [MethodImpl(MethodImplOptions.NoInlining)] get; }

    public bool DocumentStartupYN { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    /// <summary>
    /// Returns the view that the base class holds, which is the Edit_DocumentPoints_View created in
    /// the constructor's base call.
    /// </summary>
    public Edit_DocumentPoints_View ViewModel_RefTo_View
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.GetView();
      }
    }

    Shell_ViewModel shell_ViewModel = null;
    public Shell_ViewModel Shell_ViewModel
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.shell_ViewModel;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.shell_ViewModel = value;
      }
    }

    Shell_View shell_View = null;
    /// <summary>
    /// Each read replaces the backing field with Shell_ViewModel.Shell_View, so a value assigned
    /// through the setter lasts only until the next read. The read throws if Shell_ViewModel is
    /// null.
    /// </summary>
    public Shell_View Shell_View
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        this.shell_View = this.Shell_ViewModel.Shell_View;
        return this.shell_View;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.shell_View = value;
      }
    }
    UtilityLibrary.UserEnvironmentSingleton _userEnvironmentSingleton = null;
    /// <summary>
    /// Reads always return UserEnvironmentSingleton.Instance. The getter never looks at the field
    /// that the setter writes.
    /// </summary>
    public UtilityLibrary.UserEnvironmentSingleton _UserEnvironmentSingleton
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return UserEnvironmentSingleton.Instance;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._userEnvironmentSingleton = value;
      }
    }
    public short CurrentUsersGUnitID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return short.MinValue;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }
    /// <summary>
    /// Falls back to short.MinValue when no user environment instance exists. Both volume and
    /// video-position entries are stored under this ID.
    /// </summary>
    public short CurrentUsersID
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return UserEnvironmentSingleton.Instance == null ? short.MinValue : UserEnvironmentSingleton.Instance.UserID;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// True only when a document is loaded and its UserFID equals the current user ID. Each read of
    /// Document here is a separate database query.
    /// </summary>
    public bool DocumentCreatedByCurrentUserYN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (this.Document != null && this.CurrentUsersID == this.Document.UserFID) return true; else return false;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }
    Document document = null;
    /// <summary>
    /// Every read goes back to the database by the cached DocumentID. If the row has been deleted
    /// or is gone, FirstOrDefault yields null and the field becomes null. From then on every read
    /// returns null until a new Document is assigned.
    /// </summary>
    public Document Document
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (this.document == null) return null;
        using (var context = new LMatrixEntities())
        {
          this.document = (from x in context.Documents where x.DocumentID == this.document.DocumentID && x.IsDeletedYN == false select x).FirstOrDefault();
        }

        return this.document;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.document = value;
      }
    }

    /// <summary>
    /// Editing is allowed only when EditableDocumentYN_pe is true and the user either created the
    /// document or has the Administrator GUnit ID.
    /// </summary>
    public bool EditableDocumentYN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (this.EditableDocumentYN_pe == true)
        {
          if (this.DocumentCreatedByCurrentUserYN == true || this.CurrentUsersGUnitID == (int)GUnitIDsEnum.Administrator)
            return true;
          else
            return false;
        }
        else
          return false;
      }
    }

    TreeViewItem_ViewModel _dh_Lnn_Item_CopySource = null;
    /// <summary>
    /// The item marked as the copy source. Assigning a new item unmarks the old one first, so this
    /// property keeps at most one item marked for copy.
    /// </summary>
    public TreeViewItem_ViewModel DH_Lnn_Item_CopySource
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_Lnn_Item_CopySource;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        if (this.DH_Lnn_Item_CopySource != null) this.DH_Lnn_Item_CopySource.IsMarkedForCopy = false;
        this._dh_Lnn_Item_CopySource = value;
        if (this.DH_Lnn_Item_CopySource != null) this.DH_Lnn_Item_CopySource.IsMarkedForCopy = true;
        if (this.DH_Lnn_Item_CopySource != null)
        {
          if (this.DH_Lnn_Item_CopySource.IsMarkedForCopy == false)
            this.copyMoveMarkedItem_MenuItem_Header = "Clear Copy Marking";
          else
            this.copyMoveMarkedItem_MenuItem_Header = "Clear Transfer";
          this.markOrUnmarkForCopy_MenuItem_Header = "Mark or Unmark for Copy";
        }
        else
        {
          // Clearing the source resets the transfer mode to Copy and sets the menu headers for the
          // no-source state.
          this.copyMoveMarkedItem_MenuItem_Header = "Clear Copy Marking";
          this.Copy = true;
          this.Move = false;
          this.markOrUnmarkForCopy_MenuItem_Header = "N/A (For Transfer Choose Move)";
        }
        // Only the CopyMoveMarkedItem_MenuItem_Header change is announced to bindings.
        this.RaisePropertyChanged("CopyMoveMarkedItem_MenuItem_Header");
      }
    }

    string copyMoveMarkedItem_MenuItem_Header = null;
    public string CopyMoveMarkedItem_MenuItem_Header
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.copyMoveMarkedItem_MenuItem_Header;
      }
    }

    string markOrUnmarkForCopy_MenuItem_Header = null;
    public string MarkOrUnmarkForCopy_MenuItem_Header
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.markOrUnmarkForCopy_MenuItem_Header;
      }
    }

    TreeViewItem_ViewModel _dh_Lnn_Item_MoveSource = null;
    /// <summary>
    /// The move counterpart of DH_Lnn_Item_CopySource. It unmarks the previous move source, marks
    /// the new one, and resets to Copy when set to null.
    /// </summary>
    public TreeViewItem_ViewModel DH_Lnn_Item_MoveSource
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_Lnn_Item_MoveSource;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        if (this.DH_Lnn_Item_MoveSource != null) this.DH_Lnn_Item_MoveSource.IsMarkedForMove = false;
        this._dh_Lnn_Item_MoveSource = value;
        if (this.DH_Lnn_Item_MoveSource != null) this.DH_Lnn_Item_MoveSource.IsMarkedForMove = true;
        if (this.DH_Lnn_Item_MoveSource != null)
        {
          if (this.DH_Lnn_Item_MoveSource.IsMarkedForMove == false)
            this.copyMoveMarkedItem_MenuItem_Header = "Clear Transfer";
          else
            this.copyMoveMarkedItem_MenuItem_Header = "Clear Transfer";
          this.markOrUnmarkForMove_MenuItem_Header = "Mark or Unmark for Move";
        }
        else
        {
          this.copyMoveMarkedItem_MenuItem_Header = "Clear Transfer";
          this.Copy = true;
          this.Move = false;
          this.markOrUnmarkForMove_MenuItem_Header = "N/A (For Transfer Choose Move)";
        }
        this.RaisePropertyChanged("CopyMoveMarkedItem_MenuItem_Header");
      }
    }

    string markOrUnmarkForMove_MenuItem_Header = null;
    public string MarkOrUnmarkForMove_MenuItem_Header
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.markOrUnmarkForMove_MenuItem_Header;
      }
    }

    /// <summary>
    /// The transfer mode behind the Copy and Move properties. It starts as Copy.
    /// </summary>
    IndexTransferOptionEnum _indexTransferOption = IndexTransferOptionEnum.Copy_InsertNewItemsInSelectedTreeBranch;
    public IndexTransferOptionEnum IndexTransferOption
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._indexTransferOption;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._indexTransferOption = value;
      }
    }

    ObservableCollection<DocumentParagraph_L10> _treeAndContentSearchResult = null;
    public ObservableCollection<DocumentParagraph_L10> TreeAndContentSearchResult
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._treeAndContentSearchResult;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._treeAndContentSearchResult = value;
      }
    }

    /// <summary>
    /// Collapsed when the search result is null or empty, so the results panel shows only when
    /// there is something to list.
    /// </summary>
    public Visibility TreeAndContentSearchResult_Visibility
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (this.TreeAndContentSearchResult != null && this.TreeAndContentSearchResult.Count > 0)
          return Visibility.Visible;
        else
          return Visibility.Collapsed;
      }
    }

    ObservableCollection<DocumentHeader_L10> _treeSearchResult = null;
    public ObservableCollection<DocumentHeader_L10> TreeSearchResult
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._treeSearchResult;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._treeSearchResult = value;
      }
    }

    public Visibility TreeSearchResult_Visibility
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        if (this.TreeSearchResult != null && this.TreeSearchResult.Count > 0)
          return Visibility.Visible;
        else
          return Visibility.Collapsed;
      }
    }

    ObservableCollection<DH_L01_TreeViewItem_ViewModel> _dh_L01_Items = null;
    /// <summary>
    /// Of these collection properties, this one raises PropertyChanged, which tells the bound tree
    /// that Referesh_DH_L01_Items has swapped in a new collection.
    /// </summary>
    public ObservableCollection<DH_L01_TreeViewItem_ViewModel> DH_L01_Items
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L01_Items;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L01_Items = value;
        this.RaisePropertyChanged("DH_L01_Items");
      }
    }

    /// <summary>
    /// The header collections for levels L01 to L06 are filled by Setup_FillIndex. Their setters
    /// store the value without raising change notifications.
    /// </summary>
    ObservableCollection<DocumentHeader_L01> _dh_L01s = null;
    public ObservableCollection<DocumentHeader_L01> DH_L01s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L01s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L01s = value;
      }
    }

    ObservableCollection<DocumentHeader_L02> _dh_L02s = null;
    public ObservableCollection<DocumentHeader_L02> DH_L02s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L02s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L02s = value;
      }
    }

    ObservableCollection<DocumentHeader_L03> _dh_L03s = null;
    public ObservableCollection<DocumentHeader_L03> DH_L03s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L03s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L03s = value;
      }
    }

    ObservableCollection<DocumentHeader_L04> _dh_L04s = null;
    public ObservableCollection<DocumentHeader_L04> DH_L04s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L04s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L04s = value;
      }
    }

    ObservableCollection<DocumentHeader_L05> _dh_L05s = null;
    public ObservableCollection<DocumentHeader_L05> DH_L05s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L05s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L05s = value;
      }
    }

    ObservableCollection<DocumentHeader_L06> _dh_L06s = null;
    public ObservableCollection<DocumentHeader_L06> DH_L06s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dh_L06s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dh_L06s = value;
      }
    }


    /// <summary>
    /// The paragraph collections for levels L01 to L06, filled by Setup_FillIndex with rows that
    /// are not deleted, sorted by OrderID.
    /// </summary>
    ObservableCollection<DocumentParagraph_L01> _dp_L01s = null;
    public ObservableCollection<DocumentParagraph_L01> DP_L01s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dp_L01s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dp_L01s = value;
      }
    }

    ObservableCollection<DocumentParagraph_L02> _dp_L02s = null;
    public ObservableCollection<DocumentParagraph_L02> DP_L02s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dp_L02s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dp_L02s = value;
      }
    }

    ObservableCollection<DocumentParagraph_L03> _dp_L03s = null;
    public ObservableCollection<DocumentParagraph_L03> DP_L03s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dp_L03s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dp_L03s = value;
      }
    }

    ObservableCollection<DocumentParagraph_L04> _dp_L04s = null;
    public ObservableCollection<DocumentParagraph_L04> DP_L04s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dp_L04s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dp_L04s = value;
      }
    }

    ObservableCollection<DocumentParagraph_L05> _dp_L05s = null;
    public ObservableCollection<DocumentParagraph_L05> DP_L05s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dp_L05s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dp_L05s = value;
      }
    }

    ObservableCollection<DocumentParagraph_L06> _dp_L06s = null;
    public ObservableCollection<DocumentParagraph_L06> DP_L06s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dp_L06s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dp_L06s = value;
      }
    }


    /// <summary>
    /// The image collections for levels L01 to L06, filled by Setup_FillIndex in the same way as
    /// the headers and paragraphs.
    /// </summary>
    ObservableCollection<DocumentImage_L01> _di_L01s = null;
    public ObservableCollection<DocumentImage_L01> DI_L01s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._di_L01s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._di_L01s = value;
      }
    }

    ObservableCollection<DocumentImage_L02> _di_L02s = null;
    public ObservableCollection<DocumentImage_L02> DI_L02s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._di_L02s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._di_L02s = value;
      }
    }

    ObservableCollection<DocumentImage_L03> _di_L03s = null;
    public ObservableCollection<DocumentImage_L03> DI_L03s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._di_L03s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._di_L03s = value;
      }
    }

    ObservableCollection<DocumentImage_L04> _di_L04s = null;
    public ObservableCollection<DocumentImage_L04> DI_L04s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._di_L04s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._di_L04s = value;
      }
    }

    ObservableCollection<DocumentImage_L05> _di_L05s = null;
    public ObservableCollection<DocumentImage_L05> DI_L05s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._di_L05s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._di_L05s = value;
      }
    }

    ObservableCollection<DocumentImage_L06> _di_L06s = null;
    public ObservableCollection<DocumentImage_L06> DI_L06s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._di_L06s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._di_L06s = value;
      }
    }


    /// <summary>
    /// The video collections for levels L01 to L06, filled by Setup_FillIndex.
    /// </summary>
    ObservableCollection<DocumentVideo_L01> _dv_L01s = null;
    public ObservableCollection<DocumentVideo_L01> DV_L01s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dv_L01s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dv_L01s = value;
      }
    }

    ObservableCollection<DocumentVideo_L02> _dv_L02s = null;
    public ObservableCollection<DocumentVideo_L02> DV_L02s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dv_L02s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dv_L02s = value;
      }
    }

    ObservableCollection<DocumentVideo_L03> _dv_L03s = null;
    public ObservableCollection<DocumentVideo_L03> DV_L03s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dv_L03s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dv_L03s = value;
      }
    }

    ObservableCollection<DocumentVideo_L04> _dv_L04s = null;
    public ObservableCollection<DocumentVideo_L04> DV_L04s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dv_L04s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dv_L04s = value;
      }
    }

    ObservableCollection<DocumentVideo_L05> _dv_L05s = null;
    public ObservableCollection<DocumentVideo_L05> DV_L05s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dv_L05s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dv_L05s = value;
      }
    }

    ObservableCollection<DocumentVideo_L06> _dv_L06s = null;
    public ObservableCollection<DocumentVideo_L06> DV_L06s
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._dv_L06s;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._dv_L06s = value;
      }
    }

    /// <summary>
    /// Starts as true. It is a plain flag, stored and returned without other effects in this class.
    /// </summary>
    bool _addDataUnitAutomaticallyYN = true;
    public bool AddDataUnitAutomaticallyYN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._addDataUnitAutomaticallyYN;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._addDataUnitAutomaticallyYN = value;
      }
    }

    /// <summary>
    /// Starts as false. It is a plain stored flag with no notification.
    /// </summary>
    bool _showAllHeaderItemsYN = false;

    public bool ShowAllHeaderItemsYN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._showAllHeaderItemsYN;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._showAllHeaderItemsYN = value;
      }
    }

    bool hasFilledSublevelBranchYN = false;
    public bool HasFilledSublevelBranchYN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.hasFilledSublevelBranchYN;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.hasFilledSublevelBranchYN = value;
      }
    }

    bool hasEmptySublevelBranchYN = false;
    public bool HasEmptySublevelBranchYN
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.hasEmptySublevelBranchYN;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.hasEmptySublevelBranchYN = value;
      }
    }

    bool _pinCopyMoveState = false;
    /// <summary>
    /// Changes the look of the copy/move header on the view. True gives the active-transfer border
    /// and OK-button text style, and false gives the normal section and big-text styles.
    /// </summary>
    public bool PinCopyMoveState
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this._pinCopyMoveState;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this._pinCopyMoveState = value;
        if (this._pinCopyMoveState == true)
        {
          // The active border style is looked up once in the view's own resources and assigned
          // directly.
          this.ViewModel_RefTo_View.Border_MarkItemsToCopyOrMove_Header.Style = (Style)this.ViewModel_RefTo_View.Resources["TransferActive_BorderStyle"];
          this.ViewModel_RefTo_View.TextBlock_MarkItemsToCopyOrMove_Header.Style = null;
          this.ViewModel_RefTo_View.TextBlock_MarkItemsToCopyOrMove_Header.SetResourceReference(TextBlock.StyleProperty, "MainWindowsOkButtonTextBlock");
        }
        else
        {
          this.ViewModel_RefTo_View.Border_MarkItemsToCopyOrMove_Header.Style = null;
          // SetResourceReference binds the style as a dynamic resource, so it follows later
          // changes to that resource key.
          this.ViewModel_RefTo_View.Border_MarkItemsToCopyOrMove_Header.SetResourceReference(Border.StyleProperty, "BorderedTextBlockStyle_EEE1.V.I_Section");
          this.ViewModel_RefTo_View.TextBlock_MarkItemsToCopyOrMove_Header.Style = null;
          this.ViewModel_RefTo_View.TextBlock_MarkItemsToCopyOrMove_Header.SetResourceReference(TextBlock.StyleProperty, "MainWindow_BigTextTextBlock");
        }
      }
    }
    /// <summary>
    /// Both copy options start as true, and the constructor sets them to true again.
    /// </summary>
    bool copyHeader = true;
    bool copyContent = true;
    public bool CopyHeader
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.copyHeader;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.copyHeader = value;
      }
    }
    public bool CopyContent
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.copyContent;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.copyContent = value;
      }
    }
    /// <summary>
    /// Reports whether IndexTransferOption is Copy. Copy and Move are two views of the same enum
    /// value, so at most one of them is true.
    /// </summary>
    public bool Copy
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.IndexTransferOption == IndexTransferOptionEnum.Copy_InsertNewItemsInSelectedTreeBranch;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Assigning false changes nothing. The mode changes only when the other property is set to
        // true.
        if (value == true)
        {
          value = true;
          this.IndexTransferOption = IndexTransferOptionEnum.Copy_InsertNewItemsInSelectedTreeBranch;
        }
      }
    }

    /// <summary>
    /// Reports whether IndexTransferOption is Move. Setting it to true switches the mode to Move,
    /// and setting it to false is ignored.
    /// </summary>
    public bool Move
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.IndexTransferOption == IndexTransferOptionEnum.Move_InsertNewItemsInSelectedTreeBranch;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        if (value == true)
        {
          value = true;
          this.IndexTransferOption = IndexTransferOptionEnum.Move_InsertNewItemsInSelectedTreeBranch;
        }
      }
    }

    System.Windows.Forms.Panel windowsFormsPanel = null;
    public System.Windows.Forms.Panel WindowsFormsPanel
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.windowsFormsPanel;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }

    /// <summary>
    /// Plain busy flags for long tree-view and three-column-region work. They are stored without
    /// change notification.
    /// </summary>
    bool isLongTreeViewProcessBusy = false;
    public bool IsLongTreeViewProcessBusy
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.isLongTreeViewProcessBusy;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.isLongTreeViewProcessBusy = value;
      }
    }

    bool isLongThreeColumnRegionProcessBusy = false;
    public bool IsLongThreeColumnRegionProcessBusy
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return this.isLongThreeColumnRegionProcessBusy;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        this.isLongThreeColumnRegionProcessBusy = value;
      }
    }
    #endregion
  }
}
