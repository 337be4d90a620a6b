/*
 * Hosts a tabbed web browser made of TabView_YouTube tabs and ties it to a document-points editor
 * view, so pages can be browsed and then saved into that editor's tree. View_Loaded calls
 * ConnectToPointsEditor. InitializeTabsAndCommands builds the tab collection from the editor view,
 * selects its first tab, and creates the static routed commands once for every instance of the
 * control. The routed command handlers open addresses through OpenAddress, copy addresses to the
 * clipboard, refresh the selected tab, return to the first tab when downloads or settings close,
 * and save the current page relative to the editor's selected item. The static RelayCommands work
 * without an instance: they find their target from the command parameter through TabOf,
 * SavePageOfTab or RunScript. Tab selection and panel visibility live in read-only dependency
 * properties that are written only through their private keys.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using MyVideoIndex.DataLayer;
using MyVideoIndex.DataLayer.DataBaseMaster;
using MyVideoIndex.Model;
using MyVideoIndex.ViewModel;
using TabbedWPFBrowser;
using System.Windows.Controls;
using System.Windows.Input;
using MyVideoIndex.ViewModel.ViewModels2;
using BusinessLib.File_Directory_Management;
using HtmlAgilityPack;
using Commands;
using EventData;

namespace MyVideoIndex.Views
{
    public partial class Edit_DP_TabbedYouTubeBrowserView_UC : System.Windows.Controls.UserControl
    {
        bool zoomLevelChangedViaProperties;
        /// <summary>
        /// Set to true by UpdateURL_Executed. No method shown here clears it, so once it is set it
        /// stays true for the life of this control.
        /// </summary>
        bool urlChanged;
        string[] visitedUrls;
        /// <summary>
        /// Null until InitializeTabsAndCommands runs, which replaces it with a fresh collection on
        /// each call. The handlers that call tabViews.First() need it to be non-null and non-empty,
        /// or they throw.
        /// </summary>
        public TabbedWPFBrowser.TabViewCollection_YouTube tabViews;
        bool openSettingsSuppressed;
        bool controlLoaded;
        bool loadAttempted;
        /// <summary>
        /// Backing field for _TabbedWPFBrowserView_Configuration_ViewModel. The property adds no
        /// logic, so reading or writing either one gives the same result.
        /// </summary>
        MyVideoIndex.ViewModel.ViewModels2.TabbedWPFBrowserView_Configuration_ViewModel configurationViewModel;
        bool stateFlag;

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
        }

        void Reinitialize()
        {
        }

        /// <summary>
        /// Forwards to OpenAddress with false as the new-tab flag, together with the isSource flag.
        /// UpdateURL_Executed calls this with a null tree item.
        /// </summary>
        public void OpenInCurrentTab(ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel iDH_Lnn_TreeViewItem_ViewModel, Uri url, bool isSource = false)
        {
            OpenAddress(url, false, isSource);
        }

        /// <summary>
        /// Same route as OpenInCurrentTab, but passes true as the new-tab flag. OpenInTab,
        /// OpenInWindow and NewTab all end up here.
        /// </summary>
        public void OpenInNewTab(Uri url, bool isSource = false)
        {
            OpenAddress(url, true, isSource);
        }

        public void OpenURL(IntPtr nativeView)
        {
        }

        #region Commands and events
        
        #region openinwindow command

        /// <summary>
        /// The routed commands in this region are static with private setters, so only this class
        /// assigns them. They stay null until the first control instance runs
        /// InitializeTabsAndCommands, and later instances reuse the same objects.
        /// </summary>
        public static RoutedUICommand OpenInTab
        {
            get;
            private set;
        }

        /// <summary>
        /// Its handler, OpenInWindow_Executed, opens the address in a new tab of this control, just
        /// as OpenInTab_Executed does.
        /// </summary>
        public static RoutedUICommand OpenInWindow
        {
            get;
            private set;
        }
        #endregion

        #region opensource command

        public static RoutedUICommand OpenSource
        {
            get;
            private set;
        }
        #endregion

        #region newtab command

        public static RoutedUICommand NewTab
        {
            get;
            private set;
        }
        #endregion

        #region closetab command

        public static RoutedUICommand CloseTab
        {
            get;
            private set;
        }
        #endregion

        #region show settings command

        public static RoutedUICommand ShowSettings
        {
            get;
            private set;
        }
        #endregion

        #region close settings command

        public static RoutedUICommand CloseSettings
        {
            get;
            private set;
        }
        #endregion

        #region UpdateHomeURL
        public static RoutedUICommand UpdateHomeURL
        {
            get;
            private set;
        }        
        #endregion

        #region UpdateURL
        public static RoutedUICommand UpdateURL
        {
            get;
            private set;
        }
        #endregion

        #region SearchGoogle
        public static RoutedUICommand SearchGoogle
        {
            get;
            private set;
        }
        #endregion

        #region RestartApplication
        public static RoutedUICommand RestartApplication
        {
            get;
            private set;
        }
        #endregion
        
        #region OpenWebpageInFirefoxCommand

        /// <summary>
        /// Static backing field, so every instance of the control shares one command object.
        /// </summary>
        private static RelayCommand _OpenWebpageInFirefoxCommand;

        /// <summary>
        /// Created on the first read and returned unchanged on every later read.
        /// </summary>
        public static ICommand OpenWebpageInFirefoxCommand
        {
            get
            {
                if (_OpenWebpageInFirefoxCommand == null)
                {
                    // The can-execute lambda ignores its parameter and reads
                    // CanOpenWebpageInFirefox, which always returns true, so the command is always
                    // enabled.
                    _OpenWebpageInFirefoxCommand = new RelayCommand(param => OnOpenWebpageInFirefox(param), param => CanOpenWebpageInFirefox);
                }
                return _OpenWebpageInFirefoxCommand;
            }
        }

        private static bool CanOpenWebpageInFirefox
        {
            get { return true; }
        }

        public static void OnOpenWebpageInFirefox(object param)
        {
        }

        #endregion OpenWebpageInFirefoxCommand

        #region AddLinkToTempWebHistoryCommand

        public static RoutedUICommand AddLinkToTempWebHistoryCommand
        {
            get;
            private set;
        }

        #endregion AddLinkToTempWebHistoryCommand
        
        #region DeleteStoredWebPageRefrenceCommand

        public static RoutedUICommand DeleteStoredWebPageRefrenceCommand
        {
            get;
            private set;
        }

        #endregion DeleteStoredWebPageRefrenceCommand
        
        #region ZoomBrowserSizeToXLCommand

        public static RoutedUICommand ZoomBrowserSizeToXLCommand
        {
            get;
            private set;

        }

        #endregion ZoomBrowserSizeToXLCommand 

        #region ZoomBrowserSizeToLCommand

        public static RoutedUICommand ZoomBrowserSizeToLCommand
        {
            get;
            private set;
        }

        #endregion ZoomBrowserSizeToLCommand
        
        #region ZoomBrowserSizeToMCommand

        public static RoutedUICommand ZoomBrowserSizeToMCommand
        {
            get;
            private set;

        }

        #endregion ZoomBrowserSizeToMCommand
        
        #region ZoomBrowserSizeToSCommand

        public static RoutedUICommand ZoomBrowserSizeToSCommand
        {
            get;
            private set;

        }

        #endregion ZoomBrowserSizeToSCommand
        
        #region ActivateTempWebHistoryJustTurnedOnYN

        public bool ActivateTempWebHistoryJustTurnedOnYN
        {
            get;
            set;
        }

        #endregion ActivateTempWebHistoryJustTurnedOnYN
        
        #region AddNewTabFromLinkJustInitiatedYN

        public bool AddNewTabFromLinkJustInitiatedYN
        {
            get;
            set;
        }

        #endregion AddNewTabFromLinkJustInitiatedYN
            
        #region ViewModel Props

        public MyVideoIndex.ViewModel.Edit_DocumentPoints_ViewModel _Edit_DocumentPoints_ViewModel
        {
            get;
            set;
        }

        #endregion ViewModel Props
        
        #region TabbedWPFBrowserView_Configuration_ViewModel
        
        /// <summary>
        /// Wraps the configurationViewModel field with no checks or change notification, so
        /// bindings are not told when it is reassigned.
        /// </summary>
        public ViewModel.ViewModels2.TabbedWPFBrowserView_Configuration_ViewModel _TabbedWPFBrowserView_Configuration_ViewModel
        {

            get { return configurationViewModel; }
            set { configurationViewModel = value; }
        }
        #endregion TabbedWPFBrowserView_Configuration_ViewModel
        
        #endregion Commands and events

        /// <summary>
        /// Contains the view models that represent the tabs.
        /// </summary>
        public IEnumerable<TabView_YouTube> Views
        {
            // Read-only dependency property. Only code that holds ViewsPropertyKey can set it, and
            // its metadata gives no default, so it reads null until set.
            get
            {
                return (IEnumerable<TabView_YouTube>)GetValue(ViewsProperty);
            }
        }
        /// <summary>
        /// Identifies Views dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey ViewsPropertyKey =
            DependencyProperty.RegisterReadOnly("Views", typeof(IEnumerable<TabView_YouTube>), typeof(Edit_DP_TabbedYouTubeBrowserView_UC), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
        /// <summary>
        /// Identifier for the <see cref="Views" /> dependency property
        /// </summary>
        public static readonly DependencyProperty ViewsProperty = ViewsPropertyKey.DependencyProperty;
        /// <summary>
        /// True when the downloads tab should be displayed.
        /// </summary>
        public bool DownloadsVisible
        {
            // Default is false, taken from the FrameworkPropertyMetadata in
            // DownloadsVisiblePropertyKey.
            get
            {
                return (bool)GetValue(DownloadsVisibleProperty);
            }
            // Goes through SetDownloadsVisible because a read-only dependency property can be
            // written only with its key. Calling SetValue with DownloadsVisibleProperty itself
            // would throw.
            protected set
            {
                SetDownloadsVisible(value);
            }
        }
        /// <summary>
        /// Identifies DownloadsVisible dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey DownloadsVisiblePropertyKey =
            DependencyProperty.RegisterReadOnly("DownloadsVisible", typeof(bool), typeof(Edit_DP_TabbedYouTubeBrowserView_UC), new FrameworkPropertyMetadata(false));
        /// <summary>
        /// Identifier for the <see cref="DownloadsVisible" /> dependency property
        /// </summary>
        public static readonly DependencyProperty DownloadsVisibleProperty = DownloadsVisiblePropertyKey.DependencyProperty;
        /// <summary>
        /// Indicates which of the tabs contained in the Views property is the currently active tab.
        /// </summary>
        public TabView_YouTube SelectedView
        {
            get
            {
                return (TabView_YouTube)GetValue(SelectedViewProperty);
            }
            // Goes through SetSelectedView, so every assignment also moves the IsActive flag
            // between tabs, not just the stored value.
            internal set
            {
                SetSelectedView(value);
            }
        }
        /// <summary>
        /// Identifies SelectedView dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey SelectedViewPropertyKey =
            DependencyProperty.RegisterReadOnly("SelectedView", typeof(TabView_YouTube), typeof(Edit_DP_TabbedYouTubeBrowserView_UC), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
        /// <summary>
        /// Identifier for the <see cref="SelectedView" /> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedViewProperty = SelectedViewPropertyKey.DependencyProperty;

        /// <summary>
        /// Read-only, with a default of false. Its value can change only through RestartPropertyKey
        /// and passes through CoerceRestart.
        /// </summary>
        public bool Restart
        {
            get
            {
                return (bool)GetValue(RestartProperty);
            }
        }
        /// <summary>
        /// Identifies the <see cref="Restart"/> dependency property key
        /// </summary>
        private static readonly DependencyPropertyKey RestartPropertyKey =
            DependencyProperty.RegisterReadOnly("Restart",
                                                typeof(bool),
                                                typeof(Edit_DP_TabbedYouTubeBrowserView_UC),
                                                 new FrameworkPropertyMetadata(false,
                    null, new CoerceValueCallback(CoerceRestart)));
        /// <summary>
        /// Identifier for the <see cref="Restart" /> dependency property
        /// </summary>
        public static readonly DependencyProperty RestartProperty = RestartPropertyKey.DependencyProperty;

        /// <summary>
        /// Returns baseValue unchanged, so the effective value of Restart is always the value last
        /// set through its key.
        /// </summary>
        private static object CoerceRestart(object target, object baseValue)
        {
            return baseValue;
        }

        #region Connection properites

        /// <summary>
        /// Plain wrapper over E_DP_VProperty. Keep it limited to GetValue and SetValue, because WPF
        /// can set the dependency property directly without calling this setter.
        /// </summary>
        public Edit_DocumentPoints_View DocumentPointsView
        {
            get { return (Edit_DocumentPoints_View)GetValue(E_DP_VProperty); }
            set { SetValue(E_DP_VProperty, value); }
        }

        /// <summary>
        /// Registered under the name E_DP_V, which differs from the wrapper's name. Its metadata
        /// has no default and no callback, so it reads null until assigned and nothing reacts when
        /// it changes. InitializeTabsAndCommands, SelectActiveFolder and the Save handlers
        /// dereference it, so it must be set before any of them run.
        /// </summary>
        public static readonly DependencyProperty E_DP_VProperty =
            DependencyProperty.Register("E_DP_V",
                                        typeof(Edit_DocumentPoints_View),
                                        typeof(Edit_DP_TabbedYouTubeBrowserView_UC),
                                        new FrameworkPropertyMetadata()
                                        );
        #endregion Connection properites

        /// <summary>
        /// Waits for Loaded before connecting, so the editor link is made only once the control is
        /// part of a loaded element tree.
        /// </summary>
        void View_Loaded(object sender, RoutedEventArgs args)
        {
            ConnectToPointsEditor();
        }

        /// <summary>
        /// Each call sets up the tabs, but only the first call in the process creates the shared
        /// routed commands. The tabs are built before the early return, so every instance gets its
        /// own collection and selection even when the commands already exist.
        /// </summary>
        void InitializeTabsAndCommands()
        {
            // Replaces any previous collection, so tabs added earlier are dropped from tabViews.
            tabViews = new TabViewCollection_YouTube();
            // The only tab comes from the editor view, so DocumentPointsView and each link in that
            // chain must be non-null, or this line throws NullReferenceException.
            tabViews.Add(DocumentPointsView.DP_V.D_F.LUd);
            // Selects the tab just added, through SetSelectedView, so it also becomes the active
            // tab.
            SelectedView = (TabView_YouTube)tabViews.First();
            // Routed commands are shared: made by the first browser, each browser binds them to its own handlers.
            if (UpdateURL != null) return;

            // All seventeen commands are created together in this block. Because UpdateURL is
            // created here too, a non-null UpdateURL means every one of them already exists.
            AddLinkToTempWebHistoryCommand = new RoutedUICommand();
            CloseTab = new RoutedUICommand();
            ShowSettings = new RoutedUICommand();
            NewTab = new RoutedUICommand();
            OpenInTab = new RoutedUICommand();
            OpenInWindow = new RoutedUICommand();
            OpenSource = new RoutedUICommand();
            CloseSettings = new RoutedUICommand();
            UpdateHomeURL = new RoutedUICommand();
            UpdateURL = new RoutedUICommand();
            SearchGoogle = new RoutedUICommand();
            DeleteStoredWebPageRefrenceCommand = new RoutedUICommand();
            RestartApplication = new RoutedUICommand();
            ZoomBrowserSizeToXLCommand = new RoutedUICommand();
            ZoomBrowserSizeToLCommand = new RoutedUICommand();
            ZoomBrowserSizeToMCommand = new RoutedUICommand();
            ZoomBrowserSizeToSCommand = new RoutedUICommand();
        }

        /// <summary>
        /// The parameter must be a Uri. Any other type throws InvalidCastException, while null
        /// passes the cast and reaches OpenAddress as null.
        /// </summary>
        void OpenInTab_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            OpenInNewTab((Uri)args.Parameter);
        }

        /// <summary>
        /// Hides the downloads panel and returns to the first tab. It throws if tabViews is null or
        /// empty.
        /// </summary>
        void HideDownloads_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            DownloadsVisible = false;
            SelectedView = (TabView_YouTube)tabViews.First();
        }

        /// <summary>
        /// Sets CanExecute to true for whatever command it is bound to, so those commands stay
        /// enabled whatever the state of the tabs.
        /// </summary>
        void Command_CanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        /// <summary>
        /// Does the same as OpenInTab_Executed: the parameter is cast to Uri and opened in a new
        /// tab, not in a separate window.
        /// </summary>
        void OpenInWindow_Executed(object sender, ExecutedRoutedEventArgs args)
        {
           OpenInNewTab((Uri)args.Parameter);
        }

        void OpenInWindow_CanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        /// <summary>
        /// Closing settings resets the same state as closing downloads: DownloadsVisible becomes
        /// false and the first tab is selected again.
        /// </summary>
        void CloseSettings_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            DownloadsVisible = false;
            SelectedView = (TabView_YouTube)tabViews.First();
        }

        /// <summary>
        /// Marks the address as changed, then navigates the selected tab instead of opening a new
        /// one.
        /// </summary>
        void UpdateURL_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            urlChanged = true;
            urlChanged = true;
            OpenInCurrentTab(null, (Uri)args.Parameter);
        }

        /// <summary>
        /// AbsoluteUri throws InvalidOperationException for a relative Uri, and a null parameter
        /// throws NullReferenceException. Otherwise the full address text is placed on the
        /// clipboard.
        /// </summary>
        void CopyUrl_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            Clipboard.SetDataObject(((Uri)args.Parameter).AbsoluteUri);
        }

        void CloseDownloads_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            DownloadsVisible = false;
            SelectedView = (TabView_YouTube)tabViews.First();
        }
        
        void OpenUrlExternally_Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }

        /// <summary>
        /// The "as" cast makes the handler tolerant: a null or non-Uri parameter opens a blank page
        /// in a new tab instead of throwing.
        /// </summary>
        void NewTab_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            OpenInNewTab(args.Parameter as Uri ?? new Uri("about:blank"));
        }

        /// <summary>
        /// Clears the delete mark on the tree item passed as the parameter. A parameter of another
        /// type throws InvalidCastException.
        /// </summary>
        void UncheckItem_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            ((ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel)args.Parameter).IsSelectedForDelete = false;
        }

        /// <summary>
        /// Scans the third entry of ListOf_DFJ. If the list has fewer than three entries, the
        /// indexer throws.
        /// </summary>
        void SelectActiveFolder_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            foreach (DefaultFolderJoin _DefaultFolderJoin in DocumentPointsView.ListOf_DFJ[2]._Lnn_Xr_DefaultFolderJoin_DocumentPoints_V)
            {
                // Every enabled entry is assigned in turn, so the last enabled one wins. For
                // entries A (enabled), B (disabled) and C (enabled), ActiveFolder ends as C. If
                // none is enabled, ActiveFolder is left as it was.
                if(_DefaultFolderJoin.IsEnabled)
                {
                    DocumentPointsView.ActiveFolder = _DefaultFolderJoin;
                }
            }
        }

        /// <summary>
        /// Ignores the command parameter. AddSelectedPageToTempWebHistory decides which page is
        /// added.
        /// </summary>
        void AddLinkToTempWebHistory_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            AddSelectedPageToTempWebHistory();
        }
                
        void OnViewPropertyChanged(object sender, DependencyPropertyChangedEventArgs args)
        {

        }

        void SetCurrentTreeViewItem(ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel item)
        {
        }

        /// <summary>
        /// Raises UpdateURL with the element that has keyboard focus as its parameter and the main
        /// window as its target. The routed event therefore starts at the main window, not at this
        /// control.
        /// </summary>
        void AddressBox_Changed(object sender, EventArgs args)
        {
            if (UpdateURL.CanExecute(System.Windows.Input.Keyboard.FocusedElement, Application.Current.MainWindow))
            {
                UpdateURL.Execute(System.Windows.Input.Keyboard.FocusedElement,Application.Current.MainWindow );
            }
        }

        /// <summary>
        /// Computes AddressUri(sender) twice, once for the CanExecute check and once for Execute.
        /// The target is this control, so UpdateURL is routed from here up through its ancestors.
        /// </summary>
        void AddressBox_Submitted(object sender, EventArgs args)
        {
            if (UpdateURL.CanExecute(AddressUri(sender), this))
            {
                UpdateURL.Execute(AddressUri(sender), this);
            }
        }

        /// <summary>
        /// Does nothing when no tab is selected. Otherwise the refresh is delegated to the selected
        /// TabView_YouTube.
        /// </summary>
        void Refresh_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (SelectedView != null)
            {
                SelectedView.Refresh();
            }
        }

        void OpenWebpageInFirefox_Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }

        void NavigateHistory_Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }

        void DeleteStoredWebPageReference_Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }

        /// <summary>
        /// Same behavior as Refresh_Executed: it refreshes only the selected tab, and only if one
        /// exists.
        /// </summary>
        void Reload_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (SelectedView != null)
            {
                SelectedView.Refresh();
            }
        }

        /// <summary>
        /// Does nothing without a current item in the editor. With one, the directory dialog opens
        /// before any save is attempted.
        /// </summary>
        void SaveAfterCurrentItem_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (DocumentPointsView.SelectedCurrentItem != null)
            {
            // DialogService.OpenDirectoryInputBox runs while the arguments are evaluated, so the
            // user is prompted before SaveWebPageAs runs. Its result becomes the directory
            // argument, and folderKey is passed as null.
            ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel _IDH_Lnn_TreeViewItem_ViewModel =
                SaveWebPageAs(DocumentPointsView.SelectedCurrentItem, ViewModel.ViewModels2.SaveWebPageAsEnum.CurrentItem,
                DialogService.OpenDirectoryInputBox()
                , null);
            if (_IDH_Lnn_TreeViewItem_ViewModel != null)
            {
                DocumentPointsView.SelectedNextSiblingOfCurrentItem = DocumentPointsView.SelectedNextSiblingOfCurrentItem;
            }
            }
        }

        /// <summary>
        /// Same flow as SaveAfterCurrentItem_Executed, with the CurrentItem mode. On success the
        /// new item becomes the editor's next-sibling selection.
        /// </summary>
        void SaveOnCurrentItem_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (DocumentPointsView.SelectedCurrentItem != null)
            {
            ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel _IDH_Lnn_TreeViewItem_ViewModel =
                SaveWebPageAs(DocumentPointsView.SelectedCurrentItem, ViewModel.ViewModels2.SaveWebPageAsEnum.CurrentItem,
                DialogService.OpenDirectoryInputBox()
                , null);
            if (_IDH_Lnn_TreeViewItem_ViewModel != null)
            {
                // Only a non-null result reaches this line, so a failed or unsupported save leaves
                // the editor's sibling selection unchanged.
                DocumentPointsView.SelectedNextSiblingOfCurrentItem = _IDH_Lnn_TreeViewItem_ViewModel;
            }
            }
        }

        /// <summary>
        /// Uses the SubLevelItem mode, so SaveWebPageAs takes its second case.
        /// </summary>
        void SaveAsSubLevelItem_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (DocumentPointsView.SelectedCurrentItem != null)
            {
            ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel _IDH_Lnn_TreeViewItem_ViewModel =
                SaveWebPageAs(DocumentPointsView.SelectedCurrentItem, ViewModel.ViewModels2.SaveWebPageAsEnum.SubLevelItem,
                DialogService.OpenDirectoryInputBox()
                , null);
            if (_IDH_Lnn_TreeViewItem_ViewModel != null)
            {
                DocumentPointsView.SelectedFirstChildOfCurrentItem = DocumentPointsView.SelectedFirstChildOfCurrentItem;
            }
            }
        }

        /// <summary>
        /// Passes the same SubLevelItem mode as SaveAsSubLevelItem_Executed, so both handlers reach
        /// the same branch of SaveWebPageAs.
        /// </summary>
        void SaveAsFirstChild_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            if (DocumentPointsView.SelectedCurrentItem != null)
            {
            ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel _IDH_Lnn_TreeViewItem_ViewModel =
                SaveWebPageAs(DocumentPointsView.SelectedCurrentItem, ViewModel.ViewModels2.SaveWebPageAsEnum.SubLevelItem,
                DialogService.OpenDirectoryInputBox()
                , null);
            if (_IDH_Lnn_TreeViewItem_ViewModel != null)
            {
                DocumentPointsView.SelectedFirstChildOfCurrentItem = DocumentPointsView.SelectedFirstChildOfCurrentItem;
            }
            }
        }

        /// <summary>
        /// Chooses how to save by the mode. Only CurrentItem and SubLevelItem are handled, and both
        /// call CreateWebPageItem with the same arguments, using the item's folder key as the
        /// parent key.
        /// </summary>
        private ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel SaveWebPageAs(ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel
            item
            , ViewModel.ViewModels2.SaveWebPageAsEnum
            saveAs
            , string
            directory
            , string
            folderKey
            )
        {
            // Any other mode falls to the default case and returns null. For example,
            // BeforeCurrentItem or LastItemOnCurrentLevel gives null, so the calling handler skips
            // its selection update.
            switch (saveAs)
            {
                case ViewModel.ViewModels2.SaveWebPageAsEnum.CurrentItem:
                    // The item must be an IH_CB_Folder_TreeViewItem_ViewModel, because its
                    // E_DP_FolderPK is read as the parent key. Any other tree item type throws
                    // InvalidCastException.
                    return CreateWebPageItem(item,
                        saveAs
                        , directory, folderKey,
                        ((ViewModel.ViewModels2.IH_CB_Folder_TreeViewItem_ViewModel)item).E_DP_FolderPK);

                case ViewModel.ViewModels2.SaveWebPageAsEnum.SubLevelItem:
                    return CreateWebPageItem(item,
                        saveAs
                        , directory, folderKey,
                        ((ViewModel.ViewModels2.IH_CB_Folder_TreeViewItem_ViewModel)item).E_DP_FolderPK);

                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Static, and every parameter is typed as object, so SaveWebPageAs passes its typed values
        /// through without conversion. Callers treat a null result as nothing saved.
        /// </summary>
        private static ViewModel.ViewModels2.IDH_Lnn_TreeViewItem_ViewModel CreateWebPageItem(
            object item
            , ViewModel.ViewModels2.SaveWebPageAsEnum
            saveAs
            , object
            directory
            , object
            folderKey
            , object 
            parentKey
            )
        {
         return null;
        }

        /// <summary>
        /// Same as CopyUrl_Executed: the Uri parameter's absolute address goes to the clipboard,
        /// and it throws on a null or relative Uri.
        /// </summary>
        void CopyAddress_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            Clipboard.SetDataObject(((Uri)args.Parameter).AbsoluteUri);
        }

        void RestartApplication_Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }

        /// <summary>
        /// Identical to CopyAddress_Executed. It is a separate handler so a different command can
        /// be bound to it.
        /// </summary>
        void CopySourceUrl_Executed(object sender, ExecutedRoutedEventArgs args)
        {
            Clipboard.SetDataObject(((Uri)args.Parameter).AbsoluteUri);
        }

        void OpenInFirefox_Executed(object sender, ExecutedRoutedEventArgs args)
        {
        }

        public void TabbedWPFBrowserView_UC_Loaded(object sender, RoutedEventArgs e)
        {
        }

        void TempWebHistory_Changed(object sender, TempWebHistoryChangedEventArgs args)
        {
        }

        public void TabbedWPFBrowserView_UC_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        #region SaveWebPageOnCurrentItemCommand

        /// <summary>
        /// Static and created lazily, like the other RelayCommand fields, so one command serves
        /// every instance.
        /// </summary>
        private static RelayCommand _SaveWebPageOnCurrentItemCommand;

        /// <summary>
        /// The can-execute lambda forwards the parameter to CanSaveWebPageOnCurrentItem, which
        /// returns true for any parameter, including null.
        /// </summary>
        public static ICommand SaveWebPageOnCurrentItemCommand
        {
            get
            {
                if (_SaveWebPageOnCurrentItemCommand == null)
                {
                    _SaveWebPageOnCurrentItemCommand = new RelayCommand(param => OnSaveWebPageOnCurrentItem(param), param => CanSaveWebPageOnCurrentItem(param));
                }
                return _SaveWebPageOnCurrentItemCommand;
            }
        }

        private static bool CanSaveWebPageOnCurrentItem(object param)
        {
            return true;
        }

        /// <summary>
        /// Static, so it has no view instance. The parameter alone must identify the tab, and
        /// SavePageOfTab resolves it.
        /// </summary>
        public static void OnSaveWebPageOnCurrentItem(object param)
        {
            SaveWebPage(param, ViewModel.ViewModels2.SaveWebPageAsEnum.CurrentItem);
        }

        /// <summary>
        /// The single path shared by all six static save commands. They differ only in the
        /// SaveWebPageAsEnum value they pass to SavePageOfTab.
        /// </summary>
        private static void SaveWebPage(object param, ViewModel.ViewModels2.SaveWebPageAsEnum saveAs)
        {
            SavePageOfTab(param, saveAs);
        }

        #endregion SaveWebPageOnCurrentItemCommand

        #region SaveWebPageAsSubLevelItemCommand

        private static RelayCommand _SaveWebPageAsSubLevelItemCommand;

        public static ICommand SaveWebPageAsSubLevelItemCommand
        {
            get
            {
                if (_SaveWebPageAsSubLevelItemCommand == null)
                {
                    _SaveWebPageAsSubLevelItemCommand = new RelayCommand(param => OnSaveWebPageAsSubLevelItem(param), param => CanSaveWebPageAsSubLevelItem(param));
                }
                return _SaveWebPageAsSubLevelItemCommand;
            }
        }

        private static bool CanSaveWebPageAsSubLevelItem(object param)
        {
            return true;
        }

        /// <summary>
        /// Passes SubLevelItem, which is the mode the instance handlers also use for child saves.
        /// </summary>
        public static void OnSaveWebPageAsSubLevelItem(object param)
        {
            SaveWebPage(param, ViewModel.ViewModels2.SaveWebPageAsEnum.SubLevelItem);
        }

        #endregion SaveWebPageAsSubLevelItemCommand

        #region SaveWebPageBeforeCurrentItemCommand

        private static RelayCommand _SaveWebPageBeforeCurrentItemCommand;

        public static ICommand SaveWebPageBeforeCurrentItemCommand
        {
            get
            {
                if (_SaveWebPageBeforeCurrentItemCommand == null)
                {
                    _SaveWebPageBeforeCurrentItemCommand = new RelayCommand(param => OnSaveWebPageBeforeCurrentItem(param), param => CanSaveWebPageBeforeCurrentItem(param));
                }
                return _SaveWebPageBeforeCurrentItemCommand;
            }
        }

        private static bool CanSaveWebPageBeforeCurrentItem(object param)
        {
            return true;
        }

        /// <summary>
        /// Passes BeforeCurrentItem. SaveWebPageAs has no case for this mode, but this path goes
        /// through SavePageOfTab instead.
        /// </summary>
        public static void OnSaveWebPageBeforeCurrentItem(object param)
        {
            SaveWebPage(param, ViewModel.ViewModels2.SaveWebPageAsEnum.BeforeCurrentItem);
        }

        #endregion SaveWebPageBeforeCurrentItemCommand

        #region SaveWebPageAfterCurrentItemCommand

        private static RelayCommand _SaveWebPageAfterCurrentItemCommand;

        public static ICommand SaveWebPageAfterCurrentItemCommand
        {
            get
            {
                if (_SaveWebPageAfterCurrentItemCommand == null)
                {
                    _SaveWebPageAfterCurrentItemCommand = new RelayCommand(param => OnSaveWebPageAfterCurrentItem(param), param => CanSaveWebPageAfterCurrentItem(param));
                }
                return _SaveWebPageAfterCurrentItemCommand;
            }
        }

        private static bool CanSaveWebPageAfterCurrentItem(object param)
        {
            return true;
        }

        /// <summary>
        /// Passes AfterCurrentItem through the shared SaveWebPage path.
        /// </summary>
        public static void OnSaveWebPageAfterCurrentItem(object param)
        {
            SaveWebPage(param, ViewModel.ViewModels2.SaveWebPageAsEnum.AfterCurrentItem);
        }

        #endregion SaveWebPageAfterCurrentItemCommand

        #region SaveWebPageFirstItemOnCurrentLevelCommand

        private static RelayCommand _SaveWebPageFirstItemOnCurrentLevelCommand;

        public static ICommand SaveWebPageFirstItemOnCurrentLevelCommand
        {
            get
            {
                if (_SaveWebPageFirstItemOnCurrentLevelCommand == null)
                {
                    _SaveWebPageFirstItemOnCurrentLevelCommand = new RelayCommand(param => OnSaveWebPageFirstItemOnCurrentLevel(param), param => CanSaveWebPageFirstItemOnCurrentLevel(param));
                }
                return _SaveWebPageFirstItemOnCurrentLevelCommand;
            }
        }

        private static bool CanSaveWebPageFirstItemOnCurrentLevel(object param)
        {
            return true;
        }

        /// <summary>
        /// Passes FirstItemOnCurrentLevel through the shared SaveWebPage path.
        /// </summary>
        public static void OnSaveWebPageFirstItemOnCurrentLevel(object param)
        {
            SaveWebPage(param, ViewModel.ViewModels2.SaveWebPageAsEnum.FirstItemOnCurrentLevel);
        }

        #endregion SaveWebPageFirstItemOnCurrentLevelCommand

        #region SaveWebPageLastItemOnCurrentLevelCommand

        private static RelayCommand _SaveWebPageLastItemOnCurrentLevelCommand;

        public static ICommand SaveWebPageLastItemOnCurrentLevelCommand
        {
            get
            {
                if (_SaveWebPageLastItemOnCurrentLevelCommand == null)
                {
                    _SaveWebPageLastItemOnCurrentLevelCommand = new RelayCommand(param => OnSaveWebPageLastItemOnCurrentLevel(param), param => CanSaveWebPageLastItemOnCurrentLevel(param));
                }
                return _SaveWebPageLastItemOnCurrentLevelCommand;
            }
        }

        private static bool CanSaveWebPageLastItemOnCurrentLevel(object param)
        {
            return true;
        }

        /// <summary>
        /// Passes LastItemOnCurrentLevel through the shared SaveWebPage path.
        /// </summary>
        public static void OnSaveWebPageLastItemOnCurrentLevel(object param)
        {
            SaveWebPage(param, ViewModel.ViewModels2.SaveWebPageAsEnum.LastItemOnCurrentLevel);
        }

        #endregion SaveWebPageLastItemOnCurrentLevelCommand

        #region BrowseBackCommand

        private static RelayCommand _BrowseBackCommand;

        public static ICommand BrowseBackCommand
        {
            get
            {
                if (_BrowseBackCommand == null)
                {
                    _BrowseBackCommand = new RelayCommand(param => OnBrowseBack(param), param => CanBrowseBack(param));
                }
                return _BrowseBackCommand;
            }
        }

        private static bool CanBrowseBack(object param)
        {
            return true;
        }

        /// <summary>
        /// Navigates back by sending the script history.back() through RunScript, so the page's own
        /// script history moves rather than any list kept by this control.
        /// </summary>
        public static void OnBrowseBack(object param)
        {
            RunScript(param, "history.back()");
        }

        #endregion BrowseBackCommand

        #region BrowseForwardCommand

        private static RelayCommand _BrowseForwardCommand;

        public static ICommand BrowseForwardCommand
        {
            get
            {
                if (_BrowseForwardCommand == null)
                {
                    _BrowseForwardCommand = new RelayCommand(param => OnBrowseForward(param), param => CanBrowseForward(param));
                }
                return _BrowseForwardCommand;
            }
        }

        private static bool CanBrowseForward(object param)
        {
            return true;
        }

        /// <summary>
        /// Mirror of OnBrowseBack: it sends history.forward() for the tab identified by the
        /// parameter.
        /// </summary>
        public static void OnBrowseForward(object param)
        {
            RunScript(param, "history.forward()");
        }

        #endregion BrowseForwardCommand

        #region BrowserRefreshCommand

        private static RelayCommand _BrowserRefreshCommand;

        public static ICommand BrowserRefreshCommand
        {
            get
            {
                if (_BrowserRefreshCommand == null)
                {
                    _BrowserRefreshCommand = new RelayCommand(param => OnBrowserRefresh(param), param => CanBrowserRefresh);
                }
                return _BrowserRefreshCommand;
            }
        }

        private static bool CanBrowserRefresh
        {
            get { return true; }
        }

        /// <summary>
        /// The parameter is resolved to a tab by TabOf. If the result is not a TabView_YouTube, or
        /// is null, the "as" cast gives null and nothing is refreshed.
        /// </summary>
        public static void OnBrowserRefresh(object param)
        {
            TabView_YouTube tab = TabOf(param) as TabView_YouTube;
            if (tab != null) tab.Refresh();
        }

        #endregion BrowserRefreshCommand

        #region OpenUrlInDefultBrowserCommand

        private static RelayCommand _OpenUrlInDefultBrowserCommand;

        public static ICommand OpenUrlInDefultBrowserCommand
        {
            get
            {
                if (_OpenUrlInDefultBrowserCommand == null)
                {
                    _OpenUrlInDefultBrowserCommand = new RelayCommand(param => OnOpenUrlInDefultBrowser(param), param => CanOpenUrlInDefultBrowser);
                }
                return _OpenUrlInDefultBrowserCommand;
            }
        }

        private static bool CanOpenUrlInDefultBrowser
        {
            get { return true; }
        }

        /// <summary>
        /// Works on the base TabView type, so any kind of tab that TabOf returns is accepted, not
        /// only YouTube tabs.
        /// </summary>
        public static void OnOpenUrlInDefultBrowser(object param)
        {
            TabView tab = TabOf(param);
            // Does nothing when the tab or its Address is null. Otherwise Process.Start hands the
            // absolute address to the operating system shell, which opens it with the handler
            // registered for its scheme.
            if (tab != null && tab.Address != null) System.Diagnostics.Process.Start(tab.Address.AbsoluteUri);
        }

        #endregion OpenUrlInDefultBrowserCommand

        #region AutoLoadWebPageCommand

        private static RelayCommand _AutoLoadWebPageCommand;

        public static ICommand AutoLoadWebPageCommand
        {
            get
            {
                if (_AutoLoadWebPageCommand == null)
                {
                    _AutoLoadWebPageCommand = new RelayCommand(param => OnAutoLoadWebPage(param), param => CanAutoLoadWebPage);
                }
                return _AutoLoadWebPageCommand;
            }
        }

        private static bool CanAutoLoadWebPage
        {
            get { return true; }
        }

        public static void OnAutoLoadWebPage(object param)
        {
        }

        #endregion AutoLoadWebPageCommand

        #region ActivateTempWebHistoryCommand

        private static RelayCommand _ActivateTempWebHistoryCommand;

        public static ICommand ActivateTempWebHistoryCommand
        {
            get
            {
                if (_ActivateTempWebHistoryCommand == null)
                {
                    _ActivateTempWebHistoryCommand = new RelayCommand(param => OnActivateTempWebHistory(param), param => CanActivateTempWebHistory);
                }
                return _ActivateTempWebHistoryCommand;
            }
        }

        private static bool CanActivateTempWebHistory
        {
            get { return true; }
        }

        public static void OnActivateTempWebHistory(object param)
        {
        }

        #endregion ActivateTempWebHistoryCommand

        #region CompensateBrowserZommLevelCommand

        /// <summary>
        /// An instance field, unlike the static command fields above, so each control instance
        /// creates and keeps its own zoom command.
        /// </summary>
        private RelayCommand _CompensateBrowserZommLevelCommand;

        public ICommand CompensateBrowserZommLevelCommand
        {
            get
            {
                if (_CompensateBrowserZommLevelCommand == null)
                {
                    _CompensateBrowserZommLevelCommand = new RelayCommand(param => OnCompensateBrowserZommLevel(), param => CanCompensateBrowserZommLevel);
                }
                return _CompensateBrowserZommLevelCommand;
            }
        }

        private bool CanCompensateBrowserZommLevel
        {
            get { return true; }
        }

        public void OnCompensateBrowserZommLevel()
        {
        }

        #endregion CompensateBrowserZommLevelCommand

        #region SetBrowserAddressDefaultCommand

        private static RelayCommand _SetBrowserAddressDefaultCommand;

        public static ICommand SetBrowserAddressDefaultCommand
        {
            get
            {
                if (_SetBrowserAddressDefaultCommand == null)
                {
                    _SetBrowserAddressDefaultCommand = new RelayCommand(param => OnSetBrowserAddressDefault(param), param => CanSetBrowserAddressDefault);
                }
                return _SetBrowserAddressDefaultCommand;
            }
        }

        private static bool CanSetBrowserAddressDefault
        {
            get { return true; }
        }

        public static void OnSetBrowserAddressDefault(object param)
        {
        }

        #endregion SetBrowserAddressDefaultCommand

        /// <summary>
        /// Writes through the private key, which is the only way to set this read-only property.
        /// The value must be a bool, because SetValue rejects values of the wrong type.
        /// </summary>
        private void SetDownloadsVisible(object value)
        {
            SetValue(DownloadsVisiblePropertyKey, value);
        }

        /// <summary>
        /// Reads the old tab before storing the new one, then clears IsActive on the old tab and
        /// sets it on the new one. For a switch from A to B, A becomes inactive and B active.
        /// Reselecting A leaves A active, because previous equals value. Setting null only
        /// deactivates the previous tab.
        /// </summary>
        private bool SetSelectedView(object value)
        {
            TabView_YouTube previous = SelectedView;
            SetValue(SelectedViewPropertyKey, value);
            if (previous != null && previous != value) previous.IsActive = false;
            if (value is TabView_YouTube) ((TabView_YouTube)value).IsActive = true;
            // Returns true in every case, so the result says nothing about whether the selection
            // changed.
            return true;
        }
    }
}
