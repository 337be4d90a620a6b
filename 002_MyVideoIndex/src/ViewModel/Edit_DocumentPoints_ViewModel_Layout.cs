/*
 * Holds the layout and display state that the Edit_DocumentPoints view binds to, as one part of a
 * partial view-model class. Nearly every member is a Notify-marked auto-property with a default,
 * so the starting layout is set by initializers: the web and local columns are shown, content
 * blocks take two-thirds width, and the temporary block is 490 pixels high. The three tab titles
 * come from DocumentPoints and fall back to fixed text. Two row heights are computed on each read
 * from DH_LVL, not stored.
 */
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

        /// <summary>
        /// Starts true, so focus begins on the data-entry fields.
        /// </summary>
        [Notify]
        public bool FocusIsOnDataFieldYN { get; set; } = true;

        /// <summary>
        /// One brush per input field; the paired names below (DateStart_DateEnd,
        /// Smallint1_Smallint2 and so on) give a separate brush for a combined pair. None has an
        /// initializer, so each is null until assigned.
        /// </summary>
        [Notify]
        public System.Windows.Media.Brush NVarchar1_20_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush NVarchar2_20_Background { get; set; }

        [Notify]
        public System.Windows.Media.Brush NVarchar1_100_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush NVarchar2_100_Background { get; set; }

        [Notify]
        public System.Windows.Media.Brush NVarchar1_255_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush NVarchar2_255_Background { get; set; }

        [Notify]
        public System.Windows.Media.Brush DateStart_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush DateEnd_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush DateStart_DateEnd_Background { get; set; }


        [Notify]
        public System.Windows.Media.Brush TimeStart_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush TimeEnd_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush TimeStart_TimeEnd_Background { get; set; }


        [Notify]
        public System.Windows.Media.Brush Smallint1_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Smallint2_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Smallint3_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Smallint1_Smallint2_Background { get; set; }


        [Notify]
        public System.Windows.Media.Brush Decimal1_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Decimal2_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Decimal3_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Decimal1_Decimal2_Background { get; set; }


        [Notify]
        public System.Windows.Media.Brush Money1_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Money2_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Money3_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush Money1_Money2_Background { get; set; }


        [Notify]
        public System.Windows.Media.Brush ShortComboBox_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush LongComboBox_Background { get; set; }


        [Notify] // Boolean
        public System.Windows.Media.Brush YesNoBoolean1_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush YesNoBoolean2_Background { get; set; }
        [Notify]
        public System.Windows.Media.Brush YesNoBoolean3_Background { get; set; }

        /// <summary>
        /// Has no initializer, so it is 0 until the layout code assigns a width.
        /// </summary>
        [Notify]
        public double TreeViewWidth { get; set; }

        /// <summary>
        /// The web, local and temporary blocks each keep their own sizing value, all starting at
        /// two-thirds width.
        /// </summary>
        [Notify]
        public ContentBlockSizeEnum WebContentBlockSizing { get; set; } = ContentBlockSizeEnum.ContentBlockWidth_TwoThirds;


        [Notify]
        public ContentBlockSizeEnum LocalContentBlockSizing { get; set; } = ContentBlockSizeEnum.ContentBlockWidth_TwoThirds;


        [Notify]
        public ContentBlockSizeEnum TempContentBlockSizing { get; set; } = ContentBlockSizeEnum.ContentBlockWidth_TwoThirds;


        /// <summary>
        /// Holds a width for the web block; it starts at 0 until assigned.
        /// </summary>
        [Notify]
        public double WebContentPreviousWidth { get; set; }

        [Notify]
        public double LocalContentPreviousWidth { get; set; }

        /// <summary>
        /// This row and the splitter row are both 1 star, so they split whatever height remains
        /// after fixed rows equally.
        /// </summary>
        [Notify]
        public System.Windows.GridLength TwoColumnRegionHeight { get; set; } =
                    new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);  // Star

        [Notify]
        public System.Windows.GridLength TwoColumnRegion_TemporaryBlock_GridSplitterHeight { get; set; } =
                    new System.Windows.GridLength(1, System.Windows.GridUnitType.Star);  // Star

        /// <summary>
        /// Fixed at 490 device-independent pixels. For example, in a 1000-pixel-high grid whose
        /// other rows are the two 1-star rows, each star row gets (1000 - 490) / 2 = 255.
        /// </summary>
        [Notify]
        public System.Windows.GridLength TemporaryBlockHeight { get; set; } =
                    new System.Windows.GridLength(490, System.Windows.GridUnitType.Pixel);  // Pixel


        /// <summary>
        /// Null until assigned, like the three collections below.
        /// </summary>
        [Notify]
        public ViewModels2.WpfAwesBrowser_UC_ViewModel _WpfAwesBrowser_UC_ViewModel { get; set; }




        [Notify]
        public ObservableCollection<WebpageImageSnapshot> WebpageImageSnapshotOC { get; set; }

        [Notify]
        // Used for storing Attachments.
        public ObservableCollection<TempAllAttachment> TempAllAttachments { get; set; }

        [Notify]
        public ObservableCollection<TempWebHistory> TempWebHistoryItems { get; set; }

        /// <summary>
        /// Get-only with no initializer, so it stays false unless a constructor of this class
        /// assigns it. The same holds for the four ShowedAs flags below.
        /// </summary>
        [Notify]
        public bool TempWebHistoryHasSelectedItemYN { get; }

        /// <summary>
        /// Both lists start in grid view.
        /// </summary>
        [Notify]
        public ViewMode TempAllAttachmentsViewMode { get; set; } = ViewMode.GridView;

        [Notify]
        public ViewMode TempWebHistoryViewMode { get; set; } = ViewMode.GridView;


        [Notify]
        public TempWebHistory SelectedTempWebHistory { get; set; }



        [Notify]
        public bool TempAllAttachmentShowedAsListViewYN { get; }

        [Notify]
        public bool TempWebHistoryShowedAsListViewYN { get; }


        [Notify]
        public bool TempAllAttachmentShowedAsDataGridYN { get; }

        [Notify]
        public bool TempWebHistoryShowedAsDataGridYN { get; }



        /// <summary>
        /// Starts false.
        /// </summary>
        [Notify]
        public bool SnapshotCycleIsRunningYN { get; set; } = false;



        [Notify]
        public bool FullScreenViewYN { get; set; }

        [Notify]
        public string WebContentTitle
        {
            get
            {
                // The null-coalescing operator replaces only a null title. An empty string is
                // returned as it is, so the tab then shows no text.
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


        /// <summary>
        /// By default only the web-plus-local layout flag is true. Each flag is a separate
        /// property, so nothing here keeps them mutually exclusive.
        /// </summary>
        [Notify]
        public bool Web_Local_TempViewYN { get; set; } = false;

        [Notify]
        public bool Web_LocalViewYN { get; set; } = true;


        [Notify]
        public bool WebOnlyViewYN { get; set; } = false;

        [Notify]
        public bool LocalOnlyViewYN { get; set; } = false;




        [Notify]
        public ShellViewStatusBarToggleStateEnum ShellViewStatusBarToggleState { get; set; } =
                    ShellViewStatusBarToggleStateEnum.NA;


        /// <summary>
        /// Starts true.
        /// </summary>
        [Notify]
        public bool TempHistoryAutoLoadPageYN { get; set; }
            = true;


        [Notify]
        public double RepeatSectionLengthValue { get; set; }


        /// <summary>
        /// Default web tab, web sub-tab, video option and local tab are set here. They are the
        /// selection shown before any user change.
        /// </summary>
        [Notify]
        public Selected_WebTab_Enum CurrentlySelected_WebTab { get; set; } = Selected_WebTab_Enum.contentBlock_WebContent_Tab;


        [Notify]
        public bool IndexSearchResult_TemporaryContentTab_HasFocusYN { get; set; } = false;



        [Notify]
        public bool YouTubeHistory_TemporaryContentTab_HasFocusYN { get; set; } = false;


        [Notify]
        public Selected_SubWebVideoTab_Enum CurrentlySelected_SubWebVideoTab { get; set; } = Selected_SubWebVideoTab_Enum.Web_SubTab_WebSiteURL;


        [Notify]
        public Selected_SubSubWebVideoOption_Enum CurrentlySelected_SubSubWebVideoOption { get; set; } = Selected_SubSubWebVideoOption_Enum.toggle_LoadMedia_Option_Show;


        [Notify]
        public Selected_LocalTab_Enum CurrentlySelected_LocalTab { get; set; } = Selected_LocalTab_Enum.tab_VideoMedia;



        /// <summary>
        /// One selected header per level, L01 through L06, each null until chosen.
        /// </summary>
        [Notify]
        public CaldaZa.DocumentHeader_L01 Selected_DH_01 { get; set; }

        [Notify]
        public CaldaZa.DocumentHeader_L02 Selected_DH_02 { get; set; }

        [Notify]
        public CaldaZa.DocumentHeader_L03 Selected_DH_03 { get; set; }

        [Notify]
        public CaldaZa.DocumentHeader_L04 Selected_DH_04 { get; set; }

        [Notify]
        public CaldaZa.DocumentHeader_L05 Selected_DH_05 { get; set; }

        [Notify]
        public CaldaZa.DocumentHeader_L06 Selected_DH_06 { get; set; }

        [Notify]
        public DocumentHeader_Lnn_CurrentStage _DocumentHeader_Lnn_CurrentStage { get; set; }



        /// <summary>
        /// Counts start at 0. This count and CurrentlyDownloadingMP3 are separate values.
        /// </summary>
        [Notify]
        public int CurrentlyDownloadingVideos { get; set; }


        public void ChangeStatusBarText(string statusBarText, string statusTextColor = "#A00101", int statusTextVisibilityLength = 6000)
        {
        }


        [Notify]
        public int CurrentlyDownloadingMP3 { get; set; }


        [Notify]
        public bool ShowOriginalVideoFilePathYN { get; set; }

        /// <summary>
        /// Depends only on DH_LVL, not on ShowOriginalVideoFilePathYN. With DH_LVL 0 the row
        /// collapses to 0 pixels. With DH_LVL 1 or higher it takes 1 star. It has no Notify
        /// attribute and no setter, so its value is recomputed on each read.
        /// </summary>
        public GridLength ShowOriginalVideoFilePathRowHeight
        {
            get
            {
                // The threshold is a local, so changing it here affects only this row.
                int CONST_AllowedLevel = 1;

                if (DH_LVL >= CONST_AllowedLevel)
                {
                    return new GridLength(1, GridUnitType.Star);  // Star
                }


                return new GridLength(0, GridUnitType.Pixel);  // Pixel
            }
        }


        [Notify]
        public bool ShowVideoFilePathYN { get; set; }

        /// <summary>
        /// Uses the same DH_LVL rule as ShowOriginalVideoFilePathRowHeight, so the two rows always
        /// appear or collapse together for the same level.
        /// </summary>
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



        /// <summary>
        /// Starts true.
        /// </summary>
        [Notify]
        public bool TabHeaderVisible { get; set; } = true;


        /// <summary>
        /// Both indicator image paths are fixed absolute local file paths set once at construction.
        /// They have no setter, so the images load only if those files exist at that location.
        /// </summary>
        [Notify]
        public string TabContentIndicatorDisabledImagePath { get; } =
            @"C:/TheVideoIndex/MyVideoIndex/Images/CheckedCheckbox.png";

        [Notify]
        public string TabContentIndicatorImagePath { get; } =
            @"C:/TheVideoIndex/MyVideoIndex/Images/UncheckedCheckbox.png";


        /// <summary>
        /// The image width is 65 and the toggle width is 80; both are fixed.
        /// </summary>
        [Notify]
        public int TabContentIndicator_ImageWidth { get; } = 65;

        [Notify]
        public int TabContentIndicator_ToggleWidth { get; } = 80;





        /// <summary>
        /// Starts false.
        /// </summary>
        [Notify]
        public bool TreeSearchOnlyYN { get; set; }


        #endregion Public Properties
    }
}
