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

        private DP_L05_Box p_Owner = null;

        #endregion Property DP_Lnn_Box

        #region Property DocumentVideo

        CaldaZa.DocumentVideo_L05 p_DocumentVideo = null;

        #endregion Property DocumentVideo

        #region Local Properties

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
            DocumentVideo = (CaldaZa.DocumentVideo_L05)documentVideo_L05;

            DocumentVideo_Lnn_ID = documentVideo_L05.DocumentVideo_L05_ID;
            DocumentFID = documentVideo_L05.DocumentFID;
            ParagraphFID = Convert.ToInt32(documentVideo_L05.ParagraphFID);
            OriginalVideoPath = documentVideo_L05.OriginalVideoPath;
            OriginalVideoFileName = documentVideo_L05.OriginalVideoFileName;
            VideoPath = documentVideo_L05.VideoPath;
            VideoFileName = documentVideo_L05.VideoFileName;
            VideoTitle = documentVideo_L05.VideoTitle;
            VideoDescription = documentVideo_L05.VideoDescription;
            LastViewedPosition = documentVideo_L05.LastViewedPosition;
            LastVoiceValue = documentVideo_L05.LastVoiceValue;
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

            Owner = owner;

        }

        #endregion Constructor

        public CaldaZa.DocumentVideo_L05 DocumentVideo
        {
            get { return p_DocumentVideo; }
            set { p_DocumentVideo = value; }
        }

        public System.Guid DocumentVideo_Lnn_ID
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).DocumentVideo_L05_ID; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).DocumentVideo_L05_ID = value; }
        }

        public System.Guid DocumentFID
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).DocumentFID; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).DocumentFID = value; }
        }

        public int ParagraphFID
        {
            get { return Convert.ToInt32(((CaldaZa.DocumentVideo_L05)DocumentVideo).ParagraphFID); }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).ParagraphFID = value; }
        }

        public string OriginalVideoPath
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).OriginalVideoPath; }
            set
            {
                ((CaldaZa.DocumentVideo_L05)DocumentVideo).OriginalVideoPath = value;
                RaisePropertyChanged(() => OriginalVideoPath);
                RaisePropertyChanged(() => OriginalVideoFilePathAndName);
            }
        }

        public string OriginalVideoFileName
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).OriginalVideoFileName; }
            set
            {
                ((CaldaZa.DocumentVideo_L05)DocumentVideo).OriginalVideoFileName = value;
                RaisePropertyChanged(() => OriginalVideoFileName);
                RaisePropertyChanged(() => OriginalVideoFilePathAndName);
            }
        }

        public string OriginalVideoFilePathAndName
        {
            get { return per.IO.VideoFilePaths.OriginalVideoFullFilePath(OriginalVideoPath, OriginalVideoFileName); }
        }

        public string VideoPath
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoPath; }
            set
            {
                ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoPath = value;
                RaisePropertyChanged(() => VideoPath);
                RaisePropertyChanged(() => VideoFullPathAndName);
            }
        }

        public string VideoFileName
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoFileName; }
            set
            {
                ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoFileName = value;
                RaisePropertyChanged(() => VideoFileName);
                RaisePropertyChanged(() => VideoFullPathAndName);
            }
        }

        public bool LocalVideoFileExistsYN
        {
            get { return per.IO.VideoFilePaths.LocalVideoFileExists(VideoFullPathAndName); }
        }

        public string VideoFullPathAndName
        {
            get { return per.IO.VideoFilePaths.ExpandEnvironmentVariables(((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoFullFilePath); }
        }

        public string VideoTitle
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoTitle; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoTitle = value; }
        }

        public string VideoDescription
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoDescription; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).VideoDescription = value; }
        }

        public decimal? LastViewedPosition
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).LastViewedPosition; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).LastViewedPosition = value; }
        }

        public byte? LastVoiceValue
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).LastVoiceValue; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).LastVoiceValue = value; }
        }

        public bool MutedYN
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).MutedYN ?? default(bool); }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).MutedYN = value; }
        }

        public decimal? LastPlaySpeedValue
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).LastPlaySpeedValue; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).LastPlaySpeedValue = value; }
        }

        public System.Boolean? ShowOriginalVideoFilePathYN
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).ShowOriginalVideoFilePathYN; }
            set
            {
                ((CaldaZa.DocumentVideo_L05)DocumentVideo).ShowOriginalVideoFilePathYN = value;

                RaisePropertyChanged(() => ShowOriginalVideoFilePathYN);
            }
        }

        /// <summary>
        /// If either is false, we cannot rely on TemplateAndViewConverters
        /// </summary>
        public GridLength ShowOriginalVideoFilePathRowHeight
        {
            get { return p_ShowOriginalVideoFilePathRowHeight; }
        }

        /// <summary>
        /// If either is false, we cannot rely on TemplateAndViewConverters
        /// </summary>
        public System.Boolean? ShowVideoFilePathYN
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).ShowVideoFilePathYN; }
            set
            {
                ((CaldaZa.DocumentVideo_L05)DocumentVideo).ShowVideoFilePathYN = value;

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
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).CreationDateTime; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).CreationDateTime = value; }
        }

        public bool? DuplicateInCatalogYN
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).DuplicateInCatalogYN; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).DuplicateInCatalogYN = value; }
        }


        public bool? DuplicateInDBYN
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).DuplicateInDBYN; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).DuplicateInDBYN = value; }
        }

        public int? CountNofOnlineVideoViews
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountNofOnlineVideoViews; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountNofOnlineVideoViews = value; }
        }

        public int? CountNofOfflineVideoViews
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountNofOfflineVideoViews; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountNofOfflineVideoViews = value; }
        }

        public long? CountOnlineVideoViewTimeInSeconds
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountOnlineVideoViewTimeInSeconds; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountOnlineVideoViewTimeInSeconds = value; }
        }

        public long? CountOfflineVideoViewTimeInSeconds
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountOfflineVideoViewTimeInSeconds; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).CountOfflineVideoViewTimeInSeconds = value; }
        }

        public string OnlineVideoID
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).OnlineVideoID; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).OnlineVideoID = value; }
        }

        public string OnlineVideoSearchExpression
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).OnlineVideoSearchExpression; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).OnlineVideoSearchExpression = value; }
        }

        public string OnlineVideoPlaylistID
        {
            get { return ((CaldaZa.DocumentVideo_L05)DocumentVideo).OnlineVideoPlaylistID; }
            set { ((CaldaZa.DocumentVideo_L05)DocumentVideo).OnlineVideoPlaylistID = value; }
        }

        public IDP_Lnn_Box Owner
        {
            get { return p_Owner; }
            set { p_Owner = (DP_L05_Box)value; }
        }

        #region Public Methods

        public void SaveOne()
        {
        }

        public void DeleteOne()
        {
            ((CaldaZa.DocumentVideo_L05)DocumentVideo).IsDeletedYN = true;

            EventLogger.Instance().DeleteOne(CaldaZa.Constants.Strings.Database, CaldaZa.Constants.Strings.DocumentVideo_L05, "1"); 
        }

        public ICommand ShowOriginalVideoFilePathCommand
        {
            get { return p_ShowOriginalVideoFilePathCommand; }
        }

        #endregion Public Methods

    }
}
