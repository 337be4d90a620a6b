/*
 * Wraps one DocumentVideo_L03 record as a bindable view model, forwarding most properties straight
 * to the record and raising change notifications so WPF bindings refresh. Assigning DV_Lnn swaps
 * the wrapped record and notifies every bound property, derived ones included. Several properties
 * compute UI values: combined file paths, a disk check for the local file, star-or-zero row
 * heights and visibility driven by OnlineVideoID. DeleteOne and SaveOne reach the database context
 * and paragraph through the owning DP_L03_Box, and neither one commits the context itself.
 */
#region usings
using MyVideoIndex.UtilityLibrary.Base;
using CaldaZa;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Linq;
#endregion
namespace MyVideoIndex.ViewModel.ViewModels2 {
    public class DV_L03_Box : ObservableObject_Base, IDV_Lnn_Box {

    private DP_L03_Box _ownerModel;
    private DocumentVideo_L03 _documentVideo_L03;
    private GridLength _showOriginalVideoFilePathRowHeight;
    private GridLength _showLocalVideoFilePathRowHeight;
    /// <summary>
    /// Created once in the constructor and handed out unchanged by
    /// ShowOriginalVideoFilePathCommand.
    /// </summary>
    private readonly ICommand _showOriginalVideoFilePathCommand;
    private Byte? _lastVoiceValue;
    private bool _mutedYN;

    /// <summary>
    /// 
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="owner">IDP_Lnn Parent object of this IDV_Lnn_Box instance</param>
    /// <param name="documentVideo_L03"> DocumentVideo_L03 this IDV_Lnn_Box instance wraps</param>
    public DV_L03_Box(LMatrixEntities context, DP_L03_Box owner, DocumentVideo_L03 documentVideo_L03) {
        _ownerModel = owner;
        // Goes through the DV_Lnn setter, so every bound property gets a change notification as
        // soon as the record is attached.
        DV_Lnn = documentVideo_L03;
        // Writes false into the wrapped record, replacing any stored value. Through the setter it
        // also sets ShowVideoFilePathYN to false, so both path rows start at 0 pixels.
        ShowOriginalVideoFilePathYN = false;
        // Each execution flips the stored flag. Starting from the false set above, the flag goes
        // false, true, false, and the setter refreshes both row heights each time.
        _showOriginalVideoFilePathCommand = new DelegateCommand(param => ShowOriginalVideoFilePathYN = !ShowOriginalVideoFilePathYN, null);
        }
    /// <summary>
    /// instance of model class
    /// </summary>
    public DocumentVideo_L03 DV_Lnn {
      get { return _documentVideo_L03; }
      // Only the field is replaced here. The notifications that follow name every property bound
      // in the item template, including computed ones such as the row heights and
      // LocalVideoFileExistsYN, so a single swap redraws the whole item.
      set {
        _documentVideo_L03 = value;
        RaisePropertyChanged("DocumentVideo_Lnn_ID");
        RaisePropertyChanged("DocumentFID");
        RaisePropertyChanged("ParagraphFID");
        RaisePropertyChanged("OriginalVideoPath");
        RaisePropertyChanged("OriginalVideoFileName");
        RaisePropertyChanged("OriginalVideoFilePathAndName");
        RaisePropertyChanged("VideoFileName");
        RaisePropertyChanged("VideoTitle");
        RaisePropertyChanged("VideoDescription");
        RaisePropertyChanged("LastViewedPosition");
        RaisePropertyChanged("LastVoiceValue");
        RaisePropertyChanged("MutedYN");
        RaisePropertyChanged("LastPlaySpeedValue");

        RaisePropertyChanged("CreationDateTime");
        RaisePropertyChanged("DuplicateInCatalogYN");
        RaisePropertyChanged("DuplicateInDBYN");
        RaisePropertyChanged("CountNofOnlineVideoViews");
        RaisePropertyChanged("CountNofOfflineVideoViews");
        RaisePropertyChanged("CountOnlineVideoViewTimeInSeconds");
        RaisePropertyChanged("CountOfflineVideoViewTimeInSeconds");

        RaisePropertyChanged("OnlineVideoID");
        RaisePropertyChanged("OnlineVideoSearchExpression");
        RaisePropertyChanged("OnlineVideoPlaylistID");

        RaisePropertyChanged("ShowOriginalVideoFilePathYN");
        RaisePropertyChanged("ShowOriginalVideoFilePathRowHeight");
        RaisePropertyChanged("LocalVideoFileExistsYN");
        RaisePropertyChanged("ShowVideoFilePathYN");
        RaisePropertyChanged("ShowLocalVideoFilePathRowHeight");
        RaisePropertyChanged("VideoPath");
        RaisePropertyChanged("VideoFullPathAndName");
        }
      }// End set

    #region Db field properties

    /// <summary>
    /// Plain pass-through properties like this one write to the wrapped record without raising
    /// PropertyChanged. Bindings pick up their new values only when DV_Lnn is reassigned or another
    /// setter raises the name.
    /// </summary>
    public Guid DocumentVideo_Lnn_ID {
      get { return DV_Lnn.DocumentVideo_L03_ID; }
      set { DV_Lnn.DocumentVideo_L03_ID = value; }
      }
    public Guid DocumentFID {
      get { return DV_Lnn.DocumentFID; }
      set { DV_Lnn.DocumentFID = value; }
      }
    public Int32 ParagraphFID {
      get { return DV_Lnn.ParagraphFID; }
      set { DV_Lnn.ParagraphFID = value; }
      }
    public String OriginalVideoPath {
      get { return DV_Lnn.OriginalVideoPath; }
      set { DV_Lnn.OriginalVideoPath = value; }
      }
    /// <summary>
    /// FileName.ext optional.
    /// </summary>
    public String OriginalVideoFileName {
      get { return DV_Lnn.OriginalVideoFileName; }
      set { DV_Lnn.OriginalVideoFileName = value; }
      }
    /// <summary>
    /// Combines path and file name with Path.Combine. For example, "C:\Videos" and "a.mp4" give
    /// "C:\Videos\a.mp4". A rooted file name replaces the path, and a null part throws
    /// ArgumentNullException.
    /// </summary>
    public String OriginalVideoFilePathAndName {
      get {
        return Path.Combine(DV_Lnn.OriginalVideoPath, DV_Lnn.OriginalVideoFileName);
        }
      }
    public String VideoPath {
      get { return DV_Lnn.VideoPath; }
      set { DV_Lnn.VideoPath = value; }
      }
    /// <summary>
    /// FileName.ext optional.
    /// </summary>
    public String VideoFileName {
      get { return DV_Lnn.VideoFileName; }
      set { DV_Lnn.VideoFileName = value; }
      }
    public bool LocalVideoFileExistsYN {
      // Reads the disk on every get and raises no notification of its own. It is refreshed only
      // when DV_Lnn is reassigned. File.Exists returns false rather than throwing for a missing or
      // malformed path.
      get { return File.Exists(VideoFullPathAndName); }
    }
    public String VideoFullPathAndName {
      get {
        return Path.Combine(DV_Lnn.VideoPath, DV_Lnn.VideoFileName);
        }
      }
    public String VideoTitle {
      get { return DV_Lnn.VideoTitle; }
      set { DV_Lnn.VideoTitle = value; }
      }
    public String VideoDescription {
      get { return DV_Lnn.VideoDescription; }
            set {
        DV_Lnn.VideoDescription = value;
        // Unlike most pass-through setters, this one notifies, so an edited description shows at
        // once in other bound controls.
        RaisePropertyChanged("VideoDescription");
      }
    }
    /// <summary>
    /// LastViewedPosition in seconds with 2 decimals? for resume on video
    /// </summary>
    public Decimal? LastViewedPosition {
      get { return DV_Lnn.LastViewedPosition; }
      set {
        DV_Lnn.LastViewedPosition = value;
      }
    }
    /// <summary>
    /// LastViewedVoiceValue in percentage for resume on video
    /// </summary>
    public Byte? LastVoiceValue {
      get { return DV_Lnn.LastVoiceValue; }
      set { DV_Lnn.LastVoiceValue = value; }
      }
    public bool MutedYN {
    // A null in the record reads as not muted. The setter always stores a real true or false.
    get { return DV_Lnn.MutedYN ?? false; }
    set { DV_Lnn.MutedYN = value; }
    }
    public Decimal? LastPlaySpeedValue {
      get { return DV_Lnn.LastPlaySpeedValue; }
      set { DV_Lnn.LastPlaySpeedValue = value; }
      }

    /// <summary>
    /// Whether to show complete video file path and name in listbox item.
    /// Val. 0-1 which maps to GridLength
    /// </summary>
    public bool? ShowOriginalVideoFilePathYN {
      get { return DV_Lnn.ShowOriginalVideoFilePathYN; }
      set {
        // Stores the flag, then refreshes both this flag and the row height computed from it.
        DV_Lnn.ShowOriginalVideoFilePathYN = value;
        RaisePropertyChanged("ShowOriginalVideoFilePathYN");
        RaisePropertyChanged("ShowOriginalVideoFilePathRowHeight");
        // Mirrors the value into the local path flag, so toggling the original path row shows or
        // hides the local path row as well.
        ShowVideoFilePathYN = value;
        }
      }
    /// <summary>
    /// Height of row to show file path and name in listbox item.
    /// </summary>
    public GridLength ShowOriginalVideoFilePathRowHeight {
      // True gives a 1* row that takes a share of the remaining grid space. False and null both
      // give a 0-pixel row that hides its contents.
      get { return ShowOriginalVideoFilePathYN == true ? new GridLength(1, GridUnitType.Star) : new GridLength(0, GridUnitType.Pixel); }
      }
    public bool? ShowVideoFilePathYN {
      get { return DV_Lnn.ShowVideoFilePathYN; }
      set {
        DV_Lnn.ShowVideoFilePathYN = value;
        RaisePropertyChanged("ShowVideoFilePathYN");
        RaisePropertyChanged("ShowLocalVideoFilePathRowHeight");
        }
      }

    /// <summary>
    /// Height of row to show file path and name in listbox item.
    /// </summary>
    public GridLength ShowLocalVideoFilePathRowHeight {
      // Same mapping as the original path row: 1* only when the flag is exactly true, otherwise 0
      // pixels.
      get { return ShowVideoFilePathYN == true ? new GridLength(1, GridUnitType.Star) : new GridLength(0, GridUnitType.Pixel); }
      }

    public DateTime? CreationDateTime {
      get { return DV_Lnn.CreationDateTime; }
      set { DV_Lnn.CreationDateTime = value; }
      }
    public bool? DuplicateInCatalogYN {
      get { return DV_Lnn.DuplicateInCatalogYN; }
      set { DV_Lnn.DuplicateInCatalogYN = value; }
      }
    public bool? DuplicateInDBYN {
      get { return DV_Lnn.DuplicateInDBYN; }
      set { DV_Lnn.DuplicateInDBYN = value; }
      }
    public Int32? CountNofOnlineVideoViews {
      get { return DV_Lnn.CountNofOnlineVideoViews; }
      set { DV_Lnn.CountNofOnlineVideoViews = value; }
      }
    public Int32? CountNofOfflineVideoViews {
      get { return DV_Lnn.CountNofOfflineVideoViews; }
      set { DV_Lnn.CountNofOfflineVideoViews = value; }
      }
    public Int64? CountOnlineVideoViewTimeInSeconds {
      get { return DV_Lnn.CountOnlineVideoViewTimeInSeconds; }
      set { DV_Lnn.CountOnlineVideoViewTimeInSeconds = value; }
      }
    public Int64? CountOfflineVideoViewTimeInSeconds {
      get { return DV_Lnn.CountOfflineVideoViewTimeInSeconds; }
      set { DV_Lnn.CountOfflineVideoViewTimeInSeconds = value; }
      }

    public string OnlineVideoID {
      get { return DV_Lnn.OnlineVideoID; }
      set {
        DV_Lnn.OnlineVideoID = value;
        // Both visibility properties are computed from OnlineVideoID, so they are notified
        // alongside it to keep the dependent controls in step.
        RaisePropertyChanged("OnlineVideoID");
        RaisePropertyChanged("OnlineVideoValidDependentVisibility");
        RaisePropertyChanged("OnlineVideoValidDependentReverseVisibility");
        }
      }
    /// <summary>
    /// Use this to hide/show fields/controls
    /// </summary>
    public Visibility OnlineVideoValidDependentVisibility {
      get {
        // Null, empty or whitespace-only IDs all count as missing, which collapses the controls.
        return ( string.IsNullOrWhiteSpace(OnlineVideoID) ? Visibility.Collapsed : Visibility.Visible);
        }
      }
    public Visibility OnlineVideoValidDependentReverseVisibility {
      get {
        // The exact inverse of OnlineVideoValidDependentVisibility: visible only while no usable
        // online ID is set.
        return (!string.IsNullOrWhiteSpace(OnlineVideoID) ? Visibility.Collapsed : Visibility.Visible);
        }
      }
    public string OnlineVideoSearchExpression {
      get { return DV_Lnn.OnlineVideoSearchExpression; }
      set { DV_Lnn.OnlineVideoSearchExpression = value;
            RaisePropertyChanged("OnlineVideoSearchExpression");
      }
    }

    public string OnlineVideoPlaylistID {
      get { return DV_Lnn.OnlineVideoPlaylistID; }
      set { DV_Lnn.OnlineVideoPlaylistID = value;
            RaisePropertyChanged("OnlineVideoPlaylistID");
      }
    }

    #endregion Db field properties

    #region Model Property
    /// <summary>
    /// IDP_Lnn parent object of this instance.
    /// </summary>
    public IDP_Lnn_Box Owner { get { return _ownerModel; } set { _ownerModel = (DP_L03_Box)value; } }
    #endregion Model Property

    #region Commands
    /// <summary>
    /// Delete this persisted IDV_Lnn_Box instance, then queue-up deletion of this instance as well.
    /// </summary>
    public void DeleteOne() {
      // The Owner setter casts to DP_L03_Box, so this cast matches the type stored in _ownerModel.
      var ownerDP_Lnn = (DP_L03_Box)Owner;
      LMatrixEntities context = _ownerModel.LMatrixContext;
      // First throws InvalidOperationException if the owning paragraph's ParagraphFID matches no
      // tracked paragraph.
      var ownerBP_Ln =
        context.DocumentParagraph_L03s.First(e_ => e_.ParagraphID == ownerDP_Lnn.ParagraphFID);
      // Looks up the record by its ID, again throwing if it is absent, so the entity removed below
      // is the one the context tracks.
      var dbDV_Lnn =
        context.DocumentVideo_L03s.First(e_ => e_.DocumentVideo_L03_ID == DocumentVideo_Lnn_ID);
      // Marks the row for deletion in the context. No database write happens until the context is
      // saved elsewhere.
      context.DocumentVideo_L03s.Remove(dbDV_Lnn);

      // Also detaches the record from the paragraph's in-memory video collection, so the
      // navigation property matches the pending delete.
      ownerBP_Ln.DocumentVideo_L03.Remove(dbDV_Lnn);

      // This box stays in the owner's visible list for now. The owner's RemoveAfterSave collection
      // holds it so it can be dropped after a save.
      _ownerModel.RemoveAfterSave.Add(this);
      }

    /// <summary>
    /// Persist this video as a new DocumentVideo_L03 added to the owning paragraph.
    /// </summary>
    public void SaveOne() {
      // The paragraph entity that receives the new video.
      DocumentParagraph_L03 ownerBP_Lnn = _ownerModel.BPOwner;

      #region ADD_NEW
      // A fresh entity is built rather than reusing DV_Lnn. Every column is copied below,
      // including DocumentVideo_L03_ID, so the new row keeps this video's key.
      DocumentVideo_L03 dvLnnNew = new DocumentVideo_L03(); // DB new Pn_Lnn()
      #region ASSIGN_PROPS_BP_Ln_FROM_src [only if src is really the Bn_Ln inheritance root class]

      dvLnnNew.DocumentVideo_L03_ID = DV_Lnn.DocumentVideo_L03_ID;
      dvLnnNew.DocumentFID = DV_Lnn.DocumentFID;
      dvLnnNew.ParagraphFID = DV_Lnn.ParagraphFID;
      dvLnnNew.VideoPath = DV_Lnn.VideoPath;
      dvLnnNew.OriginalVideoPath = DV_Lnn.OriginalVideoPath;
      dvLnnNew.OriginalVideoFileName = DV_Lnn.OriginalVideoFileName;
      dvLnnNew.VideoFileName = DV_Lnn.VideoFileName;
      dvLnnNew.VideoTitle = DV_Lnn.VideoTitle;
      dvLnnNew.VideoDescription = DV_Lnn.VideoDescription;

      dvLnnNew.LastViewedPosition = DV_Lnn.LastViewedPosition;
      dvLnnNew.LastVoiceValue = DV_Lnn.LastVoiceValue;
      // The raw nullable value is copied, so a null stays null here even though the MutedYN
      // property reads it as false.
      dvLnnNew.MutedYN = DV_Lnn.MutedYN;
      dvLnnNew.LastPlaySpeedValue = DV_Lnn.LastPlaySpeedValue;

      dvLnnNew.ShowOriginalVideoFilePathYN = DV_Lnn.ShowOriginalVideoFilePathYN;
      dvLnnNew.ShowVideoFilePathYN = DV_Lnn.ShowVideoFilePathYN;
      dvLnnNew.CreationDateTime = DV_Lnn.CreationDateTime;
      dvLnnNew.DuplicateInCatalogYN = DV_Lnn.DuplicateInCatalogYN;
      dvLnnNew.DuplicateInDBYN = DV_Lnn.DuplicateInDBYN;
      dvLnnNew.CountNofOnlineVideoViews = DV_Lnn.CountNofOnlineVideoViews;
      dvLnnNew.CountNofOfflineVideoViews = DV_Lnn.CountNofOfflineVideoViews;
      dvLnnNew.CountOnlineVideoViewTimeInSeconds = DV_Lnn.CountOnlineVideoViewTimeInSeconds;
      dvLnnNew.CountOfflineVideoViewTimeInSeconds = DV_Lnn.CountOfflineVideoViewTimeInSeconds;

      dvLnnNew.OnlineVideoID = DV_Lnn.OnlineVideoID;
      dvLnnNew.OnlineVideoSearchExpression = DV_Lnn.OnlineVideoSearchExpression;
      dvLnnNew.OnlineVideoPlaylistID = DV_Lnn.OnlineVideoPlaylistID;


      #endregion ASSIGN_PROPS_BP_Ln_FROM_src

      // Linking the new entity through the paragraph's collection is what ties it to the
      // paragraph. Nothing is persisted until the context is saved.
      ownerBP_Lnn.DocumentVideo_L03.Add(dvLnnNew);
      #endregion ADD_NEW
      }
    #endregion Commands

    #region Standard framework code
    #region UI element width properties

    /// <summary>
    /// Used for temporary display of full file path and name.
    /// Toggles reduce size of row height from specified height to 0 pixels
    /// to display or hide full file path and name in the property grid.
    /// </summary>
    public ICommand ShowOriginalVideoFilePathCommand {
      // Returns the same command instance on every get. Its action is the toggle set up in the
      // constructor.
      get {
        return _showOriginalVideoFilePathCommand;
        }
      }

    
    #endregion  UI element width properties
    #endregion  Standard framework code
    }
}
