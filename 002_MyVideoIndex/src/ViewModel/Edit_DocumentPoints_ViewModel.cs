using HtmlAgilityPack;
using Microsoft.Win32;
using MyVideoIndex.Model;

using WinForms = System.Windows.Forms;

using sd = System.Data;

using System.Windows;
using System.Windows.Media;

using MyVideoIndex.Views;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using System.Drawing.Drawing2D;
using Google.Apis.Services;
using Google.Apis.Util;
using CaldaZa;
using System.Windows.Interop;
using System.Windows.Threading;
using NLog;
using MyVideoIndex.ViewModel.ViewModels2;

namespace MyVideoIndex.ViewModel
{
    public partial class Edit_DocumentPoints_ViewModel : MyVideoIndex.ViewModel.ViewModel_Base<MyVideoIndex.Views.Edit_DocumentPoints_View>
    {
        #region Public Properties

        [Notify]
        public bool FocusIsOnDataFieldYN { get { return _FocusIsOnDataFieldYN; } set { _FocusIsOnDataFieldYN = value; RaisePropertyChanged(); } }
        private bool _FocusIsOnDataFieldYN = true;

        [Notify]
        public System.Windows.Media.Brush NVarchar1_20_Background { get { return _NVarchar1_20_Background; } set { _NVarchar1_20_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _NVarchar1_20_Background;
        [Notify]
        public System.Windows.Media.Brush NVarchar2_20_Background { get { return _NVarchar2_20_Background; } set { _NVarchar2_20_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _NVarchar2_20_Background;

        [Notify]
        public System.Windows.Media.Brush NVarchar1_100_Background { get { return _NVarchar1_100_Background; } set { _NVarchar1_100_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _NVarchar1_100_Background;
        [Notify]
        public System.Windows.Media.Brush NVarchar2_100_Background { get { return _NVarchar2_100_Background; } set { _NVarchar2_100_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _NVarchar2_100_Background;

        [Notify]
        public System.Windows.Media.Brush NVarchar1_255_Background { get { return _NVarchar1_255_Background; } set { _NVarchar1_255_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _NVarchar1_255_Background;
        [Notify]
        public System.Windows.Media.Brush NVarchar2_255_Background { get { return _NVarchar2_255_Background; } set { _NVarchar2_255_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _NVarchar2_255_Background;

        [Notify]
        public System.Windows.Media.Brush DateStart_Background { get { return _DateStart_Background; } set { _DateStart_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _DateStart_Background;
        [Notify]
        public System.Windows.Media.Brush DateEnd_Background { get { return _DateEnd_Background; } set { _DateEnd_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _DateEnd_Background;
        [Notify]
        public System.Windows.Media.Brush DateStart_DateEnd_Background { get { return _DateStart_DateEnd_Background; } set { _DateStart_DateEnd_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _DateStart_DateEnd_Background;


        [Notify]
        public System.Windows.Media.Brush TimeStart_Background { get { return _TimeStart_Background; } set { _TimeStart_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _TimeStart_Background;
        [Notify]
        public System.Windows.Media.Brush TimeEnd_Background { get { return _TimeEnd_Background; } set { _TimeEnd_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _TimeEnd_Background;
        [Notify]
        public System.Windows.Media.Brush TimeStart_TimeEnd_Background { get { return _TimeStart_TimeEnd_Background; } set { _TimeStart_TimeEnd_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _TimeStart_TimeEnd_Background;


        [Notify]
        public System.Windows.Media.Brush Smallint1_Background { get { return _Smallint1_Background; } set { _Smallint1_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Smallint1_Background;
        [Notify]
        public System.Windows.Media.Brush Smallint2_Background { get { return _Smallint2_Background; } set { _Smallint2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Smallint2_Background;
        [Notify]
        public System.Windows.Media.Brush Smallint3_Background { get { return _Smallint3_Background; } set { _Smallint3_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Smallint3_Background;
        [Notify]
        public System.Windows.Media.Brush Smallint1_Smallint2_Background { get { return _Smallint1_Smallint2_Background; } set { _Smallint1_Smallint2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Smallint1_Smallint2_Background;


        [Notify]
        public System.Windows.Media.Brush Decimal1_Background { get { return _Decimal1_Background; } set { _Decimal1_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Decimal1_Background;
        [Notify]
        public System.Windows.Media.Brush Decimal2_Background { get { return _Decimal2_Background; } set { _Decimal2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Decimal2_Background;
        [Notify]
        public System.Windows.Media.Brush Decimal3_Background { get { return _Decimal3_Background; } set { _Decimal3_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Decimal3_Background;
        [Notify]
        public System.Windows.Media.Brush Decimal1_Decimal2_Background { get { return _Decimal1_Decimal2_Background; } set { _Decimal1_Decimal2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Decimal1_Decimal2_Background;


        [Notify]
        public System.Windows.Media.Brush Money1_Background { get { return _Money1_Background; } set { _Money1_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Money1_Background;
        [Notify]
        public System.Windows.Media.Brush Money2_Background { get { return _Money2_Background; } set { _Money2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Money2_Background;
        [Notify]
        public System.Windows.Media.Brush Money3_Background { get { return _Money3_Background; } set { _Money3_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Money3_Background;
        [Notify]
        public System.Windows.Media.Brush Money1_Money2_Background { get { return _Money1_Money2_Background; } set { _Money1_Money2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _Money1_Money2_Background;


        [Notify]
        public System.Windows.Media.Brush ShortComboBox_Background { get { return _ShortComboBox_Background; } set { _ShortComboBox_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _ShortComboBox_Background;
        [Notify]
        public System.Windows.Media.Brush LongComboBox_Background { get { return _LongComboBox_Background; } set { _LongComboBox_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _LongComboBox_Background;


        [Notify] // Boolean
        public System.Windows.Media.Brush YesNoBoolean1_Background { get { return _YesNoBoolean1_Background; } set { _YesNoBoolean1_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _YesNoBoolean1_Background;
        [Notify]
        public System.Windows.Media.Brush YesNoBoolean2_Background { get { return _YesNoBoolean2_Background; } set { _YesNoBoolean2_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _YesNoBoolean2_Background;
        [Notify]
        public System.Windows.Media.Brush YesNoBoolean3_Background { get { return _YesNoBoolean3_Background; } set { _YesNoBoolean3_Background = value; RaisePropertyChanged(); } }
        private System.Windows.Media.Brush _YesNoBoolean3_Background;

        [Notify]
        public double TreeViewWidth { get { return _TreeViewWidth; } set { _TreeViewWidth = value; RaisePropertyChanged(); } }
        private double _TreeViewWidth;

        [Notify]
        public ContentBlockSizeEnum WebContentBlockSizing { get { return _WebContentBlockSizing; } set { _WebContentBlockSizing = value; RaisePropertyChanged(); } }
        private ContentBlockSizeEnum _WebContentBlockSizing = ContentBlockSizeEnum.ContentBlockWidth_TwoThirds;


        [Notify]
        public ContentBlockSizeEnum LocalContentBlockSizing { get { return _LocalContentBlockSizing; } set { _LocalContentBlockSizing = value; RaisePropertyChanged(); } }
        private ContentBlockSizeEnum _LocalContentBlockSizing = ContentBlockSizeEnum.ContentBlockWidth_TwoThirds;


        [Notify]
        public ContentBlockSizeEnum TempContentBlockSizing { get { return _TempContentBlockSizing; } set { _TempContentBlockSizing = value; RaisePropertyChanged(); } }
        private ContentBlockSizeEnum _TempContentBlockSizing = ContentBlockSizeEnum.ContentBlockWidth_TwoThirds;


        [Notify]
        public double WebContentPreviousWidth { get { return _WebContentPreviousWidth; } set { _WebContentPreviousWidth = value; RaisePropertyChanged(); } }
        private double _WebContentPreviousWidth;

        [Notify]
        public double LocalContentPreviousWidth { get { return _LocalContentPreviousWidth; } set { _LocalContentPreviousWidth = value; RaisePropertyChanged(); } }
        private double _LocalContentPreviousWidth;

        [Notify]
        public System.Windows.GridLength TwoColumnRegionHeight { get { return _TwoColumnRegionHeight; } set { _TwoColumnRegionHeight = value; RaisePropertyChanged(); } }
        private System.Windows.GridLength _TwoColumnRegionHeight = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);  // Star

        [Notify]
        public System.Windows.GridLength TwoColumnRegion_TemporaryBlock_GridSplitterHeight { get { return _TwoColumnRegion_TemporaryBlock_GridSplitterHeight; } set { _TwoColumnRegion_TemporaryBlock_GridSplitterHeight = value; RaisePropertyChanged(); } }
        private System.Windows.GridLength _TwoColumnRegion_TemporaryBlock_GridSplitterHeight = new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);  // Star

        [Notify]
        public System.Windows.GridLength TemporaryBlockHeight { get { return _TemporaryBlockHeight; } set { _TemporaryBlockHeight = value; RaisePropertyChanged(); } }
        private System.Windows.GridLength _TemporaryBlockHeight = new System.Windows.GridLength(490, System.Windows.GridUnitType.Pixel);  // Pixel


        [Notify]
        public ViewModels2.WpfAwesBrowser_UC_ViewModel _WpfAwesBrowser_UC_ViewModel { get { return __WpfAwesBrowser_UC_ViewModel; } set { __WpfAwesBrowser_UC_ViewModel = value; RaisePropertyChanged(); } }
        private ViewModels2.WpfAwesBrowser_UC_ViewModel __WpfAwesBrowser_UC_ViewModel;




        [Notify]
        public ObservableCollection<WebpageImageSnapshot> WebpageImageSnapshotOC { get { return _WebpageImageSnapshotOC; } set { _WebpageImageSnapshotOC = value; RaisePropertyChanged(); } }
        private ObservableCollection<WebpageImageSnapshot> _WebpageImageSnapshotOC;

        [Notify]
        // Used for storing Attachments.
        public ObservableCollection<TempAllAttachment> TempAllAttachments { get { return _TempAllAttachments; } set { _TempAllAttachments = value; RaisePropertyChanged(); } }
        private ObservableCollection<TempAllAttachment> _TempAllAttachments;

        [Notify]
        public ObservableCollection<TempWebHistory> TempWebHistoryItems { get { return _TempWebHistoryItems; } set { _TempWebHistoryItems = value; RaisePropertyChanged(); } }
        private ObservableCollection<TempWebHistory> _TempWebHistoryItems;

        [Notify]
        public bool TempWebHistoryHasSelectedItemYN { get; }

        [Notify]
        public ViewMode TempAllAttachmentsViewMode { get { return _TempAllAttachmentsViewMode; } set { _TempAllAttachmentsViewMode = value; RaisePropertyChanged(); } }
        private ViewMode _TempAllAttachmentsViewMode = ViewMode.GridView;

        [Notify]
        public ViewMode TempWebHistoryViewMode { get { return _TempWebHistoryViewMode; } set { _TempWebHistoryViewMode = value; RaisePropertyChanged(); } }
        private ViewMode _TempWebHistoryViewMode = ViewMode.GridView;


        [Notify]
        public TempWebHistory SelectedTempWebHistory { get { return _SelectedTempWebHistory; } set { _SelectedTempWebHistory = value; RaisePropertyChanged(); } }
        private TempWebHistory _SelectedTempWebHistory;



        [Notify]
        public bool TempAllAttachmentShowedAsListViewYN { get; }

        [Notify]
        public bool TempWebHistoryShowedAsListViewYN { get; }


        [Notify]
        public bool TempAllAttachmentShowedAsDataGridYN { get; }

        [Notify]
        public bool TempWebHistoryShowedAsDataGridYN { get; }



        [Notify]
        public bool SnapshotCycleIsRunningYN { get { return _SnapshotCycleIsRunningYN; } set { _SnapshotCycleIsRunningYN = value; RaisePropertyChanged(); } }
        private bool _SnapshotCycleIsRunningYN = false;



        [Notify]
        public bool FullScreenViewYN { get { return _FullScreenViewYN; } set { _FullScreenViewYN = value; RaisePropertyChanged(); } }
        private bool _FullScreenViewYN;

        [Notify]
        public string WebContentTitle
        {
            get
            {
                return DocumentPoints.Web_WebContentBlockTabTitle ?? "Web Content";
            }
        }

        [Notify]
        public string LocalContentTitle
        {
            get
            {
                return DocumentPoints.Local_LocalContentBlockTabTitle ?? "Local Content";
            }
        }

        [Notify]
        public string TemporaryContentTitle
        {
            get
            {
                return DocumentPoints.Temporary_TemporaryContentBlockTabTitle ?? "Temporary Content";
            }
        }


        [Notify]
        public bool Web_Local_TempViewYN { get { return _Web_Local_TempViewYN; } set { _Web_Local_TempViewYN = value; RaisePropertyChanged(); } }
        private bool _Web_Local_TempViewYN = false;

        [Notify]
        public bool Web_LocalViewYN { get { return _Web_LocalViewYN; } set { _Web_LocalViewYN = value; RaisePropertyChanged(); } }
        private bool _Web_LocalViewYN = true;


        [Notify]
        public bool WebOnlyViewYN { get { return _WebOnlyViewYN; } set { _WebOnlyViewYN = value; RaisePropertyChanged(); } }
        private bool _WebOnlyViewYN = false;

        [Notify]
        public bool LocalOnlyViewYN { get { return _LocalOnlyViewYN; } set { _LocalOnlyViewYN = value; RaisePropertyChanged(); } }
        private bool _LocalOnlyViewYN = false;




        [Notify]
        public ShellViewStatusBarToggleStateEnum ShellViewStatusBarToggleState { get { return _ShellViewStatusBarToggleState; } set { _ShellViewStatusBarToggleState = value; RaisePropertyChanged(); } }
        private ShellViewStatusBarToggleStateEnum _ShellViewStatusBarToggleState = ShellViewStatusBarToggleStateEnum.NA;


        [Notify]
        public bool TempHistoryAutoLoadPageYN { get { return _TempHistoryAutoLoadPageYN; } set { _TempHistoryAutoLoadPageYN = value; RaisePropertyChanged(); } }
        private bool _TempHistoryAutoLoadPageYN = true;


        [Notify]
        public double RepeatSectionLengthValue { get { return _RepeatSectionLengthValue; } set { _RepeatSectionLengthValue = value; RaisePropertyChanged(); } }
        private double _RepeatSectionLengthValue;


        [Notify]
        public Selected_WebTab_Enum CurrentlySelected_WebTab { get { return _CurrentlySelected_WebTab; } set { _CurrentlySelected_WebTab = value; RaisePropertyChanged(); } }
        private Selected_WebTab_Enum _CurrentlySelected_WebTab = Selected_WebTab_Enum.contentBlock_WebContent_Tab;


        [Notify]
        public bool IndexSearchResult_TemporaryContentTab_HasFocusYN { get { return _IndexSearchResult_TemporaryContentTab_HasFocusYN; } set { _IndexSearchResult_TemporaryContentTab_HasFocusYN = value; RaisePropertyChanged(); } }
        private bool _IndexSearchResult_TemporaryContentTab_HasFocusYN = false;



        [Notify]
        public bool YouTubeHistory_TemporaryContentTab_HasFocusYN { get { return _YouTubeHistory_TemporaryContentTab_HasFocusYN; } set { _YouTubeHistory_TemporaryContentTab_HasFocusYN = value; RaisePropertyChanged(); } }
        private bool _YouTubeHistory_TemporaryContentTab_HasFocusYN = false;


        [Notify]
        public Selected_SubWebVideoTab_Enum CurrentlySelected_SubWebVideoTab { get { return _CurrentlySelected_SubWebVideoTab; } set { _CurrentlySelected_SubWebVideoTab = value; RaisePropertyChanged(); } }
        private Selected_SubWebVideoTab_Enum _CurrentlySelected_SubWebVideoTab = Selected_SubWebVideoTab_Enum.Web_SubTab_WebSiteURL;


        [Notify]
        public Selected_SubSubWebVideoOption_Enum CurrentlySelected_SubSubWebVideoOption { get { return _CurrentlySelected_SubSubWebVideoOption; } set { _CurrentlySelected_SubSubWebVideoOption = value; RaisePropertyChanged(); } }
        private Selected_SubSubWebVideoOption_Enum _CurrentlySelected_SubSubWebVideoOption = Selected_SubSubWebVideoOption_Enum.toggle_LoadMedia_Option_Show;


        [Notify]
        public Selected_LocalTab_Enum CurrentlySelected_LocalTab { get { return _CurrentlySelected_LocalTab; } set { _CurrentlySelected_LocalTab = value; RaisePropertyChanged(); } }
        private Selected_LocalTab_Enum _CurrentlySelected_LocalTab = Selected_LocalTab_Enum.tab_VideoMedia;



        [Notify]
        public CaldaZa.DocumentHeader_L01 Selected_DH_01 { get { return _Selected_DH_01; } set { _Selected_DH_01 = value; RaisePropertyChanged(); } }
        private CaldaZa.DocumentHeader_L01 _Selected_DH_01;

        [Notify]
        public CaldaZa.DocumentHeader_L02 Selected_DH_02 { get { return _Selected_DH_02; } set { _Selected_DH_02 = value; RaisePropertyChanged(); } }
        private CaldaZa.DocumentHeader_L02 _Selected_DH_02;

        [Notify]
        public CaldaZa.DocumentHeader_L03 Selected_DH_03 { get { return _Selected_DH_03; } set { _Selected_DH_03 = value; RaisePropertyChanged(); } }
        private CaldaZa.DocumentHeader_L03 _Selected_DH_03;

        [Notify]
        public CaldaZa.DocumentHeader_L04 Selected_DH_04 { get { return _Selected_DH_04; } set { _Selected_DH_04 = value; RaisePropertyChanged(); } }
        private CaldaZa.DocumentHeader_L04 _Selected_DH_04;

        [Notify]
        public CaldaZa.DocumentHeader_L05 Selected_DH_05 { get { return _Selected_DH_05; } set { _Selected_DH_05 = value; RaisePropertyChanged(); } }
        private CaldaZa.DocumentHeader_L05 _Selected_DH_05;

        [Notify]
        public CaldaZa.DocumentHeader_L06 Selected_DH_06 { get { return _Selected_DH_06; } set { _Selected_DH_06 = value; RaisePropertyChanged(); } }
        private CaldaZa.DocumentHeader_L06 _Selected_DH_06;

        [Notify]
        public DocumentHeader_Lnn_CurrentStage _DocumentHeader_Lnn_CurrentStage { get { return __DocumentHeader_Lnn_CurrentStage; } set { __DocumentHeader_Lnn_CurrentStage = value; RaisePropertyChanged(); } }
        private DocumentHeader_Lnn_CurrentStage __DocumentHeader_Lnn_CurrentStage;



        [Notify]
        public int CurrentlyDownloadingVideos { get { return _CurrentlyDownloadingVideos; } set { _CurrentlyDownloadingVideos = value; RaisePropertyChanged(); } }
        private int _CurrentlyDownloadingVideos;


        public void ChangeStatusBarText(string statusBarText, string statusTextColor = "#A00101", int statusTextVisibilityLength = 6000)
        {
        }


        [Notify]
        public int CurrentlyDownloadingMP3 { get { return _CurrentlyDownloadingMP3; } set { _CurrentlyDownloadingMP3 = value; RaisePropertyChanged(); } }
        private int _CurrentlyDownloadingMP3;


        [Notify]
        public bool ShowOriginalVideoFilePathYN { get { return _ShowOriginalVideoFilePathYN; } set { _ShowOriginalVideoFilePathYN = value; RaisePropertyChanged(); } }
        private bool _ShowOriginalVideoFilePathYN;

        public GridLength ShowOriginalVideoFilePathRowHeight
        {
            get
            {
                int CONST_AllowedLevel = 1;

                if (DH_LVL >= CONST_AllowedLevel)
                {
                    return new GridLength(1, GridUnitType.Star);  // Star
                }


                return new GridLength(0, GridUnitType.Pixel);  // Pixel
            }
        }


        [Notify]
        public bool ShowVideoFilePathYN { get { return _ShowVideoFilePathYN; } set { _ShowVideoFilePathYN = value; RaisePropertyChanged(); } }
        private bool _ShowVideoFilePathYN;

        public GridLength ShowLocalVideoFilePathRowHeight
        {
            get
            {
                int CONST_AllowedLevel = 1;

                if (DH_LVL >= CONST_AllowedLevel)
                {
                    return new GridLength(1, GridUnitType.Star);  // Star
                }


                return new GridLength(0, GridUnitType.Pixel);  // Pixel
            }
        }



        [Notify]
        public bool TabHeaderVisible { get { return _TabHeaderVisible; } set { _TabHeaderVisible = value; RaisePropertyChanged(); } }
        private bool _TabHeaderVisible = true;


        [Notify]
        public string TabContentIndicatorDisabledImagePath { get; } =
            @"C:/TheVideoIndex/MyVideoIndex/Images/CheckedCheckbox.png";

        [Notify]
        public string TabContentIndicatorImagePath { get; } =
            @"C:/TheVideoIndex/MyVideoIndex/Images/UncheckedCheckbox.png";


        [Notify]
        public int TabContentIndicator_ImageWidth { get; } = 65;

        [Notify]
        public int TabContentIndicator_ToggleWidth { get; } = 80;





        [Notify]
        public bool TreeSearchOnlyYN { get { return _TreeSearchOnlyYN; } set { _TreeSearchOnlyYN = value; RaisePropertyChanged(); } }
        private bool _TreeSearchOnlyYN;


        #endregion Public Properties
    }
}
