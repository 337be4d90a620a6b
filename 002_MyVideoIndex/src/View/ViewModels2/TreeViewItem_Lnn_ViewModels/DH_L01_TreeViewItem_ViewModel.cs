/*
 * Tree view model for a top-level document header. It wraps one DocumentHeader_L01 entity and the
 * LMatrixEntities context it came from. The constructor turns the header's paragraphs (ordered by
 * ParagraphID) into DP_L01_Box items and its level-2 headers (ordered by OrderID) into child view
 * models, then selects the first paragraph. The paragraph list doubles as a pager:
 * CurrentMaxPageNumber is the paragraph count, and changing CurrentPageNumber calls
 * SetVisibleParagraph, which copies the base class's selection back into DP_Lnn_Box_Selected. Most
 * editing, copy, move and delete operations forward to the base TreeViewItem_ViewModel; the
 * paragraph operations then call SyncParagraphBoxes. Property setters write straight through to
 * the entity, and saving happens only through SaveExpandedState, Save or the base operations.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace MyVideoIndex.ViewModel.ViewModels2
{
    using System.Windows;
    using CaldaZa;
    using MyVideoIndex.CloseableTabControl;
    using MyVideoIndex.UtilityLibrary;
    using System.Windows.Controls;
    using System.Windows.Forms;

    public partial class DH_L01_TreeViewItem_ViewModel : TreeViewItem_ViewModel, IDH_Lnn_TreeViewItem_ViewModel, ITreeViewItem_ViewModel
    {
        #region EVENTS


        #endregion EVENTS

        #region CONSTRUCTOR

        /// <summary>
        /// Starts by passing the header's ID, its entity type, its text and its DocumentFID (both
        /// as a Guid and as a string) to the base initializer, before any local state is set.
        /// </summary>
        public DH_L01_TreeViewItem_ViewModel
        (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
        , LMatrixEntities context
        , DocumentHeader_L01 dh_l01
        , UserEnvironmentSingleton userEnvironmentSingleton
        , bool manualAddingYN = false
        , bool useLocalYN = false)
        {

            init_TreeViewItem_ViewModel
                (edit_DocumentPoints_ViewModel
                , dh_l01.DHL_01_ID
                , typeof(DocumentHeader_L01), dh_l01.DocHeaderText
                , dh_l01.DocumentFID, dh_l01.DocumentFID.ToString());

            _Context = context;
            _DocumentHeader_L01 = dh_l01;
            _UserEnvironmentSingleton = userEnvironmentSingleton;

            #region DP_LnnItems
            ObservableCollection<DP_L01_Box> dP_Lnn_Items =
                new ObservableCollection<DP_L01_Box>();

            // Each box receives the current threadDelayCounter value, and the counter is then
            // incremented, so successive boxes get successive numbers in ParagraphID order.
            foreach (DocumentParagraph_L01 dP_L01 in
                dh_l01.DocumentParagraph_L01s.OrderBy(d => d.ParagraphID))
            {
                DP_L01_Box dP_L01_Box = new DP_L01_Box
                    (edit_DocumentPoints_ViewModel, context, dP_L01, threadDelayCounter++);
                dP_Lnn_Items.Add(dP_L01_Box);
            }
            // Assigning through the property setter resets paging: the page becomes 1 and the
            // maximum becomes the paragraph count, or stays 1 when there are none. The selection
            // is still null at this point, so the following line selects and expands the first
            // box, or leaves the selection null for a header with no paragraphs.
            this.DP_Lnn_Items = dP_Lnn_Items;
            DP_Lnn_Box_Selected = dP_Lnn_Items.FirstOrDefault();
            #endregion DP_LnnItems

            #region DH_LnnItems

            ObservableCollection<TreeViewItem_ViewModel> dh_LnnItems =
                new ObservableCollection<TreeViewItem_ViewModel>();

            // Level-2 children are built in OrderID order. AlfanumericSort later rewrites that
            // order as 1..n.
            foreach (DocumentHeader_L02 dH_L02 in
                dh_l01.DocumentHeader_L02s.OrderBy(d => d.OrderID))
            {
                DH_L02_TreeViewItem_ViewModel dH_L02_Item =
                    new DH_L02_TreeViewItem_ViewModel
                        (edit_DocumentPoints_ViewModel, context, dH_L02, _UserEnvironmentSingleton);
                dh_LnnItems.Add(dH_L02_Item);
            }

            // The plain setter raises no change notification, which is fine here because nothing
            // is bound yet during construction.
            this.DH_L02_Items = dh_LnnItems;

            #endregion DH_LnnItems

            // Creates the browser view model once per instance. The overridden
            // _WpfAwesBrowser_UC_ViewModel property returns it, so WebContentTabControlVisibility
            // can read it without a null check.
            this.__WpfAwesBrowser_UC_ViewModel = new WpfAwesBrowser_UC_ViewModel();

            RefreshChildFlags(manualAddingYN, useLocalYN);
        }

        private void InitializeItem(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentHeader_L01 dh_l01
            , UserEnvironmentSingleton userEnvironmentSingleton, bool manualAddingYN, bool useLocalYN) { }
        #endregion CONSTRUCTOR

        #region PROPERTIES

        private LMatrixEntities _Context;
        public LMatrixEntities Context
        {
            get { return _Context; }
        }

        private DocumentHeader_L01 _DocumentHeader_L01;
        public DocumentHeader_L01 DocumentHeader_L01
        {
            get
            {
                return _DocumentHeader_L01;
            }
            set
            {
                _DocumentHeader_L01 = value;
                // Replacing the entity raises a change only for DocHeaderText, not for the
                // ID-based properties.
                OnPropertyChanged("DocHeaderText");
            }
        }
        /// <summary>
        /// The setter acts only when the text actually changes. It updates both the entity and the
        /// base class's cached text, and it also notifies DocHeaderTextWithIDs because that string
        /// is built from the text. Nothing is saved here.
        /// </summary>
        public string DocHeaderText
        {
            get { return _DocumentHeader_L01.DocHeaderText; }
            set
            {
                if (_DocumentHeader_L01.DocHeaderText != value)
                {
                    _DocumentHeader_L01.DocHeaderText = value;
                    _TreeViewItem_ViewModel._DocHeaderText = value;
                    OnPropertyChanged("DocHeaderText");
                    OnPropertyChanged("DocHeaderTextWithIDs");
                }
            }
        }

        System.Timers.Timer _LoadingProgressTimer;

        private int _ProgressBarWidth;
        public int ProgressBarWidth { get { return _ProgressBarWidth; } }

        private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e) { }

        /// <summary>
        /// Writes straight to the entity without raising a change notification.
        /// </summary>
        public Guid DocumentFID
        {
            get { return _DocumentHeader_L01.DocumentFID; }
            set { _DocumentHeader_L01.DocumentFID = value; }
        }

        public int DHL_01_ID
        {
            get { return _DocumentHeader_L01.DHL_01_ID; }
            set { _DocumentHeader_L01.DHL_01_ID = value; }
        }

        /// <summary>
        /// InsertAfter -1, InsertAtEnd 10
        /// </summary>
        public int PossibleDropLocation_Index
        {
            get { return 10; }
        }

        public int[] PossibleDropLocation_CondensedIndexes
        {
            get
            {
                return new int[]
                {
                    1,2,6,7,
                };
            }
        }

        /// <summary>
        /// Parent IDs + self ID.
        /// </summary>
        public string DocHeaderIDs
        {
            get { return _DocumentHeader_L01.DocHeaderIDs; }
        }
        /// <summary>
        /// An ID of 7 with the text "Intro" gives "7 -- Intro". An empty ID string is shown as
        /// "0.0.0".
        /// </summary>
        public string DocHeaderTextWithIDs
        {
            get
            {
                string ids = DocHeaderIDs;
                if (string.IsNullOrEmpty(ids)) ids = "0.0.0";

                return
                    ids
                    + " -- "
                    + DocHeaderText;
            }
        }

        /// <summary>
        /// A level-1 header is the top of the tree, so its parent text is the constant "TOP" and
        /// HasParentYN is false.
        /// </summary>
        public string Parent_DocHeaderText
        {
            get
            {
                return "TOP";
            }
        }

        public bool HasParentYN
        {
            get
            {
                return
                   false;
            }
        }

        private int _VisibleUnitTabs;
        public int VisibleUnitTabs
        {
            get { return _VisibleUnitTabs; }
            set
            {
                if (_VisibleUnitTabs != value)
                {
                    _VisibleUnitTabs = value;
                    OnPropertyChanged("VisibleUnitTabs");
                }
            }
        }

        private bool _WebPageViewContentHasFocusYN;
        public bool WebPageViewContentHasFocusYN
        {
            get
            {
                return _WebPageViewContentHasFocusYN;

            }
            set
            {
                if (_WebPageViewContentHasFocusYN != value)
                {
                    _WebPageViewContentHasFocusYN = value;
                    OnPropertyChanged("WebPageViewContentHasFocusYN");
                }
            }
        }

        /// <summary>
        /// Returns Blue when ImageFileIDs is null, empty or made only of '0' characters, and
        /// forestgreen otherwise. For example, "000" gives Blue and "010" gives forestgreen.
        /// </summary>
        public string TreeViewItem_FontColor
        {
            get
            {
                if (this.ImageFileIDs == null
                    || this.ImageFileIDs.Replace("0", string.Empty) == string.Empty)
                    return "Blue";

                return "forestgreen";
            }
        }

        public Visibility IndicatorOf_WebPageContent_Visibility
        {
            get
            {
                // Hidden unless a browser view model exists and has a non-empty WebPageUrl.
                if (this._WpfAwesBrowser_UC_ViewModel == null
                    || string.IsNullOrEmpty(this._WpfAwesBrowser_UC_ViewModel.WebPageUrl))
                    return Visibility.Hidden;

                return Visibility.Visible;
            }
        }

        public Visibility IndicatorOf_WebVideoContent_Visibility
        {
            get
            {
                if (this._WebVideoID == null
                    || string.IsNullOrEmpty(this._WebVideoID))
                    return Visibility.Hidden;

                return Visibility.Visible;
            }
        }

        public Visibility IndicatorOf_WebMapLocationContent_Visibility
        {
            get
            {
                // The map-location indicator is always hidden.
                return Visibility.Hidden;
            }
        }

        public Visibility IndicatorOf_LocalColoredTextContent_Visibility
        {
            get
            {
                // Runs against the context on every read. It matches text attachments by
                // _DocumentFID and excludes any whose path contains "\rtf\", compared in lower
                // case.
                if (this.Context.AttachedTextStrings
                    .Where(t => t.DocParagraph_Lnn_DocumentID == this._DocumentFID
                    && !t.FullPath.ToLower().Contains("\\rtf\\")).Any())
                    return Visibility.Visible;

                return Visibility.Hidden;
            }
        }

        public Visibility IndicatorOf_LocalPictureContent_Visibility
        {
            get
            {
                // This and the next two indicators use the same pattern: they are Visible when at
                // least one picture, video or attachment row carries this item's _DocumentFID,
                // checked anew on each read.
                if (this.Context.AttachedPictureStrings
                    .Where(p => p.DocParagraph_Lnn_DocumentID == this._DocumentFID).Any())
                    return Visibility.Visible;

                return Visibility.Hidden;
            }
        }

        public Visibility IndicatorOf_LocalVideoContent_Visibility
        {
            get
            {
                if (this.Context.AttachedVideoStrings
                    .Where(p => p.DocParagraph_Lnn_DocumentID == this._DocumentFID).Any())
                    return Visibility.Visible;

                return Visibility.Hidden;
            }
        }

        public Visibility IndicatorOf_LocalAttachmentContent_Visibility
        {
            get
            {
                if (this.Context.AttachedAttachmentStrings
                    .Where(p => p.DocParagraph_Lnn_DocumentID == this._DocumentFID).Any())
                    return Visibility.Visible;

                return Visibility.Hidden;
            }
        }

        public Visibility WebContentTabControlVisibility
        {
            get
            {
                return
                    this._WpfAwesBrowser_UC_ViewModel.Visibility;
            }
        }

        public Visibility LocalContentTabControlVisibility
        {
            get
            {
                return
                    this._LocalContentVisibility;
            }
        }

        ObservableCollection<DP_L01_Box> _DP_Lnn_Items;
        /// <summary>
        /// The setter recomputes paging. For example, four boxes give page 1 of 4. A null or empty
        /// list gives 1 of 1, and CurrentPageNumber is then not re-notified. The current selection,
        /// if any, is expanded.
        /// </summary>
        public ObservableCollection<DP_L01_Box> DP_Lnn_Items
        {
            get
            {
                return _DP_Lnn_Items;
            }
            set
            {
                _DP_Lnn_Items = value;

                this._CurrentPageNumber = 1;
                this._CurrentMaxPageNumber = 1;

                if (DP_Lnn_Items != null
                    && DP_Lnn_Items.Count > 0)
                {
                    this._CurrentMaxPageNumber = DP_Lnn_Items.Count;

                    OnPropertyChanged("CurrentPageNumber");
                    if (DP_Lnn_Box_Selected != null)
                        DP_Lnn_Box_Selected.AreWeExpanded = true;
                }

                OnPropertyChanged("CurrentMaxPageNumber");
            }
        }

        public int DP_Lnn_ItemCount
        {
            get
            {
                // Treats a null list as zero paragraphs.
                if (DP_Lnn_Items == null)
                    return 0;

                return DP_Lnn_Items.Count;
            }
        }

        public string DP_Lnn_BoldNormal
        {
            get
            {
                return
                    this._DP_Lnn_BoldNormal;
            }
        }

        private DP_L01_Box _DP_Lnn_Box_Selected;
        public DP_L01_Box DP_Lnn_Box_Selected
        {
            get { return _DP_Lnn_Box_Selected; }
            // Acts only on a real change. It raises notifications for both the concrete and the
            // interface property, then expands the newly selected box.
            set
            {
                if (_DP_Lnn_Box_Selected != value)
                {
                    _DP_Lnn_Box_Selected = value;
                    OnPropertyChanged("DP_Lnn_Box_Selected");
                    OnPropertyChanged("IDP_Lnn_Box_Selected");

                    if (DP_Lnn_Box_Selected != null)
                    {
                        DP_Lnn_Box_Selected.AreWeExpanded = true;
                    }
                }
            }
        }

        public IDP_Lnn_Box IDP_Lnn_Box_Selected
        {
            get { return this.DP_Lnn_Box_Selected; }
            // Only DP_L01_Box values are accepted. Any other box type, and also null, leaves the
            // selection unchanged, because "is" is false for null.
            set
            {
                if (value is DP_L01_Box)
                {
                    this.DP_Lnn_Box_Selected = value as DP_L01_Box;
                }
            }
        }

        private int _CurrentMaxPageNumber;
        public int CurrentMaxPageNumber { get { return _CurrentMaxPageNumber; } }

        private int _CurrentPageNumber;
        public int CurrentPageNumber
        {
            get { return _CurrentPageNumber; }
            // The equality check runs before clamping, so the value is limited to
            // 1..CurrentMaxPageNumber afterwards. With a maximum of 3, an input of 5 becomes 3 and
            // 0 becomes 1. SetVisibleParagraph then syncs the selected box to that page.
            set
            {
                if (_CurrentPageNumber != value)
                {
                    if (value < 1) value = 1;
                    if (value > _CurrentMaxPageNumber) value = _CurrentMaxPageNumber;

                    _CurrentPageNumber = value;

                    SetVisibleParagraph(_CurrentPageNumber);

                    OnPropertyChanged("CurrentPageNumber");
                }
            }
        }

        ObservableCollection<TreeViewItem_ViewModel> _DH_L02_Items;
        /// <summary>
        /// The setter raises no notification. AlfanumericSort raises "Child_Items" itself after
        /// replacing the collection.
        /// </summary>
        public ObservableCollection<TreeViewItem_ViewModel> DH_L02_Items
        {
            get { return _DH_L02_Items; }
            set { _DH_L02_Items = value; }
        }

        WpfAwesBrowser_UC_ViewModel __WpfAwesBrowser_UC_ViewModel;
        public override WpfAwesBrowser_UC_ViewModel _WpfAwesBrowser_UC_ViewModel
        {
            get
            {
                return __WpfAwesBrowser_UC_ViewModel;
            }
        }

        #endregion PROPERTIES

        #region TreeViewItem_ViewModel

        /// <summary>
        /// After the base load, this method switches the selected tab to web content and reselects
        /// the box whose paragraph FID equals the base's CurrentDocumentParagraphFID.
        /// FirstOrDefault yields null when none matches. The selected box is expanded, and the
        /// current page is then applied.
        /// </summary>
        public override void LoadChildItems(bool useLocalYN = false)
        {
            base.LoadChildItems(useLocalYN);
            _SelectedTab = SelectedTab_Enum.WebContent.ToString();

            this.DP_Lnn_Box_Selected =
                this.DP_Lnn_Items.Where
                (p => p.DocumentParagraph_L01_FID ==
                this._TreeViewItem_ViewModel.CurrentDocumentParagraphFID).FirstOrDefault();
            if (this.DP_Lnn_Box_Selected != null)
            {
                this.DP_Lnn_Box_Selected.AreWeExpanded = true;
            }

            RefreshChildState(useLocalYN);

            SetVisibleParagraph(_CurrentPageNumber);
            // Moves the box at the current page's position (page 1 is index 0) to the selected
            // box's DP_L01_Position_Index.
            if (DP_Lnn_Box_Selected != null && DP_Lnn_Items.Count > 0)
                DP_Lnn_Items
                    .Move(CurrentPageNumber - 1, DP_Lnn_Box_Selected.DP_L01_Position_Index);
        }

        private void RefreshChildState(bool useLocalYN) { }

        #endregion TreeViewItem_ViewModel

        #region PUBLIC METHODS

        /// <summary>
        /// Persists the expanded flag right away. SaveChanges commits every pending change in the
        /// shared context, not only this flag.
        /// </summary>
        public override void SaveExpandedState(bool isExpanded)
        {
            base.SaveExpandedState(isExpanded);

            this._DocumentHeader_L01.ExpandedYN = isExpanded;
            this.Context.SaveChanges();
        }

        /// <summary>
        /// A header with no text counts as a match for any filter. Otherwise the match is a
        /// case-insensitive substring test done by lower-casing both sides.
        /// </summary>
        public override bool DocHeaderTextContainsText(string text)
        {
            string docHeaderText = _DocumentHeader_L01.DocHeaderText;
            if (string.IsNullOrEmpty(docHeaderText)) return true;

            return docHeaderText.ToLower().Contains(text.ToLower());
        }

        /// <summary>
        /// Forwards the three visibility filter flags unchanged to every level-2 child.
        /// </summary>
        public void RefereshChildVisibility_DH_Lnn_Items
        (bool ShowAllHeaderItemsYN
        , bool HasFilledSublevelBranchYN
        , bool HasEmptySublevelBranchYN)

        {
            foreach (TreeViewItem_ViewModel dltvItem in this.DH_L02_Items)
            {
                dltvItem.RefereshVisibility(
                  ShowAllHeaderItemsYN
                , HasFilledSublevelBranchYN
                , HasEmptySublevelBranchYN);
            }
        }

        public void RefereshChild_DH_Lnn_Items
            (bool repositoryRefreshYN = true, bool expandYN = true)
        {
            base.RefereshChild_DH_Lnn_Items(repositoryRefreshYN, expandYN);
        }

        private void RefreshChildFlags(bool repositoryRefreshYN, bool expandYN) { }

        internal void RefreshHeaderItem(DocumentHeader_L01 dh_l01) { }

        public void Refresh_DH_Lnn_Items_IfAny(IDH_Lnn_TreeViewItem_ViewModel dh_L01_Item)
        {
            base.Refresh_DH_Lnn_Items_IfAny(dh_L01_Item);
        }

        public void Save_DP_Lnn()
        {
            base.Save_DP_Lnn();
        }

        public override void Save()
        {
            base.Save();
        }

        public override void DeleteColoredText()
        {

        }

        protected override void DeleteAttachments()
        {

        }

        public override void SetVisibleParagraph(int newPageNumber)
        {
            base.SetVisibleParagraph(newPageNumber);
            DP_Lnn_Box_Selected = base.IDP_Lnn_Box_Selected as DP_L01_Box;
        }

        /// <summary>
        /// After the base adds the paragraph, the boxes are resynced and the page is set to the
        /// paragraph count. That shows the last box and, through the CurrentPageNumber setter,
        /// selects it.
        /// </summary>
        public override IDP_Lnn_Box AddNewDocumentParagraph_Lnn(bool openAddSelectorDialogYN)
        {
            IDP_Lnn_Box dP_L01_Box = base.AddNewDocumentParagraph_Lnn(openAddSelectorDialogYN);
            SyncParagraphBoxes();
            CurrentPageNumber = DP_Lnn_Items.Count;
            return dP_L01_Box;
        }

        private IDP_Lnn_Box CreateNewParagraphBox(bool openAddSelectorDialogYN) { return null; }

        private void ResetParagraphReference(ref DocumentParagraph_L01 dp_l01) { }

        /// <summary>
        /// Resyncs the boxes after the base delete so the pager range follows the new count.
        /// </summary>
        public void DeleteDocumentParagraph_Lnn(IDP_Lnn_Box dP_L01_Box, bool permissionCheckYN)
        {
            base.DeleteDocumentParagraph_Lnn(dP_L01_Box, permissionCheckYN);
            SyncParagraphBoxes();
        }

        private void RemoveParagraphBox(IDP_Lnn_Box dP_L01_Box, bool permissionCheckYN) { }

        public IDH_Lnn_TreeViewItem_ViewModel AddBeforeCurrentPosition_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, string docHeaderText
            , bool blockAddingParagraphTooYN = true
            , string videoID = null, string playlistID = null
            , int shiftIDsByThisNumber = 1
            , bool withCascadingUpdateRefreshYN = true)
        {
            IDH_Lnn_TreeViewItem_ViewModel newDHLnnItem =
                base.AddBeforeCurrentPosition_DH_Lnn_Item
                (selected_dh_l01, docHeaderText
                , blockAddingParagraphTooYN, videoID, playlistID, shiftIDsByThisNumber, withCascadingUpdateRefreshYN);
            return newDHLnnItem;
        }


        /// <summary>
        /// Replaces _Context with a new LMatrixEntities instance, so later queries in this item use
        /// a fresh context. DocPara_BoldFontWeight is reset to Normal before the child refreshes.
        /// </summary>
        public void executed_RefreshEverythingUnder_L01_SM(object sender, EventArgs e)
        {
            this._Context = new LMatrixEntities();
            _DocPara_BoldFontWeight = FontWeights.Normal;

            foreach (DP_L01_Box dp_l01_Box in this.DP_Lnn_Items)
            {
                // Each paragraph box is refreshed with this item as the sender.
                dp_l01_Box.executed_RefreshEverythingUnder_L01_SM(this, new EventArgs());
            }


            // OfType skips any child that is not a level-2 view model. ToArray takes a snapshot,
            // so changes to DH_L02_Items during the loop do not break enumeration.
            foreach (DH_L02_TreeViewItem_ViewModel dh_l02_Item in this.DH_L02_Items.OfType<DH_L02_TreeViewItem_ViewModel>().ToArray())
            {
                dh_l02_Item.executed_RefreshEverythingUnder_L02_SM(this, new EventArgs());
            }

            // The settings are rebuilt and the children reloaded only when ProgressBarWidth is
            // positive and DocPara_BoldFontWeight is Bold after the child refreshes, since it was
            // set to Normal above.
            if (this.ProgressBarWidth > 0 && DocPara_BoldFontWeight == FontWeights.Bold)
            {
                BackupTreeViewItemSettings();
                ReCreateTreeViewItemSettings();

                this.LoadChildItems();
                OnPropertyChanged("DP_Lnn_Items");
            }
        }

        private void ResetHeaderReference(ref DocumentHeader_L01 dh_l01) { }

        private void ResetSubHeaderReference(ref DocumentHeader_L02 dh_l02) { }

        public IDH_Lnn_TreeViewItem_ViewModel AddAfterCurrentPosition_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, string docHeaderText
            , bool blockAddingParagraphTooYN = true
            , string videoID = null
            , string playlistID = null
            , int shiftIDsByThisNumber = 1
            , bool withCascadingUpdateRefreshYN = true)
        {
            // Forwards to the base with every argument unchanged and returns the item the base
            // created.
            IDH_Lnn_TreeViewItem_ViewModel newDHLnnItem =
                base.AddAfterCurrentPosition_DH_Lnn_Item
                (selected_dh_l01, docHeaderText,
                blockAddingParagraphTooYN, videoID, playlistID, shiftIDsByThisNumber, withCascadingUpdateRefreshYN);
            return newDHLnnItem;
        }

        private IDH_Lnn_TreeViewItem_ViewModel AddHeaderItemCore
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, string docHeaderText, bool blockAddingParagraphTooYN
            , string videoID, string playlistID, int shiftIDsByThisNumber, bool withCascadingUpdateRefreshYN) { return null; }

        public bool ModifyCurrentPosition_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, int newIndexPosition)
        {
            return base.ModifyCurrentPosition_DH_Lnn_Item(selected_dh_l01, newIndexPosition);
        }

        public IDH_Lnn_TreeViewItem_ViewModel AddToFirstPosition_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, string docHeaderText
                , bool blockAddingParagraphTooYN = true
                , string videoID = null, string playlistID = null
                , int shiftIDsByThisNumber = 1
                , bool withCascadingUpdateRefreshYN = true)
        {
            return base.AddToFirstPosition_DH_Lnn_Item(selected_dh_l01, docHeaderText, blockAddingParagraphTooYN, videoID, playlistID, shiftIDsByThisNumber, withCascadingUpdateRefreshYN);
        }

        /// <summary>
        /// Unlike the other add methods, this one defaults withCascadingUpdateRefreshYN to false.
        /// </summary>
        public IDH_Lnn_TreeViewItem_ViewModel AddToLastPosition_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, string docHeaderText
                , bool blockAddingParagraphTooYN = true
                , string videoID = null, string playlistID = null
                , int shiftIDsByThisNumber = 1
                , bool withCascadingUpdateRefreshYN = false)
        {
            return base.AddToLastPosition_DH_Lnn_Item(selected_dh_l01, docHeaderText, blockAddingParagraphTooYN, videoID, playlistID, shiftIDsByThisNumber, withCascadingUpdateRefreshYN);
        }

        public IDH_Lnn_TreeViewItem_ViewModel AddToSubLevel_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01, string docHeaderText
                , bool blockAddingParagraphTooYN = true
                , string videoID = null, string playlistID = null
                , bool withCascadingUpdateRefreshYN = true)
        {
            return base.AddToSubLevel_DH_Lnn_Item(selected_dh_l01, docHeaderText, blockAddingParagraphTooYN, videoID, playlistID, withCascadingUpdateRefreshYN);
        }

        public void DeleteSelectedSubLevelHeaderItems()
        {
            base.DeleteSelectedSubLevelHeaderItems();
        }

        public bool DeleteCurrentHeaderItem_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_l01
            , bool deleteSystemStoredVideoFileYN
            , bool deletePicturesFromSystemYN
            , bool deleteAttachmentsFromSystemYN
            , bool canDeleteLastIndexItemTooYN = false)
        {
            return base.DeleteCurrentHeaderItem_DH_Lnn_Item(selected_dh_l01, deleteSystemStoredVideoFileYN, deletePicturesFromSystemYN, deleteAttachmentsFromSystemYN, canDeleteLastIndexItemTooYN);
        }

        #region RefreshEverythingUnderDHL01

        /// <summary>
        /// Expansion and selection notices are handed to the base unchanged.
        /// </summary>
        internal override void NotifyItemExpanded(IDH_Lnn_TreeViewItem_ViewModel item, bool isExpanded)
        {
            base.NotifyItemExpanded(item, isExpanded);
        }

        internal override void NotifyItemSelected(IDH_Lnn_TreeViewItem_ViewModel item, bool isSelected, bool refreshYN)
        {
            base.NotifyItemSelected(item, isSelected, refreshYN);
        }

        internal override void NotifyItemAdded(IDH_Lnn_TreeViewItem_ViewModel item) { }

        internal override void NotifyItemRemoved(IDH_Lnn_TreeViewItem_ViewModel item) { }

        /// <summary>
        /// The copy, paste and move methods here forward their arguments unchanged to the base and
        /// return its success flag.
        /// </summary>
        public bool Copy_Header_Content_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn
                , TreeViewItem_ViewModel DH_Lnn_Item_CopySource, bool pasteWithDataYN = false, bool pasteWithImagesYN = false)
        {
            return base.Copy_Header_Content_DH_Lnn_Item(selected_paste_position_dh_Lnn, DH_Lnn_Item_CopySource, pasteWithDataYN, pasteWithImagesYN);
        }

        public bool CopyIntoHere_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_l01
                , TreeViewItem_ViewModel DH_Lnn_Item_CopySource
                , int index, bool pastAfterYN = false, bool pasteWithDataYN = false, bool pasteWithImagesYN = false)
        {
            return base.CopyIntoHere_DH_Lnn_Item(selected_paste_position_dh_l01, DH_Lnn_Item_CopySource, index, pastAfterYN, pasteWithDataYN, pasteWithImagesYN);
        }

        public bool CopyIntoSubLevel_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_l01
            , TreeViewItem_ViewModel DH_Lnn_Item_CopySource
            , int index, bool pastAfterYN = false, bool pasteWithDataYN = false, bool pasteWithImagesYN = false)
        {
            return base.CopyIntoSubLevel_DH_Lnn_Item(selected_paste_position_dh_l01, DH_Lnn_Item_CopySource, index, pastAfterYN, pasteWithDataYN, pasteWithImagesYN);
        }

        public bool MoveIntoHere_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_l01
                , TreeViewItem_ViewModel DH_Lnn_Item_MoveSource, int index, bool pastAfterYN = false)
        {
            return base.MoveIntoHere_DH_Lnn_Item(selected_paste_position_dh_l01, DH_Lnn_Item_MoveSource, index, pastAfterYN);
        }

        private void ApplyHeaderText(DH_L01_TreeViewItem_ViewModel item, string docHeaderText, string docHeaderIDs) { }

        private void ApplySubHeaderText(DH_L02_TreeViewItem_ViewModel item, string docHeaderText, string docHeaderIDs) { }

        private void ShiftHeaderIds
            (IDH_Lnn_TreeViewItem_ViewModel item, int fromIndex, int shiftBy, bool cascadeYN) { }

        private void MoveHeaderItem(DH_L01_TreeViewItem_ViewModel source
            , DH_L01_TreeViewItem_ViewModel target, int fromIndex, int toIndex, bool pastAfterYN = false) { }

        private void MoveHeaderAfter(DH_L01_TreeViewItem_ViewModel source
                , DH_L01_TreeViewItem_ViewModel target, bool pastAfterYN = false) { }

        private void ReleaseSubHeader(DH_L02_TreeViewItem_ViewModel item) { }

        public bool MoveIntoSubLevel_DH_Lnn_Item
            (IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_l01
                , TreeViewItem_ViewModel DH_Lnn_Item_MoveSource, int index, bool pastAfterYN = false)
        {
            return base.MoveIntoSubLevel_DH_Lnn_Item(selected_paste_position_dh_l01, DH_Lnn_Item_MoveSource, index, pastAfterYN);
        }

        private bool CanCopyItem(TreeViewItem_ViewModel item) { return true; }

        private bool CanPasteItem(TreeViewItem_ViewModel item) { return true; }

        private bool CanMoveItem(TreeViewItem_ViewModel item) { return true; }

        private bool HasCopyableContent(TreeViewItem_ViewModel item) { return true; }

        private bool CanDeleteItem(TreeViewItem_ViewModel item) { return true; }

        private void CopyHeaderData(DocumentHeader_L01 dh_l01
            , TreeViewItem_ViewModel source, string docHeaderText) { }

        private void CopySubHeaderData(DocumentHeader_L02 dh_l02
            , TreeViewItem_ViewModel source, string docHeaderText) { }

        /// <summary>
        /// Resyncs the paragraph boxes after the base duplicates paragraph, info and video items,
        /// then returns the base's result.
        /// </summary>
        public bool Duplicate_DP_DI_DV_Lnn_Items
            (TreeViewItem_ViewModel DH_Lnn_Item_CopySource, bool pasteWithImagesYN)
        {
            bool duplicatedYN = base.Duplicate_DP_DI_DV_Lnn_Items(DH_Lnn_Item_CopySource, pasteWithImagesYN);
            SyncParagraphBoxes();
            return duplicatedYN;
        }

        public bool PasteSubLevels_DH_Lnn_Item
        (IDH_Lnn_TreeViewItem_ViewModel dh_L01_parent,
        TreeViewItem_ViewModel DH_Lnn_Child_Item_ToAdd, int index,
        bool pasteWithDataYN, bool pasteWithImagesYN,
        CalledFrom_CopyOrMove_Enum calledFrom_CopyOrMove)
        {
            return base.PasteSubLevels_DH_Lnn_Item(dh_L01_parent, DH_Lnn_Child_Item_ToAdd, index, pasteWithDataYN, pasteWithImagesYN, calledFrom_CopyOrMove);
        }

        /// <summary>
        /// Numeric ordering is handled entirely by the base NumericSort.
        /// </summary>
        public void NumericSort()
        {
            RebuildChildOrder();
        }

        private void RebuildChildOrder()
        {
            base.NumericSort();
        }

        /// <summary>
        /// Every child must be a DH_L02_TreeViewItem_ViewModel, because Cast throws otherwise.
        /// Children are sorted by DocHeaderText using the default string comparer.
        /// </summary>
        public void AlfanumericSort()
        {
            List<DH_L02_TreeViewItem_ViewModel> dH_L02_Items =
                this.DH_L02_Items.Cast<DH_L02_TreeViewItem_ViewModel>().OrderBy(p => p.DocumentHeader_L02.DocHeaderText).ToList();
            ObservableCollection<TreeViewItem_ViewModel> DH_Lnn_Items
                = new ObservableCollection<TreeViewItem_ViewModel>();

            foreach (var item in dH_L02_Items)
            {
                DH_Lnn_Items.Add(item);
            }

            // A new collection replaces the old one, and OrderID is then rewritten as 1..n in
            // sorted order. For example, headers "B", "A" and "C" become A=1, B=2 and C=3, stored
            // as short.
            DH_L02_Items = DH_Lnn_Items;
            OnPropertyChanged("Child_Items");

            //Reset reoccuring index
            for (int i = 0; i < this.DH_L02_Items.Count; i++)
            {
                (this.DH_L02_Items[i] as DH_L02_TreeViewItem_ViewModel).DocumentHeader_L02.OrderID = (short)(i + 1);
            }

            // Save persists the renumbered OrderIDs.
            Save();
        }

        internal void ReloadHeaderItem(DocumentHeader_L01 dh_l01) { }

        internal void RefreshHeaderChildren(DocumentHeader_L01 dh_l01) { }

        #endregion RefreshEverythingUnderDHL01

        #region Utils

        /// <summary>
        /// Opens the level-1 add selector through a CommandUIInvokeManager bound to this item.
        /// </summary>
        protected override void OpenAddSelectorDialog(object param)
        {
            CommandUIInvokeManager commandUIInvokeManager
                  = new CommandUIInvokeManager(this);
            commandUIInvokeManager.AddSelector_L01_DialogInvoke();
        }

        public void UnitTabItemClosing(CloseableTabItem2 closingTabItem)
        {
            base.UnitTabItemClosing(closingTabItem);
        }

        private DP_L01_Box CreateParagraphItem(DocumentParagraph_L01 dp_l01) { return null; }

        private bool CanCopySubHeader(DocumentHeader_L02 dh_l02) { return true; }

        private bool CanPasteSubHeader(DocumentHeader_L02 dh_l02) { return true; }

        private bool CanMoveSubHeader(DocumentHeader_L02 dh_l02) { return true; }

        private bool HasSubHeaderContent(DocumentHeader_L02 dh_l02) { return true; }

        private bool CanDeleteSubHeader(DocumentHeader_L02 dh_l02) { return true; }

        private bool IsSubHeaderSelectable(DocumentHeader_L02 dh_l02) { return true; }

        private DH_L02_TreeViewItem_ViewModel CreateSubHeaderItem(DocumentHeader_L02 dh_l02) { return null; }

        private DP_L01_Box WrapParagraph(DocumentParagraph_L01 dp_l01) { return null; }

        #endregion Utils

        #endregion PUBLIC METHODS
    }
}
