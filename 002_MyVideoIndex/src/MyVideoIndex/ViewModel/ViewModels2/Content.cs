using System;
using MyVideoIndex.UtilityLibrary;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    #region interfaces

    /// <summary>
    /// No member is 0, so an unassigned value is unnamed; PasteSubLevels_DH_Lnn_Item always
    /// receives one of these explicitly.
    /// </summary>
    public enum CalledFrom_CopyOrMove_Enum
    {
        Copy = 1,
        Move = 2
    }

    /// <summary>
    /// Extends ITreeViewItem_ViewModel with paragraph, tab-state, paging and copy, move and delete
    /// operations on header items.
    /// </summary>
    public interface IDH_Lnn_TreeViewItem_ViewModel : ITreeViewItem_ViewModel
    {
        /// <summary>
        /// Both flags default to true; callers that omit them pass true for repositoryRefreshYN and
        /// expandYN.
        /// </summary>
        void RefereshChild_DH_Lnn_Items(bool repositoryRefreshYN = true, bool expandYN = true);
        void Refresh_DH_Lnn_Items_IfAny(IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_Item);
        void RefereshChildVisibility_DH_Lnn_Items(bool ShowAllHeaderItemsYN, bool HasFilledSublevelBranchYN, bool HasEmptySublevelBranchYN);
        void Save_DP_Lnn();
        void Save();
        void SetVisibleParagraph(int newPageIndex);
        IDP_Lnn_Box AddNewDocumentParagraph_Lnn(bool openAddSelectorDialogYN);
        TreeViewItem_MediaModel Model { get; }
        void DeleteDocumentParagraph_Lnn(IDP_Lnn_Box dP_Lnn_Box, bool executePermissionCheckYN);


        string DocHeaderText { get; set; }
        int ProgressBarWidth { get; }

        int PossibleDropLocation_Index { get; }
        int[] PossibleDropLocation_CondensedIndexes { get; }


        string DocHeaderTextWithIDs { get; }
        string Parent_DocHeaderText { get; }
        bool HasParentYN { get; }

        string TreeViewItem_FontColor { get; }

        WpfAwesBrowser_UC_ViewModel _WpfAwesBrowser_UC_ViewModel { get; }


        /// <summary>
        /// Visualization of the tabs below the WPF user control (WebContent, LocalContent and WebContent_LocalContent).
        /// </summary>
        int VisibleUnitTabs { get; set; }

        /// <summary>
        /// Towards of the WebPage ( WebPage_ContentTab in DH_Lnn_TreeViewItem.cs ). 
        /// Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_WebPageContent_Visibility { get; }

        /// <summary>
        /// Towards of the WebVideo. Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_WebVideoContent_Visibility { get; }

        /// <summary>
        /// Towards of the WebMapLocation. Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_WebMapLocationContent_Visibility { get; }

        /// <summary>
        /// Towards of the LocalTextContent. Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_LocalColoredTextContent_Visibility { get; }

        /// <summary>
        /// Towards of the LocalPictureContent. Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_LocalPictureContent_Visibility { get; }

        /// <summary>
        /// Towards of the LocalVideoContent. Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_LocalVideoContent_Visibility { get; }

        /// <summary>
        /// Towards of the LocalAttachmentContent. Conditions: it is displayed regarding the VisibleUnitTabs and SelectedWebTab values.
        /// </summary>
        System.Windows.Visibility IndicatorOf_LocalAttachmentContent_Visibility { get; }


        /// <summary>
        /// After selecting the WebPage_ContentTab TRUE value is set to the property. All the others have to be FALSE.
        /// Values are SelectionChanged event from the WebContentTabControl_SelectionChanged method. Under conditions.
        /// </summary>
        bool WebPage_ContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// After selecting WebVideoView_ContentTab TRUE value is set to this property.
        /// </summary>
        bool WebVideoView_ContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// Belongs with the other *_HasFocusYN tab flags, where, as stated above, only one is
        /// expected to be true at a time.
        /// </summary>
        bool WebVideoSearch_ContentTab_HasFocusYN { get; set; }

        bool WebYouTube_ContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// After selecting WebMapLocation_ContentTab TRUE value is set to this property.
        /// </summary>
        bool WebMapLocation_ContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// After selecting LocalTextContent TRUE value is set to this property.
        /// </summary>
        bool LocalColoredTextContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// After selecting LocalPictureContent TRUE value is set to this property.
        /// </summary>
        bool LocalPictureContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// After selecting LocalVideoContent TRUE value is set to this property.
        /// </summary>
        bool LocalVideoContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// After selecting LocalAttachmentContent TRUE value is set to this property.
        /// </summary>
        bool LocalAttachmentContentTab_HasFocusYN { get; set; }

        /// <summary>
        /// A GridLength may be a pixel value, Auto or a star share; star widths split the leftover
        /// space by weight, so 2* beside 1* in 900 pixels gives 600 and 300.
        /// </summary>
        System.Windows.GridLength LocalContentBlockWidth { get; set; }

        /// <summary>
        /// True value means that the WebVideoSearch_ContentTab UserControl SubWebVideoTab_SearchTab. No item is selected by default.
        /// </summary>
        bool SubWebVideo_SearchTab_HasFocusYN { get; set; }

        /// <summary>
        /// True value means that the WebVideoView_ContentTab UserControl SubWebVideoTab_ViewTab
        /// has been selected. No item is selected by default.
        /// </summary>
        bool SubWebVideo_ViewTab_HasFocusYN { get; set; }

        /// <summary>
        /// Width of the splitter between the web and local blocks; a zero width leaves the splitter
        /// no area to grab.
        /// </summary>
        System.Windows.GridLength WebContentBlock_LocalContentBlock_GridSplitterWidth { get; set; }

        System.Windows.GridLength WebContentBlockWidth { get; set; }

        /// <summary>
        /// Read-only; Collapsed removes the control from layout, while Hidden keeps its space
        /// reserved.
        /// </summary>
        System.Windows.Visibility WebContentTabControlVisibility { get; }
        System.Windows.Visibility LocalContentTabControlVisibility { get; }

        Guid DocumentFID { get; set; }
        string DocHeaderIDs { get; }
        int DP_Lnn_ItemCount { get; }

        int CurrentMaxPageNumber { get; }

        /// <summary>
        /// Settable, unlike CurrentMaxPageNumber, which has only a getter.
        /// </summary>
        int CurrentPageNumber { get; set; }

        string CopiedMovedIndicatorColor { get; set; }
        string CopiedMovedIndicator { get; set; }

        /// <summary>
        /// DispatcherTimer was replaced by Timer();
        /// </summary>
        System.Timers.Timer ATimer { get; set; }

        /// <summary>
        /// Object reference (this document's paragraph) indexed by the current page number from the TreeView.
        /// </summary>
        IDP_Lnn_Box IDP_Lnn_Box_Selected { get; }

        bool IsSelectedForDelete { get; set; }

        /// <summary>
        /// A call made through this interface uses these default values even if the implementing
        /// class declares others; C# fills them in at each call site at compile time.
        /// </summary>
        IDH_Lnn_TreeViewItem_ViewModel AddBeforeCurrentPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
                                                                                                  , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1
                                                                                                        , bool withCascadingUpdateRefreshYN = true);

        /// <summary>
        /// Defaults match AddBeforeCurrentPosition_DH_Lnn_Item: blockAddingParagraphTooYN and
        /// withCascadingUpdateRefreshYN are true, and shiftIDsByThisNumber is 1.
        /// </summary>
        IDH_Lnn_TreeViewItem_ViewModel AddAfterCurrentPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
                                                                        , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1
                                                                                            , bool withCascadingUpdateRefreshYN = true);

        /// <summary>
        /// Reports success as bool, while the Add methods return the affected item.
        /// </summary>
        bool ModifyCurrentPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, int newIndexPosition);

        IDH_Lnn_TreeViewItem_ViewModel AddToLastPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
                                                                                          , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1
                                                                                                , bool withCascadingUpdateRefreshYN = true);

        IDH_Lnn_TreeViewItem_ViewModel AddToFirstPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true, string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1, bool withCascadingUpdateRefreshYN = true);

        /// <summary>
        /// Unlike the other Add methods, this one has no shiftIDsByThisNumber parameter.
        /// </summary>
        IDH_Lnn_TreeViewItem_ViewModel AddToSubLevel_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true, string videoID = null, string playlistID = null, bool withCascadingUpdateRefreshYN = true);

        void DeleteSelectedSubLevelHeaderItems();

        /// <summary>
        /// canDeleteLastIndexItemTooYN is the only optional flag and defaults to false; the three
        /// file-deletion flags must always be given.
        /// </summary>
        bool DeleteCurrentHeaderItem_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, bool deleteVideoFileFromSystemYN, bool deletePicturesFromSystemYN, bool deleteAttachmentsFromSystemYN, bool canDeleteLastIndexItemTooYN = false);

        /// <summary>
        /// Both paste flags default to false, so a call that omits them passes false for data and
        /// images.
        /// </summary>
        bool Copy_Header_Content_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, bool pasteWithDataYN = false, bool pasteWithImagesYN = false);

        bool CopyIntoHere_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, int index, bool pastAfterYN = false, bool pasteWithDataYN = false, bool pasteWithImagesYN = false);

        bool CopyIntoSubLevel_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, int index, bool pastAfterYN = false, bool pasteWithDataYN = false, bool pasteWithImagesYN = false);

        /// <summary>
        /// pastAfterYN has no default here, unlike the copy variants and
        /// MoveIntoSubLevel_DH_Lnn_Item, so every caller must state it.
        /// </summary>
        bool MoveIntoHere_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_lnn, TreeViewItem_ViewModel DH_Lnn_Item_MoveSource, int index, bool pastAfterYN);

        bool MoveIntoSubLevel_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, int index, bool pastAfterYN = false);

        bool Duplicate_DP_DI_DV_Lnn_Items(TreeViewItem_ViewModel DH_Lnn_Item_CopySource, bool pasteWithImagesYN);

        /// <summary>
        /// All arguments are required; calledFrom_CopyOrMove tells the method whether the paste
        /// belongs to a copy or a move.
        /// </summary>
        bool PasteSubLevels_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_parent, TreeViewItem_ViewModel DH_Lnn_Child_Item_ToAdd, int index, bool pasteWithDataYN, bool pasteWithImagesYN, CalledFrom_CopyOrMove_Enum calledFrom_CopyOrMove);

        void NumericSort();
        void AlfanumericSort();

        bool DocHeaderTextContainsText(string text);

        /// <summary>
        /// Bindings match on the exact name string, so nameof(Property) keeps the argument correct
        /// when a property is renamed.
        /// </summary>
        void RaisePropertyChangedEvent(string propertyName);

        void UnitTabItemClosing(MyVideoIndex.CloseableTabControl.CloseableTabItem2 closingTabItem);

        /// <summary>
        /// Without an argument, SaveWebPageAsEnum.CurrentItem is passed.
        /// </summary>
        void SaveWebPage(SaveWebPageAsEnum saveWebPageAs = SaveWebPageAsEnum.CurrentItem);
        /// <summary>
        /// Returns object, so callers must cast it to the type they expect.
        /// </summary>
        object GetYouTubeObj();
        /// <summary>
        /// Returns void, so a caller cannot wait on or observe its completion through this call.
        /// </summary>
        void Get_AllChildrenUnderSpecifiedHeaderItem_LongRunningMethod();
        void UpdateSelectedPlaylistsAsPlaylistManagerFilters();
    }

    public interface IDI_Lnn_Box
    {
        /// <summary>
        /// This key is a Guid while ParagraphFID below is an int; DocumentFID is a Guid like the
        /// header view model's DocumentFID.
        /// </summary>
        Guid DocumentImage_Lnn_ID { get; set; }

        int ParagraphFID { get; set; }

        Guid DocumentFID { get; set; }

        // Do not use upper case - lower case for variable names because during the project Database buidling
        // here will be caused errors. During the Database building the project is rebilded and data types scripts
        // produces eg.  image.GAL_ImageId'!= image.gal_ImageId
        short ImageID { get; set; }

        //  Identifies the order number of the image within the document view (captions got numbers).     
        short OrderNumber { get; set; }

        string ImageDescription { get; set; }

        string ImageFullPathAndName { get; }

        string ThumbImageFullPathAndName { get; }

        string ImagePath { get; set; }

        string ImageFileName { get; set; }

        string ImageTitle { get; set; }

        /// <summary>
        /// Nullable decimal; null is a separate state from a position of zero.
        /// </summary>
        Nullable<decimal> VideoPosition { get; set; }

        Nullable<bool> PrintedOnDocumentYN { get; set; }    // true = display image on the print out document
                                                            // false or NULL = don't display image

        //  Determines the content type of the file. Conditions if picture shall be inserted into the document
        //  'I' value or if attachment, i.e. a referenced or included link.
        string ContentTypeIorA { get; set; }  // "I" -image / "A" -attachment

        string OriginalAttachmentPath { get; set; }
        string OriginalAttachmentFileName { get; set; }

        //  Link tyle: 1 - Folder, 2 - Web address, 3 - Local Picture, 4 - Microsoft Word document,
        //  5 - Excel, 6 - PowerPoint, 7 - 
        Byte? AttachmentTypeID { get; set; }

        string AttachmentPath { get; set; }

        string AttachmentFileName { get; set; }

        string AttachmentTypeImage { get; }

        /// <summary>
        /// Nullable; a missing creation time is null, not DateTime.MinValue.
        /// </summary>
        System.Nullable<System.DateTime> CreationDateTime { get; set; }

        string CreationDateTimeFormatted { get; }        

        /// <summary>
        /// Owner object - Parent_DH_Lnn_TreeViewItem.DP_Box_Lnn_List -> IDP_Lnn_Box DP_Box_Lnn Paragraph object.
        /// </summary>
        IDP_Lnn_Box Owner{ get; set; }

        /// <summary>
        /// The string must match a property name exactly for bindings to refresh, as with the
        /// header view model.
        /// </summary>
        void RaisePropertyChangedEvent(string propertyName);
    }

    #endregion
}
