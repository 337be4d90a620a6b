/*
 * Holds the per-node state and commands of a WPF tree item view model. Selection, expansion, edit,
 * copy/move and tab-focus flags raise property-change notifications. The copy and move flags
 * exclude each other, and the toggle methods record the chosen source node in static fields shared
 * by every item. Each command property builds a RelayCommand on demand. Commands that touch
 * document headers run only when the instance also implements IDH_Lnn_TreeViewItem_ViewModel. The
 * tab got-focus commands write the active tab into an attached Edit_DocumentPoints_ViewModel,
 * which must be set before they run.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary.Base;
using System.Windows;
using System.Timers;
using System.Windows.Controls;
using System.Windows.Forms;
using NLog;
using MyVideoIndex.UtilityLibrary;
using Commands;

using HtmlAgilityPack;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    //******************************************************************************
    //The following is the declaration Base class for IDH_LnNTreeViewItem_ViewModel 
    //******************************************************************************

    public partial class TreeViewItem_ViewModel : ObservableObject_Base, ITreeViewItem_ViewModel
    {
        //**********************************
        // Declarations
        //**********************************


        internal void NotifyItemMoved(IDH_Lnn_TreeViewItem_ViewModel e, bool f, bool g, bool h) { }

        /// <summary>
        /// Empty hook with a virtual body, so a derived class can override it to react when an item
        /// is expanded. NotifyItemMoved above has an empty body too, but it is not virtual and
        /// cannot be overridden.
        /// </summary>
        internal virtual void NotifyItemExpanded(IDH_Lnn_TreeViewItem_ViewModel e, bool f) { }

        internal virtual void NotifyItemSelected(IDH_Lnn_TreeViewItem_ViewModel e, bool f, bool g) { }

        internal virtual void NotifyItemAdded(IDH_Lnn_TreeViewItem_ViewModel e) { }

        internal virtual void NotifyItemRemoved(IDH_Lnn_TreeViewItem_ViewModel e) { }

        //************************
        // MAIN CONTENT BLOCK
        //************************

        private static TreeViewItem_ViewModel DummyInstance = new TreeViewItem_ViewModel();

        /// <summary>
        /// Assigned only by the protected two-argument constructor. The Parent property exposes it
        /// read-only, so a node cannot be re-parented through this class.
        /// </summary>
        private TreeViewItem_ViewModel m_Parent;

        public TreeViewItem_ViewModel Parent
        {
            get { return this.m_Parent; }
        }

        private ObservableCollection<TreeViewItem_ViewModel> m_Child_Items;

        /// <summary>
        /// The setter swaps the whole collection without raising PropertyChanged. A bound view
        /// keeps showing the old collection unless something else triggers a refresh.
        /// </summary>
        public virtual ObservableCollection<TreeViewItem_ViewModel> Child_Items
        {
            set { this.m_Child_Items = value; }
            get
            {
                return this.m_Child_Items;
            }
        }

        /// <summary>
        /// True from construction with a parent until RemoveDummyChildItem runs. It marks a node
        /// whose real children have not yet replaced the placeholder.
        /// </summary>
        private bool m_HasDummyChild_ItemYN;

        public bool HasDummyChildItem { get { return this.m_HasDummyChild_ItemYN; } }

        private bool m_IsExpanded;

        public bool IsExpanded
        {
            set { if (value != m_IsExpanded) { m_IsExpanded = value; OnPropertyChanged("IsExpanded"); } }
            get { return this.m_IsExpanded; }
        }

        private bool m_IsSelected;

        public bool IsSelected
        {
            // The colour update runs on every assignment, even when the value is unchanged and no
            // notification is raised. Re-setting IsSelected to its current value still refreshes
            // the button colour.
            set
            {
                if (value != m_IsSelected) { m_IsSelected = value; OnPropertyChanged("IsSelected"); }

                ChgColoreIsSelectedButtonColor(this);
            }
            get { return m_IsSelected; }
        }

        private bool m_IsEdited;

        public bool IsEdited
        {
            set { if (value != m_IsEdited) { m_IsEdited = value; OnPropertyChanged("IsEdited"); } }
            get { return this.m_IsEdited; }
        }

        private bool m_IsSelectedForDelete;

        public bool IsSelectedForDelete
        {
            set { if (value != m_IsSelectedForDelete) { m_IsSelectedForDelete = value; OnPropertyChanged("IsSelectedForDelete"); } }
            get { return this.m_IsSelectedForDelete; }

        }

        private bool m_IsSelectedForCopy;

        public bool IsSelectedForCopy
        {
            get { return m_IsSelectedForCopy; }
            // Turning copy on forces move off, and the move setter does the reverse. There is no
            // loop, because each setter calls the other only when its own flag becomes true.
            // Example: move is true and copy is set true. Copy flips and notifies, then move is
            // set false, flips and notifies, and stops there.
            set
            {
                if (value == m_IsSelectedForCopy)
                { return; }
                else
                {
                    m_IsSelectedForCopy = value;
                    OnPropertyChanged("IsSelectedForCopy");
                    if (m_IsSelectedForCopy) { IsSelectedForMove = false; }
                }
            }
        }




        private bool m_IsSelectedForMove;

        public bool IsSelectedForMove
        {
            get { return m_IsSelectedForMove; }
            // This mirrors IsSelectedForCopy: setting move to true clears copy. Setting it to
            // false leaves copy untouched.
            set
            {
                if (value == m_IsSelectedForMove)
                { return; }
                else
                {
                    m_IsSelectedForMove = value;
                    OnPropertyChanged("IsSelectedForMove");
                    if (m_IsSelectedForMove) { IsSelectedForCopy = false; }
                }
            }
        }



        private bool m_IsVisible;

        public bool IsVisible
        {
            set { if (value != m_IsVisible) { m_IsVisible = value; OnPropertyChanged("IsVisible"); } }
            get { return m_IsVisible; }
        }

        /// <summary>
        /// The value lives on the Shell_ViewModel singleton, so every tree item reads and writes
        /// the same flag. Only the item whose setter ran raises IsDownloading. Other items that
        /// display the flag get no notification.
        /// </summary>
        public bool IsDownloading
        {
            get { return Shell_ViewModel.Instance.IsDownloading; }
            set
            {
                if (value == Shell_ViewModel.Instance.IsDownloading)
                { return; }
                else
                {
                    Shell_ViewModel.Instance.IsDownloading = value;
                    OnPropertyChanged("IsDownloading");
                }
            }
        }

        /// <summary>
        /// Child_Items starts as null and the dummy flag starts as true. Callers must create the
        /// collection before RemoveDummyChildItem or CanDeleteSelectedHeaderItemsYN touch it as a
        /// list.
        /// </summary>
        protected TreeViewItem_ViewModel(TreeViewItem_ViewModel parent, bool lazyLoadChildItems)
        {
            this.m_Parent = parent;

            this.m_Child_Items = null;
            this.m_HasDummyChild_ItemYN = true;
        }

        /// <summary>
        /// Used for DummyInstance. It leaves the parent and the child collection null and the dummy
        /// flag false.
        /// </summary>
        protected TreeViewItem_ViewModel()
        { }

        /// <summary>
        /// m_Child_Items must be non-null here, because Contains is called on it directly. The flag
        /// is cleared whether or not the placeholder was actually in the list.
        /// </summary>
        public void RemoveDummyChildItem()
        {
            if (m_Child_Items.Contains(DummyInstance)) { m_Child_Items.Remove(DummyInstance); }

            m_HasDummyChild_ItemYN = false;
        }


        #region DataLoad

        public virtual void LoadChildItems(bool useLocalYN = false)
        {
        }


        /// <summary>
        /// The header value is written before SaveContext is called, so the saved state already
        /// carries the new expanded flag.
        /// </summary>
        public virtual void SaveExpandedState(bool isExpanded)
        { SetHeaderValue("ExpandedYN", isExpanded); SaveContext(); }

        /// <summary>
        /// The match ignores case because both strings are lower-cased first. For example, a header
        /// of "Summer Trip" matches the text "TRIP". A null header gives false, but text must not
        /// be null, because ToLower is called on it.
        /// </summary>
        public virtual bool DocHeaderTextContainsText(string text)
        {
            return DocHeaderText != null && DocHeaderText.ToLower().Contains(text.ToLower());
        }

        #endregion DataLoad




        #region AddNewDocumentParagraph

        #region OpenDocumentElementTrackerDialogYN

        /// <summary>
        /// The as-cast yields null when this item does not implement
        /// IDH_Lnn_TreeViewItem_ViewModel. In that case the invoke manager is built with a null
        /// item.
        /// </summary>
        protected virtual void OpenAddSelectorDialog(object param)
        {
            new CommandUIInvokeManager(this as IDH_Lnn_TreeViewItem_ViewModel).AddSelector_L01_DialogInvoke();
        }

        #region OpenAddSelectorDialogCommand

        protected bool CanOpenAddSelectorDialogYN { get { return true; } }

        #endregion OpenDocumentElementTrackerDialogYN

        #endregion AddDocumentElementTracker





        /// <summary>
        /// The boolean argument is not passed on. The result comes solely from
        /// AddNewDocumentParagraph_Core.
        /// </summary>
        public virtual IDP_Lnn_Box AddNewDocumentParagraph_Lnn(bool openAddSelectorDialogYN)
        {
            return AddNewDocumentParagraph_Core();
        }

        #region AddNewDocumentParagraphCommand

        #region CanAddNewDocumentParagraphCommand

        protected bool CanAddNewDocumentParagraphYN { get { return true; } }

        #endregion CanAddNewDocumentParagraphCommand

        #endregion AddNewDocumentParagraphCommand

        #endregion AddNewDocumentParagraph




        //*******************
        //COMMANDS
        //*******************

        private RelayCommand _OpenAddSelectorDialogCommand;
        private RelayCommand _AddNewDocumentParagraphCommand;
        private RelayCommand _DeleteSelectedHeaderItemsCommand;
        private RelayCommand _CondenseHeaderOrderNumbersCommand;
        private RelayCommand _AlfanumericSortHeaderItemsCommand;
        private RelayCommand _TabItemClosingCommand;

        #region OpenAddSelectorDialog
        /// <summary>
        /// Each read of this property builds a new RelayCommand and overwrites the field. The field
        /// therefore holds only the last instance handed out. All the command properties below
        /// follow the same pattern.
        /// </summary>
        public ICommand OpenAddSelectorDialogCommand
        {
            get
            {
                _OpenAddSelectorDialogCommand
                    = new RelayCommand(

                                param => this.OpenAddSelectorDialog(param),
                                param => this.CanOpenAddSelectorDialogYN
                );
                return _OpenAddSelectorDialogCommand;
            }
        }

        #endregion OpenAddSelectorDialog

        #region AddNewDocumentParagraph
        /// <summary>
        /// The command always passes true for the dialog flag, whatever parameter the view
        /// supplies.
        /// </summary>
        public ICommand AddNewDocumentParagraphCommand
        {
            get
            {
                _AddNewDocumentParagraphCommand
                    = new RelayCommand(

                                param => this.AddNewDocumentParagraph_Lnn(true),
                                param => this.CanAddNewDocumentParagraphYN
                );
                return _AddNewDocumentParagraphCommand;
            }
        }
        #endregion AddNewDocumentParagraph

        #region DeleteSelectedHeaderItemsCommand

        public ICommand DeleteSelectedHeaderItemsCommand
        {
            get
            {
                _DeleteSelectedHeaderItemsCommand
                    = new RelayCommand(

                                        param => this.DeleteSelectedHeaderItems(),
                                        param => this.CanDeleteSelectedHeaderItemsYN
                                      );

                return _DeleteSelectedHeaderItemsCommand;
            }
        }


        /// <summary>
        /// Returns false only when a child collection exists and is empty. A null collection, such
        /// as on a node still waiting to load its children, counts as deletable. For example, Count
        /// 0 gives false, Count 3 gives true, and null gives true.
        /// </summary>
        private bool CanDeleteSelectedHeaderItemsYN
        {
            get
            {
                if (m_Child_Items != null) { if (m_Child_Items.Count == 0) { return false; } }

                return true;
            }
        }



        /// <summary>
        /// The type test makes the command a no-op on items that do not implement
        /// IDH_Lnn_TreeViewItem_ViewModel. The same guard protects the sort and tab-closing
        /// handlers below.
        /// </summary>
        private void DeleteSelectedHeaderItems()
        { if (this is IDH_Lnn_TreeViewItem_ViewModel) { ((IDH_Lnn_TreeViewItem_ViewModel)this).DeleteSelectedSubLevelHeaderItems(); } }

        #endregion DeleteSelectedHeaderItemsCommand

        #region CondenseHeaderOrderNumbers

        public ICommand CondenseHeaderOrderNumbersCommand
        {
            get
            {
                _CondenseHeaderOrderNumbersCommand
                    = new RelayCommand(
                                        param => this.CondenseHeaderOrderNumbers(),
                                        param => this.CanCondenseHeaderOrderNumbersYN
                                      );

                return _CondenseHeaderOrderNumbersCommand;
            }
        }

        private bool CanCondenseHeaderOrderNumbersYN
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The condense command delegates to NumericSort on the header interface.
        /// </summary>
        private void CondenseHeaderOrderNumbers()
        { if (this is IDH_Lnn_TreeViewItem_ViewModel) { ((IDH_Lnn_TreeViewItem_ViewModel)this).NumericSort(); } }
        #endregion CondenseHeaderOrderNumbers

        #region AlfanumericSortHeaderItems

        public ICommand AlfanumericSortHeaderItemsCommand
        {
            get
            {
                _AlfanumericSortHeaderItemsCommand
                    = new RelayCommand(
                                        param => this.AlfanumericSortHeaderItems(),
                                        param => this.CanAlfanumericSortHeaderItemsYN
                                      );

                return _AlfanumericSortHeaderItemsCommand;
            }
        }

        private bool CanAlfanumericSortHeaderItemsYN
        {
            get
            {
                return true;

            }
        }


        private void AlfanumericSortHeaderItems()
        {
            if (this is IDH_Lnn_TreeViewItem_ViewModel) { ((IDH_Lnn_TreeViewItem_ViewModel)this).AlfanumericSort(); }
        }

        #endregion AlfanumericSortHeaderItems


        #region TabItemClosing

        public ICommand TabItemClosingCommand
        {
            get
            {
                _TabItemClosingCommand
                    = new RelayCommand(

                                param => this.TabItemClosing(param),
                                param => this.CanTabItemClosingYN
                );
                return _TabItemClosingCommand;
            }
        }

        //simply enables tracking tabitems which are closing. the general structure is here
        private bool CanTabItemClosingYN
        { get { return true; } }


        /// <summary>
        /// A parameter that is not a CloseableTabItem2 reaches UnitTabItemClosing as null, because
        /// of the as-cast.
        /// </summary>
        private void TabItemClosing(object e)
        { if (this is IDH_Lnn_TreeViewItem_ViewModel) { ((IDH_Lnn_TreeViewItem_ViewModel)this).UnitTabItemClosing(e as MyVideoIndex.CloseableTabControl.CloseableTabItem2); } }

        #endregion TabItemClosing

        #region ReplicatedContentTab_Visibility_Props

        /// <summary>
        /// These three column widths are plain stored values. Their setters raise no
        /// PropertyChanged, unlike the flag properties in this class, so a bound grid only picks
        /// them up when it reads them.
        /// </summary>
        private GridLength m_WebContentBlockWidth;
        private GridLength m_WebContentBlock_LocalContentBlock_GridSplitterWidth;
        private GridLength m_LocalContentBlockWidth;

        public GridLength WebContentBlockWidth
        {
            set { m_WebContentBlockWidth = value; }
            get { return m_WebContentBlockWidth; }
        }


        public GridLength WebContentBlock_LocalContentBlock_GridSplitterWidth
        {
            set { m_WebContentBlock_LocalContentBlock_GridSplitterWidth = value; }
            get { return m_WebContentBlock_LocalContentBlock_GridSplitterWidth; }
        }


        public GridLength LocalContentBlockWidth
        {
            set { m_LocalContentBlockWidth = value; }
            get { return m_LocalContentBlockWidth; }
        }

        /// <summary>
        /// Each content-tab visibility property in this region returns Visible unconditionally, so
        /// every tab is shown for every item.
        /// </summary>
        public Visibility WebPageContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility WebVideoViewContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility WebVideoSearchContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility WebYouTubeContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility WebMapLocationContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility LocalColoredTextContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility LocalPictureContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility LocalVideoContentTab_Visibility
        { get { return Visibility.Visible; } }


        public Visibility LocalAttachmentContentTab_Visibility
        { get { return Visibility.Visible; } }


        #endregion ReplicatedContentTab_Visibility_Props



        #region ReplicatedContentTabFocusProps

        private bool m_WebPage_ContentTab_HasFocusYN;
        private bool m_WebVideoView_ContentTab_HasFocusYN;
        private bool m_WebVideoSearch_ContentTab_HasFocusYN;
        private bool m_WebYouTube_ContentTab_HasFocusYN;
        private bool m_WebMapLocation_ContentTab_HasFocusYN;
        private bool m_LocalColoredTextContentTab_HasFocusYN;
        private bool m_LocalPictureContentTab_HasFocusYN;
        private bool m_LocalVideoContentTab_HasFocusYN;
        private bool m_LocalAttachmentContentTab_HasFocusYN;
        private bool m_SubWebVideo_ViewTab_HasFocusYN;
        private bool m_SubWebVideo_SearchTab_HasFocusYN;

        /// <summary>
        /// Each focus flag raises PropertyChanged only when its value actually changes. Two-way
        /// bindings therefore do not echo redundant notifications.
        /// </summary>
        public bool WebPage_ContentTab_HasFocusYN
        {
            get { return m_WebPage_ContentTab_HasFocusYN; }
            set { if (m_WebPage_ContentTab_HasFocusYN != value) { m_WebPage_ContentTab_HasFocusYN = value; OnPropertyChanged("WebPage_ContentTab_HasFocusYN"); } }
        }


        public bool WebVideoView_ContentTab_HasFocusYN
        {
            get { return m_WebVideoView_ContentTab_HasFocusYN; }
            set { if (m_WebVideoView_ContentTab_HasFocusYN != value) { m_WebVideoView_ContentTab_HasFocusYN = value; OnPropertyChanged("WebVideoView_ContentTab_HasFocusYN"); } }
        }


        public bool WebVideoSearch_ContentTab_HasFocusYN
        {
            get { return m_WebVideoSearch_ContentTab_HasFocusYN; }
            set { if (m_WebVideoSearch_ContentTab_HasFocusYN != value) { m_WebVideoSearch_ContentTab_HasFocusYN = value; OnPropertyChanged("WebVideoSearch_ContentTab_HasFocusYN"); } }
        }


        public bool WebYouTube_ContentTab_HasFocusYN
        {
            get { return m_WebYouTube_ContentTab_HasFocusYN; }
            set { if (m_WebYouTube_ContentTab_HasFocusYN != value) { m_WebYouTube_ContentTab_HasFocusYN = value; OnPropertyChanged("WebYouTube_ContentTab_HasFocusYN"); } }
        }


        public bool WebMapLocation_ContentTab_HasFocusYN
        {
            get { return m_WebMapLocation_ContentTab_HasFocusYN; }
            set { if (m_WebMapLocation_ContentTab_HasFocusYN != value) { m_WebMapLocation_ContentTab_HasFocusYN = value; OnPropertyChanged("WebMapLocation_ContentTab_HasFocusYN"); } }
        }


        public bool LocalColoredTextContentTab_HasFocusYN
        {
            get { return m_LocalColoredTextContentTab_HasFocusYN; }
            set { if (m_LocalColoredTextContentTab_HasFocusYN != value) { m_LocalColoredTextContentTab_HasFocusYN = value; OnPropertyChanged("LocalColoredTextContentTab_HasFocusYN"); } }
        }


        public bool LocalPictureContentTab_HasFocusYN
        {
            get { return m_LocalPictureContentTab_HasFocusYN; }
            set { if (m_LocalPictureContentTab_HasFocusYN != value) { m_LocalPictureContentTab_HasFocusYN = value; OnPropertyChanged("LocalPictureContentTab_HasFocusYN"); } }
        }


        public bool LocalVideoContentTab_HasFocusYN
        {
            get { return m_LocalVideoContentTab_HasFocusYN; }
            set { if (m_LocalVideoContentTab_HasFocusYN != value) { m_LocalVideoContentTab_HasFocusYN = value; OnPropertyChanged("LocalVideoContentTab_HasFocusYN"); } }
        }


        public bool LocalAttachmentContentTab_HasFocusYN
        {
            get { return m_LocalAttachmentContentTab_HasFocusYN; }
            set { if (m_LocalAttachmentContentTab_HasFocusYN != value) { m_LocalAttachmentContentTab_HasFocusYN = value; OnPropertyChanged("LocalAttachmentContentTab_HasFocusYN"); } }
        }


        #endregion ReplicatedContentTabFocusProps



        #region SubWebVideoTabFocusProps

        public bool SubWebVideo_ViewTab_HasFocusYN
        {
            get { return m_SubWebVideo_ViewTab_HasFocusYN; }
            set
            {
                if (m_SubWebVideo_ViewTab_HasFocusYN != value)
                {
                    m_SubWebVideo_ViewTab_HasFocusYN = value;

                    OnPropertyChanged("SubWebVideo_ViewTab_HasFocusYN");
                }
            }
        }

        public bool SubWebVideo_SearchTab_HasFocusYN
        {
            get { return m_SubWebVideo_SearchTab_HasFocusYN; }
            set
            {
                if (m_SubWebVideo_SearchTab_HasFocusYN != value)
                {
                    m_SubWebVideo_SearchTab_HasFocusYN = value;
                    OnPropertyChanged("SubWebVideo_SearchTab_HasFocusYN");
                }
            }
        }

        #endregion SubWebVideoTabFocusProps

        #region ShowCopiedMovedAponIndicatorProp
        private string _CopiedMovedIndicator;
        private string _CopiedMovedIndicatorColor;

        /// <summary>
        /// A plain string comparison decides whether to notify. Setting the same text again raises
        /// nothing.
        /// </summary>
        public string CopiedMovedIndicator
        {
            get { return _CopiedMovedIndicator; }
            set
            {
                if (_CopiedMovedIndicator != value)
                {
                    _CopiedMovedIndicator = value;
                    OnPropertyChanged("CopiedMovedIndicator");
                }
            }
        }
        public string CopiedMovedIndicatorColor
        {
            get { return _CopiedMovedIndicatorColor; }
            set
            {
                if (_CopiedMovedIndicatorColor != value)
                {
                    _CopiedMovedIndicatorColor = value;
                    OnPropertyChanged("CopiedMovedIndicatorColor");
                }
            }
        }
        #endregion ShowCopiedMovedAponIndicatorProp

        System.Timers.Timer atimer;

        public System.Timers.Timer ATimer
        {
            get { return atimer; }
            set { atimer = value; }
        }
        /// <summary>
        /// Each call creates a new 5000 ms (5-second) timer and replaces the reference held in
        /// ATimer. Setting Enabled to true already starts a System.Timers.Timer, so the Start call
        /// that follows makes no further difference.
        /// </summary>
        internal void RefreshDisplay()
        {
            ATimer = new System.Timers.Timer(5000);
            ATimer.Enabled = true;
            ATimer.Start();
        }

        /// <summary>
        /// The tab got-focus handlers dereference this property without a null check. It must be
        /// assigned before any of those commands executes.
        /// </summary>
        public Edit_DocumentPoints_ViewModel _Edit_DocumentPoints_ViewModel { get; set; }



        #region Move Copy IsSelectedForTask
        /// <summary>
        /// The node-type test reads this item's _NodeType, not the argument's. A DocLnNode item
        /// refuses the toggle, returns false and changes nothing. Otherwise the argument's copy
        /// flag is flipped. Off clears the shared copy source, while on clears the move flag and
        /// records the argument as the shared copy source. The method returns true in both cases.
        /// </summary>
        public bool ToggleStateForeCurrent_DH_Lnn_Item_AsSourceOfCopy(TreeViewItem_ViewModel selected_dh_lnn, bool showMessageYN)
        {
            if (_NodeType == NodeType_Enum.DocLnNode) { return false; }


            {
                //toggle the IsSelectedForCopy
                selected_dh_lnn.IsSelectedForCopy = !selected_dh_lnn.IsSelectedForCopy;

                // if off, set copy source target to null
                if (selected_dh_lnn.IsSelectedForCopy == false)
                {
                    TreeViewItem_ViewModel.ClearSelectedItemCopiedSourceObject();
                }

                // if on, initialize copy source - turning IsSelected_ForMove off
                if (selected_dh_lnn.IsSelectedForCopy == true)
                {
                    selected_dh_lnn.IsSelectedForMove = false;
                    // The explicit cast throws InvalidCastException if the selected item does not
                    // implement IDH_Lnn_TreeViewItem_ViewModel. By this point the copy flag has
                    // already been flipped.
                    TreeViewItem_ViewModel.CopiedIDH_LnnTreeViewItem = (IDH_Lnn_TreeViewItem_ViewModel)selected_dh_lnn;
                }

                if (showMessageYN) { MyMessageBox_RetVar.Instance.Set1(MyMessageBox_RetVar.MyMessageBoxIcon_Enum.Information_DialogBox, "The selected header's children are copied on process move."); }

                return true;
            }
        }

        #endregion Move Copy IsSelectedForTask

        #region Move Move
        /// <summary>
        /// This mirrors the copy toggle. DocLnNode items return false untouched. Otherwise the move
        /// flag is flipped: off clears the shared move source, and on clears copy and stores the
        /// item as the shared move source.
        /// </summary>
        public bool ToggleMoveStateForCurrentItem_DH_Lnn_Item_AsSourceOfMove(TreeViewItem_ViewModel selected_dh_lnn, bool showMessageYN)
        {
            if (_NodeType == NodeType_Enum.DocLnNode) { return false; }


            {
                {
                    //toggle the IsSelectedForMove
                    selected_dh_lnn.IsSelectedForMove = !selected_dh_lnn.IsSelectedForMove;

                    // if off, set move target to null
                    if (selected_dh_lnn.IsSelectedForMove == false)
                    {
                        TreeViewItem_ViewModel.ClearMovedItemSourceObject();
                    }

                    // if on, initialize move source - turning IsSelected_ForCopy off 
                    if (selected_dh_lnn.IsSelectedForMove == true)
                    {
                        selected_dh_lnn.IsSelectedForCopy = false;
                        // As in the copy path, the cast throws if the item lacks the header
                        // interface, after the move flag has already changed.
                        TreeViewItem_ViewModel.MovedIDH_LnnTreeViewItem = (IDH_Lnn_TreeViewItem_ViewModel)selected_dh_lnn;
                    }

                    if (showMessageYN) { MyMessageBox_RetVar.Instance.Set1(MyMessageBox_RetVar.MyMessageBoxIcon_Enum.Information_DialogBox, "The selected item is moved when you execute the 'now hit return or paste' action."); }
                    return true;
                }
            }
        }
        #endregion Move Copy IsSelectedFor

        #region SaveCommand

        /// <summary>
        /// Virtual, so ExecuteSave, which calls Save rather than SaveContext, also picks up any
        /// override.
        /// </summary>
        virtual public void Save() { SaveContext(); }

        RelayCommand _WebPageTabItem_GotFocusCommand;
        public ICommand WebPageTabItem_GotFocusCommand
        {
            get
            {
                _WebPageTabItem_GotFocusCommand =
                            new RelayCommand
                            (

                                param => this.WebPageTabItem_GotFocus(),
                                param => this.CanWebPageTabItem_GotFocusYN

                            );
                return _WebPageTabItem_GotFocusCommand;
            }
        }
        bool CanWebPageTabItem_GotFocusYN { get { return true; } }

        void WebPageTabItem_GotFocus()
        {
            // Selecting the web page tab stores WebPage in the editor's web-tab selection. A null
            // editor view model throws here.
            _Edit_DocumentPoints_ViewModel.Selected_WebTab_Enum = Selected_WebTab_Enum.WebPage;
        }

        RelayCommand _WebVideoTabItem_GotFocusCommand;
        public ICommand WebVideoTabItem_GotFocusCommand
        {
            get
            {
                _WebVideoTabItem_GotFocusCommand =
                            new RelayCommand
                            (

                                param => this.WebVideoTabItem_GotFocus(),
                                param => this.CanWebVideoTabItem_GotFocusYN

                            );
                return _WebVideoTabItem_GotFocusCommand;
            }
        }
        bool CanWebVideoTabItem_GotFocusYN { get { return true; } }

        void WebVideoTabItem_GotFocus()
        {
            // The web video tab maps to DefaultTab, not to a video-specific enum value.
            _Edit_DocumentPoints_ViewModel.Selected_WebTab_Enum = Selected_WebTab_Enum.DefaultTab;
        }

        RelayCommand _WebMapLocationTabItem_GotFocusCommand;
        public ICommand WebMapLocationTabItem_GotFocusCommand
        {
            get
            {
                _WebMapLocationTabItem_GotFocusCommand =
                            new RelayCommand
                            (

                                param => this.WebMapLocationTabItem_GotFocus(),
                                param => this.CanWebMapLocationTabItem_GotFocusYN

                            );
                return _WebMapLocationTabItem_GotFocusCommand;
            }
        }
        bool CanWebMapLocationTabItem_GotFocusYN { get { return true; } }

        void WebMapLocationTabItem_GotFocus()
        {
            _Edit_DocumentPoints_ViewModel.Selected_WebTab_Enum = Selected_WebTab_Enum.Maps;
        }


        RelayCommand _LocalColoredTextTabItem_GotFocusCommand;
        public ICommand LocalColoredTextTabItem_GotFocusCommand
        {
            get
            {
                _LocalColoredTextTabItem_GotFocusCommand =
                            new RelayCommand
                            (
                                param => this.LocalColoredTextTabItem_GotFocus(),
                                param => this.CanLocalColoredTextTabItem_GotFocusYN

                            );
                return _LocalColoredTextTabItem_GotFocusCommand;
            }
        }
        bool CanLocalColoredTextTabItem_GotFocusYN { get { return true; } }

        /// <summary>
        /// The local-tab handlers write Selected_LocalTab_Enum. That selection is separate from the
        /// web-tab one, so focusing a local tab leaves the web-tab choice unchanged.
        /// </summary>
        void LocalColoredTextTabItem_GotFocus() { _Edit_DocumentPoints_ViewModel.Selected_LocalTab_Enum = Selected_LocalTab_Enum.ColoredText; }



        RelayCommand _LocalPictureTabItem_GotFocusCommand;
        public ICommand LocalPictureTabItem_GotFocusCommand
        {
            get
            {
                _LocalPictureTabItem_GotFocusCommand =
                            new RelayCommand
                            (

                                param => this.LocalPictureTabItem_GotFocus(),
                                param => this.CanLocalPictureTabItem_GotFocusYN

                            );
                return _LocalPictureTabItem_GotFocusCommand;
            }
        }
        bool CanLocalPictureTabItem_GotFocusYN { get { return true; } }

        void LocalPictureTabItem_GotFocus() { _Edit_DocumentPoints_ViewModel.Selected_LocalTab_Enum = Selected_LocalTab_Enum.Picture; }

        RelayCommand _LocalVideoTabItem_GotFocusCommand;
        public ICommand LocalVideoTabItem_GotFocusCommand
        {
            get
            {
                _LocalVideoTabItem_GotFocusCommand =
                            new RelayCommand
                            (

                                param => this.LocalVideoTabItem_GotFocus(),
                                param => this.CanLocalVideoTabItem_GotFocusYN

                            );
                return _LocalVideoTabItem_GotFocusCommand;
            }
        }
        bool CanLocalVideoTabItem_GotFocusYN { get { return true; } }

        void LocalVideoTabItem_GotFocus() { _Edit_DocumentPoints_ViewModel.Selected_LocalTab_Enum = Selected_LocalTab_Enum.Video; }


        RelayCommand _LocalAttachmentTabItem_GotFocusCommand;
        public ICommand LocalAttachmentTabItem_GotFocusCommand
        {
            get
            {
                _LocalAttachmentTabItem_GotFocusCommand =
                            new RelayCommand
                            (

                                param => this.LocalAttachmentTabItem_GotFocus(),
                                param => this.CanLocalAttachmentTabItem_GotFocusYN

                            );
                return _LocalAttachmentTabItem_GotFocusCommand;
            }
        }
        bool CanLocalAttachmentTabItem_GotFocusYN { get { return true; } }

        /// <summary>
        /// The attachment tab maps to Link_Attachment.
        /// </summary>
        void LocalAttachmentTabItem_GotFocus() { _Edit_DocumentPoints_ViewModel.Selected_LocalTab_Enum = Selected_LocalTab_Enum.Link_Attachment; }




        #region SaveCommand
        RelayCommand _SaveCommand;
        public ICommand SaveCommand
        {
            get
            {
                _SaveCommand =
                            new RelayCommand
                            (

                                param => this.ExecuteSave(),

                                param => this.CanSaveYN
                            );
                return _SaveCommand;
            }
        }
        bool CanSaveYN { get { return true; } }

        void ExecuteSave()
        {
            Save();
        }




        #endregion SaveCommand
        #region DeleteColoredText

        private RelayCommand _DeleteColoredTextCommand;

        public ICommand DeleteColoredTextCommand
        {
            get
            {
                _DeleteColoredTextCommand =
                            new RelayCommand
                            (
                                param => this.ExecuteDeleteColoredText(),
                                param => this.CanDeleteColoredTextYN
                            );

                return _DeleteColoredTextCommand;
            }
        }
        private bool CanDeleteColoredTextYN { get { return true; } }

        private void ExecuteDeleteColoredText()
        { DeleteColoredText(); }

        /// <summary>
        /// This base implementation does nothing. The command reaches it through the private
        /// ExecuteDeleteColoredText wrapper, so a derived override is what actually deletes.
        /// </summary>
        virtual public void DeleteColoredText()
        {
            return;
        }

        #endregion DeleteColoredText

        #region DeleteAttachments

        private RelayCommand _DeleteAttachmentsCommand;

        public ICommand DeleteAttachmentsCommand
        {
            get
            {
                _DeleteAttachmentsCommand =
                            new RelayCommand
                            (
                                param => this.ExecuteDeleteAttachments(),
                                param => this.CanDeleteAttachmentsYN
                            );

                return _DeleteAttachmentsCommand;
            }
        }
        private bool CanDeleteAttachmentsYN { get { return true; } }

        private void ExecuteDeleteAttachments()
        { DeleteAttachments(); }


        /// <summary>
        /// This protected virtual method is a no-op here, as DeleteColoredText is.
        /// DeleteAttachmentsCommand only has an effect in a subclass that overrides it.
        /// </summary>
        virtual protected void DeleteAttachments()
        {
            return;
        }

        #endregion DeleteAttachments

        #endregion SaveCommand
    }
}
