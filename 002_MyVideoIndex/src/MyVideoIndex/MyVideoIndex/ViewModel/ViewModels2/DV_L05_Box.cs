/*
 * Wraps one DocumentVideo_L05 entity as a bindable view-model, with almost every public property
 * reading from and writing to that entity, so edits land in the entity rather than in a separate
 * copy. The constructor stores the entity first and then pushes each entity value back through the
 * property setters, which raises change notifications for the path and show-flag properties and
 * turns a null MutedYN into true. The combined path and file-existence properties are recomputed
 * on every read through per.IO.VideoFilePaths. The box is tied to a DP_L05_Box owner, and
 * DeleteOne only flags the entity and logs the action.
 */
using System;
using System.Windows;
using System.Windows.Input;

using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.UtilityLibrary.Helpers;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    // DocumentVideo
    public class DV_L05_Box : ObservableObject_Base, IDV_Lnn_Box
    {
        #region Private Properties

        private readonly ICommand p_ShowOriginalVideoFilePathCommand;

        #region Property DP_Lnn_Box

        /// <summary>
        /// Typed as the concrete DP_L05_Box even though Owner exposes the interface, so the Owner
        /// setter must cast.
        /// </summary>
        private DP_L05_Box p_Owner = null;

        #endregion Property DP_Lnn_Box

        #region Property DocumentVideo

        /// <summary>
        /// The backing entity that nearly every property forwards to; it must be non-null before
        /// any forwarding property is touched.
        /// </summary>
        CaldaZa.DocumentVideo_L05 p_DocumentVideo = null;

        #endregion Property DocumentVideo

        #region Local Properties

        /// <summary>
        /// Both row heights start as one star, so the two path rows share the available height
        /// equally; nothing shown here changes them.
        /// </summary>
        GridLength p_ShowOriginalVideoFilePathRowHeight = new GridLength(1, GridUnitType.Star);
        GridLength p_ShowLocalVideoFilePathRowHeight = new GridLength(1, GridUnitType.Star);

        private byte? p_LastVoiceValue;
        private bool p_MutedYN;

        /// <summary>
        /// We bind the visibility property of a UI element to this property, and if there is no video saving,
        /// (either as a result of mixing offline and online, or because it actually does not exist online)
        /// the save button will collapse, as showing an unactive save button will only confuse users.
        /// </summary>
        public Visibility OnlineVideoValidDependentVisibility { get; } = Visibility.Visible;

        /// <summary>
        /// We bind the visibility property of a UI element to this property, and if there is no video saving,
        /// (either as a result of mixing offline and online, or because it actually does not exist online)
        /// the save button will collapse, as showing an unactive save button will only confuse users.
        /// </summary>
        public Visibility OnlineVideoValidDependentReverseVisibility { get; } = Visibility.Visible;

        #endregion Local Properties

        #endregion Private Properties


        #region Constructor

        public DV_L05_Box(CaldaZa.LMatrixEntities context, DP_L05_Box owner, CaldaZa.DocumentVideo_L05 documentVideo_L05)
        {
            // Must come first: every setter called below dereferences DocumentVideo, and with the
            // field still null the first of them would throw a NullReferenceException.
            DocumentVideo = documentVideo_L05;

            // Each of these assignments reads a value from the entity and writes it back into the
            // same entity through the setter, so the data is unchanged. The setters that call
            // RaisePropertyChanged still send their notifications.
            DocumentVideo_Lnn_ID = documentVideo_L05.DocumentVideo_L05_ID;
            DocumentFID = documentVideo_L05.DocumentFID;
            // The setter takes an int, so the entity value is converted first, the same way the
            // ParagraphFID getter converts it.
            ParagraphFID = Convert.ToInt32(documentVideo_L05.ParagraphFID);
            OriginalVideoPath = documentVideo_L05.OriginalVideoPath;
            OriginalVideoFileName = documentVideo_L05.OriginalVideoFileName;
            VideoPath = documentVideo_L05.VideoPath;
            VideoFileName = documentVideo_L05.VideoFileName;
            VideoTitle = documentVideo_L05.VideoTitle;
            VideoDescription = documentVideo_L05.VideoDescription;
            LastViewedPosition = documentVideo_L05.LastViewedPosition;
            LastVoiceValue = documentVideo_L05.LastVoiceValue;
            // The getter would report a null MutedYN as false, but here null is replaced by true
            // and stored in the entity. For example, an entity with MutedYN null ends up with
            // MutedYN true, and the getter then returns true.
            MutedYN = documentVideo_L05.MutedYN ?? true;
            LastPlaySpeedValue = documentVideo_L05.LastPlaySpeedValue;
            ShowOriginalVideoFilePathYN = documentVideo_L05.ShowOriginalVideoFilePathYN;
            ShowVideoFilePathYN = documentVideo_L05.ShowVideoFilePathYN;
            CreationDateTime = documentVideo_L05.CreationDateTime;
            DuplicateInCatalogYN = documentVideo_L05.DuplicateInCatalogYN;
            DuplicateInDBYN = documentVideo_L05.DuplicateInDBYN;
            CountNofOnlineVideoViews = documentVideo_L05.CountNofOnlineVideoViews;
            CountNofOfflineVideoViews = documentVideo_L05.CountNofOfflineVideoViews;
            CountOnlineVideoViewTimeInSeconds = documentVideo_L05.CountOnlineVideoViewTimeInSeconds;
            CountOfflineVideoViewTimeInSeconds = documentVideo_L05.CountOfflineVideoViewTimeInSeconds;
            OnlineVideoID = documentVideo_L05.OnlineVideoID;
            OnlineVideoSearchExpression = documentVideo_L05.OnlineVideoSearchExpression;
            OnlineVideoPlaylistID = documentVideo_L05.OnlineVideoPlaylistID;

            // Goes through the Owner setter, so an owner that is not a DP_L05_Box fails with an
            // InvalidCastException at construction.
            Owner = owner;

        }

        #endregion Constructor

        /// <summary>
        /// Swapping the entity raises no notifications, so bound views keep showing values from the
        /// old entity until other properties notify.
        /// </summary>
        public CaldaZa.DocumentVideo_L05 DocumentVideo
        {
            get { return p_DocumentVideo; }
            set { p_DocumentVideo = value; }
        }

        /// <summary>
        /// Properties like this one forward straight to the entity without RaisePropertyChanged, so
        /// a change made through them is not pushed to bound UI.
        /// </summary>
        public System.Guid DocumentVideo_Lnn_ID
        {
            get { return DocumentVideo.DocumentVideo_L05_ID; }
            set { DocumentVideo.DocumentVideo_L05_ID = value; }
        }

        public System.Guid DocumentFID
        {
            get { return DocumentVideo.DocumentFID; }
            set { DocumentVideo.DocumentFID = value; }
        }

        public int ParagraphFID
        {
            get { return Convert.ToInt32(DocumentVideo.ParagraphFID); }
            set { DocumentVideo.ParagraphFID = value; }
        }

        public string OriginalVideoPath
        {
            get { return DocumentVideo.OriginalVideoPath; }
            set
            {
                DocumentVideo.OriginalVideoPath = value;
                // Also notifies OriginalVideoFilePathAndName, because that getter combines this
                // value with OriginalVideoFileName; without it the combined path shown in the UI
                // would go stale.
                RaisePropertyChanged(() => OriginalVideoPath);
                RaisePropertyChanged(() => OriginalVideoFilePathAndName);
            }
        }

        public string OriginalVideoFileName
        {
            get { return DocumentVideo.OriginalVideoFileName; }
            set
            {
                DocumentVideo.OriginalVideoFileName = value;
                RaisePropertyChanged(() => OriginalVideoFileName);
                RaisePropertyChanged(() => OriginalVideoFilePathAndName);
            }
        }

        public string OriginalVideoFilePathAndName
        {
            // Computed on each read from the two stored parts, so it has no backing field and
            // changes only when one of those setters notifies.
            get { return per.IO.VideoFilePaths.OriginalVideoFullFilePath(OriginalVideoPath, OriginalVideoFileName); }
        }

        public string VideoPath
        {
            get { return DocumentVideo.VideoPath; }
            set
            {
                DocumentVideo.VideoPath = value;
                RaisePropertyChanged(() => VideoPath);
                // VideoFullPathAndName reads the entity's VideoFullFilePath rather than these two
                // fields, so this notification only asks bindings to read it again.
                RaisePropertyChanged(() => VideoFullPathAndName);
            }
        }

        public string VideoFileName
        {
            get { return DocumentVideo.VideoFileName; }
            set
            {
                DocumentVideo.VideoFileName = value;
                RaisePropertyChanged(() => VideoFileName);
                RaisePropertyChanged(() => VideoFullPathAndName);
            }
        }

        public bool LocalVideoFileExistsYN
        {
            // Checks the file system on every get, and no setter notifies this property, so a
            // binding will not see a file appear or disappear until something asks it to re-read.
            get { return per.IO.VideoFilePaths.LocalVideoFileExists(VideoFullPathAndName); }
        }

        public string VideoFullPathAndName
        {
            // The entity's VideoFullFilePath is passed through
            // per.IO.VideoFilePaths.ExpandEnvironmentVariables before it is returned, and nothing
            // is cached.
            get { return per.IO.VideoFilePaths.ExpandEnvironmentVariables(DocumentVideo.VideoFullFilePath); }
        }

        public string VideoTitle
        {
            get { return DocumentVideo.VideoTitle; }
            set { DocumentVideo.VideoTitle = value; }
        }

        public string VideoDescription
        {
            get { return DocumentVideo.VideoDescription; }
            set { DocumentVideo.VideoDescription = value; }
        }

        public decimal? LastViewedPosition
        {
            get { return DocumentVideo.LastViewedPosition; }
            set { DocumentVideo.LastViewedPosition = value; }
        }

        public byte? LastVoiceValue
        {
            get { return DocumentVideo.LastVoiceValue; }
            set { DocumentVideo.LastVoiceValue = value; }
        }

        public bool MutedYN
        {
            // A null entity value reads as false here, unlike the constructor, which stores true
            // for null.
            get { return DocumentVideo.MutedYN ?? default(bool); }
            set { DocumentVideo.MutedYN = value; }
        }

        public decimal? LastPlaySpeedValue
        {
            get { return DocumentVideo.LastPlaySpeedValue; }
            set { DocumentVideo.LastPlaySpeedValue = value; }
        }

        public System.Boolean? ShowOriginalVideoFilePathYN
        {
            get { return DocumentVideo.ShowOriginalVideoFilePathYN; }
            set
            {
                DocumentVideo.ShowOriginalVideoFilePathYN = value;

                // Notifies only the flag itself; ShowOriginalVideoFilePathRowHeight is a separate
                // fixed value and gets no notification.
                RaisePropertyChanged(() => ShowOriginalVideoFilePathYN);
            }
        }

        /// <summary>
        /// If either is false, we cannot rely on TemplateAndViewConverters
        /// </summary>
        public GridLength ShowOriginalVideoFilePathRowHeight
        {
            // Returns the field initialized to one star; the property has no setter.
            get { return p_ShowOriginalVideoFilePathRowHeight; }
        }

        /// <summary>
        /// If either is false, we cannot rely on TemplateAndViewConverters
        /// </summary>
        public System.Boolean? ShowVideoFilePathYN
        {
            get { return DocumentVideo.ShowVideoFilePathYN; }
            set
            {
                DocumentVideo.ShowVideoFilePathYN = value;

                // As with the original-path flag, only this property is notified and the row
                // height is left as it is.
                RaisePropertyChanged(() => ShowVideoFilePathYN);
            }
        }

        /// <summary>
        /// If either is false, we cannot rely on TemplateAndViewConverters
        /// </summary>
        public GridLength ShowLocalVideoFilePathRowHeight
        {
            get { return p_ShowLocalVideoFilePathRowHeight; }
        }


        public System.DateTime? CreationDateTime
        {
            get { return DocumentVideo.CreationDateTime; }
            set { DocumentVideo.CreationDateTime = value; }
        }

        public bool? DuplicateInCatalogYN
        {
            get { return DocumentVideo.DuplicateInCatalogYN; }
            set { DocumentVideo.DuplicateInCatalogYN = value; }
        }


        public bool? DuplicateInDBYN
        {
            get { return DocumentVideo.DuplicateInDBYN; }
            set { DocumentVideo.DuplicateInDBYN = value; }
        }

        public int? CountNofOnlineVideoViews
        {
            get { return DocumentVideo.CountNofOnlineVideoViews; }
            set { DocumentVideo.CountNofOnlineVideoViews = value; }
        }

        public int? CountNofOfflineVideoViews
        {
            get { return DocumentVideo.CountNofOfflineVideoViews; }
            set { DocumentVideo.CountNofOfflineVideoViews = value; }
        }

        public long? CountOnlineVideoViewTimeInSeconds
        {
            get { return DocumentVideo.CountOnlineVideoViewTimeInSeconds; }
            set { DocumentVideo.CountOnlineVideoViewTimeInSeconds = value; }
        }

        public long? CountOfflineVideoViewTimeInSeconds
        {
            get { return DocumentVideo.CountOfflineVideoViewTimeInSeconds; }
            set { DocumentVideo.CountOfflineVideoViewTimeInSeconds = value; }
        }

        public string OnlineVideoID
        {
            get { return DocumentVideo.OnlineVideoID; }
            set { DocumentVideo.OnlineVideoID = value; }
        }

        public string OnlineVideoSearchExpression
        {
            get { return DocumentVideo.OnlineVideoSearchExpression; }
            set { DocumentVideo.OnlineVideoSearchExpression = value; }
        }

        public string OnlineVideoPlaylistID
        {
            get { return DocumentVideo.OnlineVideoPlaylistID; }
            set { DocumentVideo.OnlineVideoPlaylistID = value; }
        }

        /// <summary>
        /// The getter returns the stored DP_L05_Box as the IDP_Lnn_Box interface.
        /// </summary>
        public IDP_Lnn_Box Owner
        {
            get { return p_Owner; }
            // The cast throws an InvalidCastException for any other IDP_Lnn_Box implementation; a
            // null value passes through and clears the owner.
            set { p_Owner = (DP_L05_Box)value; }
        }

        #region Public Methods

        public void SaveOne()
        {
        }

        /// <summary>
        /// A soft delete: the entity is only flagged as deleted and stays in place, and writing the
        /// flag to the database is left to whoever saves the entity.
        /// </summary>
        public void DeleteOne()
        {
            DocumentVideo.IsDeletedYN = true;

            // The deletion is recorded through the EventLogger singleton, using the database and
            // DocumentVideo_L05 name constants to identify what was deleted.
            EventLogger.Instance().DeleteOne(CaldaZa.Constants.Strings.Database, CaldaZa.Constants.Strings.DocumentVideo_L05, "1"); 
        }

        public ICommand ShowOriginalVideoFilePathCommand
        {
            // Exposes the readonly command field, which can only be set by a field initializer or
            // a constructor.
            get { return p_ShowOriginalVideoFilePathCommand; }
        }

        #endregion Public Methods

    }
}
