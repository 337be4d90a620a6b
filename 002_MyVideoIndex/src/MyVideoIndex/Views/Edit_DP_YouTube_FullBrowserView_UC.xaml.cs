/*
 * Hosts a tabbed Chromium browser pane in the video index editor and exposes the commands that
 * drive it. The constructor builds the first tab, binds its editor control to this control's
 * E_DP_V property and publishes the tab collection through the read-only Views property.
 * TabChanged and the constructor keep SelectedView pointing at the current tab, and the navigation
 * and refresh handlers act on that tab. The RoutedUICommand and most RelayCommand properties are
 * static and shared by every instance, so the static save-page handlers reach a live pane through
 * _TabbedWPFBrowserView_UC, which Loaded sets and Unloaded clears. Each save handler asks that
 * pane's points editor view model to place the page and, on a true result, tells the tree item to
 * save it.
 */
using CefSharp.Wpf;
using Commands;
using EventData;
using HtmlAgilityPack;
using MyVideoIndex.ViewModel;
using MyVideoIndex.ViewModel.Helpers;
using MyVideoIndex.ViewModel.ViewModels2;
using MyVideoIndex.Views;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using TabbedWPFBrowser;
using TabbedWPFBrowserView_UC = MyVideoIndex.Views.Edit_DP_YouTube_FullBrowserView_UC;

#pragma warning disable CS0219, IDE0049, CS0169, IDE0051

namespace MyVideoIndex.Views
{
	/// <summary>
	/// Interaction logic for Edit_DP_YouTube_FullBrowserView_UC.xaml
	/// </summary>
	public partial class Edit_DP_YouTube_FullBrowserView_UC : UserControl
	{
		/// <summary>
		/// Tab models behind the tab strip: the constructor fills it with one tab, OpenInNewTab
		/// inserts into it, and the Views getter reads it.
		/// </summary>
		public TabViewCollection_FullBrowser tabViews;

		#region OpenInTab Commands

		/// <summary>
		/// Routed commands are static and owned by this type, so one object per command serves
		/// every pane; the first argument is the display label and the second the command name.
		/// </summary>
		public static RoutedUICommand OpenInTab { get; private set; } = new RoutedUICommand("Open URL In Tab", "OpenInTab", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand OpenInWindow { get; private set; } = new RoutedUICommand("Open URL In Window", "OpenInWindow", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand OpenSource { get; private set; } = new RoutedUICommand("View Source", "OpenSource", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand NewTab { get; private set; } = new RoutedUICommand("New Tab", "NewTab", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand CloseTab { get; private set; } = new RoutedUICommand("Close Tab", "CloseTab", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand ShowSettings { get; private set; } = new RoutedUICommand("Tabbed WPF Browser", "ShowSettings", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand CloseSettings { get; private set; } = new RoutedUICommand("Close Settings", "CloseSettings", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		/// <summary>
		/// Built with the parameterless constructor, so this command and UpdateURL carry no label
		/// and no name.
		/// </summary>
		public static RoutedUICommand UpdateHomeURL { get; private set; } = new RoutedUICommand();
		public static RoutedUICommand UpdateURL { get; private set; } = new RoutedUICommand();
		public static RoutedUICommand SearchGoogle { get; private set; } = new RoutedUICommand("Search Google", "SearchGoogle", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		public static RoutedUICommand RestartApplication { get; private set; } = new RoutedUICommand("Restart Application", "RestartApplication", typeof(Edit_DP_YouTube_FullBrowserView_UC));

		#region OpenWebpageInFirefoxCommand

		/// <summary>
		/// Created on the first read of OpenWebpageInFirefoxCommand and reused after that; being
		/// static, the one RelayCommand is shared by all instances, as with the other static
		/// command fields below.
		/// </summary>
		private static RelayCommand _openWebpageInFirefoxCommand;
		public static ICommand OpenWebpageInFirefoxCommand
		{
			get
			{
				if (_openWebpageInFirefoxCommand == null)
				{
					_openWebpageInFirefoxCommand = new RelayCommand(param => OnOpenWebpageInFirefox(param), param => CanOpenWebpageInFirefox);
				}
				return _openWebpageInFirefoxCommand;
			}
		}
		/// <summary>
		/// The can-execute test returns true for every parameter, as do the other Can members of
		/// this class.
		/// </summary>
		private static bool CanOpenWebpageInFirefox => true;
		public bool ActivateTempWebHistoryJustTurnedOnYN { get; set; } = true;
		public static void OnOpenWebpageInFirefox(object param)
		{
		}
		#endregion

		#region AddLinkToTempWebHistoryCommand

		public static RoutedUICommand AddLinkToTempWebHistoryCommand { get; private set; } = new RoutedUICommand("AddLinkToTempWebHistory", "AddLinkToWebHistoryCommand", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		#endregion

		#region DeleteStoredWebPageRefrenceCommand

		public static RoutedUICommand DeleteStoredWebPageRefrenceCommand { get; private set; } = new RoutedUICommand("DeleteStoredWebPageReference", "DeleteStoredWebPageRefrenceCommand", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		#endregion

		#region ZoomBrowserSizeToXLCommand

		/// <summary>
		/// The four zoom commands differ only in label and name, one for each size XL, L, M and S.
		/// </summary>
		public static RoutedUICommand ZoomBrowserSizeToXLCommand { get; private set; } = new RoutedUICommand("Zoom BrowserSize To XL", "ZoomBrowserSizeToXLCommand", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		#endregion

		#region ZoomBrowserSizeToLCommand

		public static RoutedUICommand ZoomBrowserSizeToLCommand { get; private set; } = new RoutedUICommand("Zoom BrowserSize To L", "ZoomBrowserSizeToLCommand", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		#endregion

		#region ZoomBrowserSizeToMCommand

		public static RoutedUICommand ZoomBrowserSizeToMCommand { get; private set; } = new RoutedUICommand("Zoom BrowserSize To M", "ZoomBrowserSizeToMCommand", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		#endregion

		#region ZoomBrowserSizeToSCommand

		public static RoutedUICommand ZoomBrowserSizeToSCommand { get; private set; } = new RoutedUICommand("Zoom BrowserSize To S", "ZoomBrowserSizeToSCommand", typeof(Edit_DP_YouTube_FullBrowserView_UC));
		#endregion

		#endregion

		/// <summary>
		/// InitializeComponent loads the XAML before any tab is made, and then a single tab is
		/// created as the starting view.
		/// </summary>
		public Edit_DP_YouTube_FullBrowserView_UC()
		{
			InitializeComponent();

			var firstTab = new TabView_FullBrowser(this, null, true);
			// A binding rather than a copied value, so a later change to EditDocumentPointsView on
			// this control also reaches the first tab.
			BindingOperations.SetBinding(firstTab, TabView_FullBrowser.Edit_Document_ControlProperty, new Binding { Source = this, Path = new PropertyPath(E_DP_VProperty) });
			tabViews = new TabViewCollection_FullBrowser { firstTab };
			// Selecting index 0 and setting SelectedView to the same tab keeps the collection's
			// selection and the control's current tab in agreement from the start.
			tabViews.SelectedIndex = 0;
			// Views is read-only, so its value can only be stored through the private key.
			SetValue(ViewsPropertyKey, tabViews);
			SelectedView = firstTab;
		}

		/// <summary>
		/// The browser pane on show: the save-page commands save through its points editor view model.
		/// </summary>
		public static Edit_DP_YouTube_FullBrowserView_UC _TabbedWPFBrowserView_UC { get; private set; }

		public bool AddNewTabFromLinkJustInitiatedYN { get; set; } = true;


		protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
		{
			base.OnPreviewMouseDown(e);
		}

		private void SetDefaultHomePageAddress()
		{
			if (_TabbedWPFBrowserView_Configuration_ViewModel != null)
			{
				var browserAddress = _TabbedWPFBrowserView_Configuration_ViewModel.BrowserAddress;
				if (!(browserAddress.StartsWith("http") || browserAddress.StartsWith("ftp:")))
				{
					goToGoogleHomePageAddress();
				}
			}
		}

		/// <summary>
		/// The static save handlers call through this property on whichever instance is stored in
		/// _TabbedWPFBrowserView_UC.
		/// </summary>
		public Edit_DocumentPoints_ViewModel _Edit_DocumentPoints_ViewModel { get; set; }

		/// <summary>
		/// Read by SetDefaultHomePageAddress; when null, that method leaves the address alone.
		/// </summary>
		public TabbedWPFBrowserView_Configuration_ViewModel _TabbedWPFBrowserView_Configuration_ViewModel { get; set; }

		/// <summary>
		/// Loads url into the selected tab in two steps. Address is set at once, then a dispatcher
		/// call at Render priority focuses the browser and loads the URL into its main frame if the
		/// browser has been initialized by then. Setting Address first records the URL even when
		/// the deferred step finds the browser not yet initialized. A null url or no selected tab
		/// makes the call do nothing, and any exception from the deferred step is shown in a
		/// message box instead of leaving the dispatcher.
		/// </summary>
		public void OpenInCurrentTab(IDH_Lnn_TreeViewItem_ViewModel iDH_Lnn_TreeViewItem_ViewModel, Uri url, bool isSource = false)
		{
			if ((url != null) & SelectedView != null)
			{
				var browser = SelectedView.GetBrowser();
				browser.Address = url.AbsoluteUri;
				this.Dispatcher.BeginInvoke((Action)(() =>
				{
					try
					{
						if (browser.IsBrowserInitialized)
						{
							if (browser.Browser != null)
							{
								browser.Focus();
								browser.Browser.MainFrame.LoadUrl(url.AbsoluteUri);
							}
							// IsSource is set only inside the initialized branch, so a tab whose
							// browser is not ready keeps its previous flag.
							if (isSource)
							{
								SelectedView.IsSource = true;
							}
						}
					}
					catch (Exception ex)
					{
						System.Windows.MessageBox.Show(ex.Message, "TabbedWpfBrowserView_UC.OpenInTab!", System.Windows.MessageBoxButton.OKCancel);
					}
				}), DispatcherPriority.Render, null);
			}
		}

		/// <summary>
		/// Inserts a new tab directly after the current selection: with SelectedIndex 2 the tab
		/// lands at index 3, and with no selection (-1) at index 0. The position comes from the
		/// TabControl returned by ParentTabControl, not from tabViews.SelectedIndex. The new tab
		/// copies this control's Restart value and takes the editor control from the enclosing
		/// document point view. Selection moves to the new tab only when isSource is true;
		/// otherwise it opens behind the current one. A null url returns with no change.
		/// </summary>
		public void OpenInNewTab(Uri url, bool isSource = false)
		{
			if (url == null)
				return;
			else
			{
				var tabControl = this.ParentTabControl();
				var dpAv = this.ParentDocumentPointSourceControlAndView();
				var newTab = new TabView_FullBrowser { Url = url, Restart = this.Restart,  Edit_Document_Control  = dpAv.DP_Edit_UC };
				var index = tabControl.SelectedIndex;
				tabViews.Insert(index + 1, newTab);
				if (isSource)
					tabViews.SelectedIndex = index + 1;
			}
		}

		public void OpenURL(IntPtr nativeView)
		{

		}


		#region Views DependencyProperty

		/// <summary>
		/// Registered read-only, so only code holding this key, here the constructor, can set the
		/// stored value.
		/// </summary>
		private static readonly DependencyPropertyKey ViewsPropertyKey
			= DependencyProperty.RegisterReadOnly("Views", typeof(IEnumerable<TabView_FullBrowser>), typeof(Edit_DP_YouTube_FullBrowserView_UC),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));
		public static readonly DependencyProperty ViewsProperty = ViewsPropertyKey.DependencyProperty;

		/// <summary>
		/// Returns the live tabViews collection rather than the stored dependency value, so it
		/// reflects tabs inserted after construction.
		/// </summary>
		public IEnumerable<TabView_FullBrowser> Views
		{
			get { return tabViews.Cast<TabView_FullBrowser>(); }
		}

		#endregion

		#region DownloadsVisible DependencyProperty

		/// <summary>
		/// Defaults to false; outside code can only read it, and only this class or a subclass can
		/// change it through the protected setter.
		/// </summary>
		private static readonly DependencyPropertyKey DownloadsVisiblePropertyKey
			= DependencyProperty.RegisterReadOnly("DownloadsVisible", typeof(bool), typeof(Edit_DP_YouTube_FullBrowserView_UC),
				new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty DownloadsVisibleProperty = DownloadsVisiblePropertyKey.DependencyProperty;

		public bool DownloadsVisible
		{
			get { return (bool)GetValue(DownloadsVisibleProperty); }
			protected set { SetValue(DownloadsVisiblePropertyKey, value); }
		}

		#endregion
		#region SelectedView DependencyProperty

		/// <summary>
		/// The tab that the navigation and refresh handlers act on; code outside this assembly can
		/// only read it.
		/// </summary>
		private static readonly DependencyPropertyKey SelectedViewPropertyKey
			= DependencyProperty.RegisterReadOnly("SelectedView", typeof(TabView_FullBrowser), typeof(Edit_DP_YouTube_FullBrowserView_UC),
				new FrameworkPropertyMetadata((PropertyChangedCallback)null));
		public static readonly DependencyProperty SelectedViewProperty = SelectedViewPropertyKey.DependencyProperty;

		public TabView_FullBrowser SelectedView
		{
			get { return (TabView_FullBrowser)GetValue(SelectedViewProperty); }
			internal set { SetValue(SelectedViewPropertyKey, value); }
		}

		#endregion

		#region Restart DependencyProperty

		/// <summary>
		/// Any value that passes through coercion becomes true, because CoerceRestart ignores the
		/// base value it is given.
		/// </summary>
		private static readonly DependencyPropertyKey RestartPropertyKey
					= DependencyProperty.RegisterReadOnly("Restart", typeof(bool), typeof(Edit_DP_YouTube_FullBrowserView_UC),
						new FrameworkPropertyMetadata(false, null, CoerceRestart));
		public static readonly DependencyProperty RestartProperty = RestartPropertyKey.DependencyProperty;

		/// <summary>
		/// Has no setter here; OpenInNewTab copies its value into each new tab.
		/// </summary>
		public bool Restart
		{
			get { return (bool)GetValue(RestartProperty); }
		}

		#endregion

		#region EditDocumentPointsView

		/// <summary>
		/// Registered under the name E_DP_V while its wrapper is named EditDocumentPointsView; the
		/// constructor binds to this property object itself, so that binding follows the value
		/// whichever name is used elsewhere.
		/// </summary>
		public static readonly DependencyProperty E_DP_VProperty = DependencyProperty.Register("E_DP_V", typeof(Edit_DocumentPoints_View), typeof(Edit_DP_YouTube_FullBrowserView_UC), new FrameworkPropertyMetadata((PropertyChangedCallback)null));
		public Edit_DocumentPoints_View EditDocumentPointsView
		{
			get
			{
				return (Edit_DocumentPoints_View)this.GetValue(E_DP_VProperty);
			}
			set
			{
				this.SetValue(E_DP_VProperty, value);
			}
		}

		#endregion


		/// <summary>
		/// Takes the address from the TextBox that raised the command and hands it to the selected
		/// tab. The text is trimmed and parsed as RelativeOrAbsolute, so "  example.com " becomes
		/// the relative Uri "example.com" instead of being rejected. Whitespace-only text, a source
		/// that is not a TextBox, no selected tab, or text that Uri.TryCreate refuses all leave the
		/// address unchanged.
		/// </summary>
		private void Browse_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			var addressBox = e.OriginalSource as TextBox;
			Uri address;
			if (SelectedView != null && addressBox != null && !string.IsNullOrWhiteSpace(addressBox.Text)
				&& Uri.TryCreate(addressBox.Text.Trim(), UriKind.RelativeOrAbsolute, out address))
			{
				SelectedView.Address = address;
			}
		}
		private void goToGoogleHomePageAddress()
		{

		}

		/// <summary>
		/// Goes back by running history.back() inside the page, so it follows the page's own
		/// history; the script call returns without waiting for navigation to finish.
		/// </summary>
		private void BrowseBack_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			SelectedView.GetBrowser().ExecuteScriptAsync("history.back()");
		}

		/// <summary>
		/// Mirrors BrowseBack_Executed using history.forward().
		/// </summary>
		private void BrowseForward_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			SelectedView.GetBrowser().ExecuteScriptAsync("history.forward()");
		}


		private void CloseTab_Executed(object sender, ExecutedRoutedEventArgs e)
		{
		}

		/// <summary>
		/// With the tab's web history activated, refresh is done by reassigning location.href in
		/// the page, a script-driven navigation to the same URL; otherwise the browser's Reload is
		/// called. With no selected tab nothing happens.
		/// </summary>
		private void BrowserRefresh_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (SelectedView != null)
			{
				if (SelectedView.IsTabWebHistoryActivated())
				{
					SelectedView.GetBrowser().ExecuteScriptAsync("location.href = location.href");
				}
				else
				{
					SelectedView.GetBrowser().Reload();
				}
			}
		}

		private void NewTab_Executed(object sender, ExecutedRoutedEventArgs e)
		{
		}

		/// <summary>
		/// Opens the page source in its own window. Only an absolute Uri parameter is accepted, and
		/// its AbsoluteUri gets the view-source: prefix so Chromium shows the markup. A relative
		/// Uri or a parameter of any other type does nothing.
		/// </summary>
		private void OpenSource_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			if (e.Parameter is Uri url && url.IsAbsoluteUri)
			{
				var newWindow = new Window();
				var browser = new ChromiumWebBrowser
				{
					Address = @"view-source:" + url.AbsoluteUri,
					Width = 600,
					Height = 500,
				};

				newWindow.Title = e.Parameter + " - Source View";
				newWindow.Content = browser;
				// The browser is fixed at 600 by 500, and SizeToContent fits the window around it.
				newWindow.SizeToContent = SizeToContent.WidthAndHeight;
				newWindow.Show();
			}
		}

		private void OpenInTab_Executed(object sender, ExecutedRoutedEventArgs e)
		{
		}
		private void OpenInWindow_Executed(object sender, ExecutedRoutedEventArgs e)
		{
		}

		void ShowTabsView_Executed(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private static object CoerceRestart(DependencyObject sender, object baseValue)
		{
			return true;
		}


		/// <summary>
		/// Keeps SelectedView in step with the tab strip. A sender that is not a TabControl, or a
		/// selected item that is not a TabView_FullBrowser (no selection included), leaves the
		/// previous SelectedView in place.
		/// </summary>
		private void TabChanged(object sender, EventArgs e)
		{
			var tabControl = sender as TabControl;
			if (tabControl != null && tabControl.SelectedItem is TabView_FullBrowser selectedView)
			{
				SelectedView = selectedView;
			}
		}
		/// <summary>
		/// Clears the static reference only when it still points at this instance, so unloading an
		/// older pane does not clear a newer pane that loaded after it.
		/// </summary>
		public void TabbedWPFBrowserView_UC_Unloaded(object sender, RoutedEventArgs e)
		{
			if (_TabbedWPFBrowserView_UC == this)
			{
				_TabbedWPFBrowserView_UC = null;
			}
		}
		/// <summary>
		/// The most recently loaded instance becomes the target of every static save handler.
		/// </summary>
		public void TabbedWPFBrowserView_UC_Loaded(object sender, RoutedEventArgs e)
		{
			_TabbedWPFBrowserView_UC = this;
		}

		private void this_Loaded(object sender, RoutedEventArgs e)
		{
		}




		#region SaveWebPageOnCurrentItemCommand
		private static RelayCommand _saveWebPageOnCurrentItemCommand;
		public static ICommand SaveWebPageOnCurrentItemCommand
		{
			get
			{
				if (_saveWebPageOnCurrentItemCommand == null)
				{
					_saveWebPageOnCurrentItemCommand = new RelayCommand(param => OnSaveWebPageOnCurrentItem(param), param => CanSaveWebPageOnCurrentItem(param));
				}
				return _saveWebPageOnCurrentItemCommand;
			}
		}

		private static bool CanSaveWebPageOnCurrentItem(object param) => true;
		/// <summary>
		/// Does nothing unless param is a tree item view model. The points editor view model
		/// decides whether the page goes on that item, and only a true result makes the item save
		/// the page, here with SaveWebPage's default arguments. Expects a loaded instance whose
		/// _Edit_DocumentPoints_ViewModel is set.
		/// </summary>
		public static void OnSaveWebPageOnCurrentItem(object param)
		{
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				if (TabbedWPFBrowserView_UC._TabbedWPFBrowserView_UC._Edit_DocumentPoints_ViewModel.SaveWebPageOnCurrentItem(ti))
				{
					ti.SaveWebPage();
				}

			}

		}
		#endregion

		#region SaveWebPageAsSublevelItemCommand
		private static RelayCommand _saveWebPageAsSublevelItemCommand;
		public static ICommand SaveWebPageAsSubLevelItemCommand
		{
			get
			{
				if (_saveWebPageAsSublevelItemCommand == null)
				{
					_saveWebPageAsSublevelItemCommand = new RelayCommand(param => OnSaveWebPageAsSubLevelItem(param), param => CanSaveWebPageAsSubLevelItem(param));
				}
				return _saveWebPageAsSublevelItemCommand;
			}
		}

		private static bool CanSaveWebPageAsSubLevelItem(object param) => true;
		/// <summary>
		/// Same flow as OnSaveWebPageOnCurrentItem, using the view model's sublevel placement and
		/// passing the matching SaveWebPageAsEnum value to SaveWebPage.
		/// </summary>
		public static void OnSaveWebPageAsSubLevelItem(object param)
		{
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				if (TabbedWPFBrowserView_UC._TabbedWPFBrowserView_UC._Edit_DocumentPoints_ViewModel.SaveWebPageAsSubLevelItem(ti))
				{
					ti.SaveWebPage(SaveWebPageAsEnum.SaveWebPageAsSubLevelItemCommand);
				}
			}
		}
		#endregion

		#region SaveWebPageBeforeCurrentItemCommand
		private static RelayCommand _saveWebPageBeforeCurrentItemCommand;
		public static ICommand SaveWebPageBeforeCurrentItemCommand
		{
			get
			{
				if (_saveWebPageBeforeCurrentItemCommand == null)
				{
					_saveWebPageBeforeCurrentItemCommand = new RelayCommand(param => OnSaveWebPageBeforeCurrentItem(param), param => CanSaveWebPageBeforeCurrentItem(param));
				}
				return _saveWebPageBeforeCurrentItemCommand;
			}
		}

		private static bool CanSaveWebPageBeforeCurrentItem(object param) => true;
		/// <summary>
		/// Same flow, placing the page before the given item and saving with the BeforeCurrentItem
		/// enum value.
		/// </summary>
		public static void OnSaveWebPageBeforeCurrentItem(object param)
		{
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				if (TabbedWPFBrowserView_UC._TabbedWPFBrowserView_UC._Edit_DocumentPoints_ViewModel.SaveWebPageBeforeCurrentItem(ti))
				{
					ti.SaveWebPage(SaveWebPageAsEnum.SaveWebPageBeforeCurrentItemCommand);
				}
			}
		}
		#endregion

		#region SaveWebPageAfterCurrentItemCommand
		private static RelayCommand _saveWebPageAfterCurrentItemCommand;
		public static ICommand SaveWebPageAfterCurrentItemCommand
		{
			get
			{
				if (_saveWebPageAfterCurrentItemCommand == null)
				{
					_saveWebPageAfterCurrentItemCommand = new RelayCommand(param => OnSaveWebPageAfterCurrentItem(param), param => CanSaveWebPageAfterCurrentItem(param));
				}
				return _saveWebPageAfterCurrentItemCommand;
			}
		}

		private static bool CanSaveWebPageAfterCurrentItem(object param) => true;
		/// <summary>
		/// Same flow, placing the page after the given item and saving with the AfterCurrentItem
		/// enum value.
		/// </summary>
		public static void OnSaveWebPageAfterCurrentItem(object param)
		{
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				if (TabbedWPFBrowserView_UC._TabbedWPFBrowserView_UC._Edit_DocumentPoints_ViewModel.SaveWebPageAfterCurrentItem(ti))
				{
					ti.SaveWebPage(SaveWebPageAsEnum.SaveWebPageAfterCurrentItemCommand);
				}
			}
		}
		#endregion

		#region SaveWebPageFirstItemOnCurrentLevelCommand
		private static RelayCommand _saveWebPageFirstItemOnCurrentLevelCommand;
		public static ICommand SaveWebPageFirstItemOnCurrentLevelCommand
		{
			get
			{
				if (_saveWebPageFirstItemOnCurrentLevelCommand == null)
				{
					_saveWebPageFirstItemOnCurrentLevelCommand = new RelayCommand(param => OnSaveWebPageFirstItemOnCurrentLevel(param), param => CanSaveWebPageFirstItemOnCurrentLevel(param));
				}
				return _saveWebPageFirstItemOnCurrentLevelCommand;
			}
		}

		private static bool CanSaveWebPageFirstItemOnCurrentLevel(object param) => true;
		/// <summary>
		/// Same flow, placing the page first on the item's level and saving with the
		/// FirstItemOnCurrentLevel enum value.
		/// </summary>
		public static void OnSaveWebPageFirstItemOnCurrentLevel(object param)
		{
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				if (TabbedWPFBrowserView_UC._TabbedWPFBrowserView_UC._Edit_DocumentPoints_ViewModel.SaveWebPageFirstItemOnCurrentLevel(ti))
				{
					ti.SaveWebPage(SaveWebPageAsEnum.SaveWebPageFirstItemOnCurrentLevelCommand);
				}
			}
		}
		#endregion

		#region SaveWebPageLastItemOnCurrentLevelCommand
		private static RelayCommand _saveWebPageLastItemOnCurrentLevelCommand;
		public static ICommand SaveWebPageLastItemOnCurrentLevelCommand
		{
			get
			{
				if (_saveWebPageLastItemOnCurrentLevelCommand == null)
				{
					_saveWebPageLastItemOnCurrentLevelCommand = new RelayCommand(param => OnSaveWebPageLastItemOnCurrentLevel(param), param => CanSaveWebPageLastItemOnCurrentLevel(param));
				}
				return _saveWebPageLastItemOnCurrentLevelCommand;
			}
		}

		private static bool CanSaveWebPageLastItemOnCurrentLevel(object param) => true;
		/// <summary>
		/// Same flow, placing the page last on the item's level and saving with the
		/// LastItemOnCurrentLevel enum value.
		/// </summary>
		public static void OnSaveWebPageLastItemOnCurrentLevel(object param)
		{
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				if (TabbedWPFBrowserView_UC._TabbedWPFBrowserView_UC._Edit_DocumentPoints_ViewModel.SaveWebPageLastItemOnCurrentLevel(ti))
				{
					ti.SaveWebPage(SaveWebPageAsEnum.SaveWebPageLastItemOnCurrentLevelCommand);
				}
			}
		}
		#endregion

		#region BrowseBackCommand
		private static RelayCommand _browseBackCommand;
		public static ICommand BrowseBackCommand
		{
			get
			{
				if (_browseBackCommand == null)
				{
					_browseBackCommand = new RelayCommand(param => OnBrowseBack(param), param => CanBrowseBack(param));
				}
				return _browseBackCommand;
			}
		}
		private static bool CanBrowseBack(object param) => true;
		public static void OnBrowseBack(object param)
		{

		}

		#endregion

		#region BrowseForwardCommand
		private static RelayCommand _browseForwardCommand;
		public static ICommand BrowseForwardCommand
		{
			get
			{
				if (_browseForwardCommand == null)
				{
					_browseForwardCommand = new RelayCommand(param => OnBrowseForward(param), param => CanBrowseForward(param));
				}
				return _browseForwardCommand;
			}
		}
		private static bool CanBrowseForward(object param) => true;
		public static void OnBrowseForward(object param)
		{

		}
		#endregion

		#region BrowserRefreshCommand
		private static RelayCommand _browserRefreshCommand;
		public static ICommand BrowserRefreshCommand
		{
			get
			{
				if (_browserRefreshCommand == null)
				{
					_browserRefreshCommand = new RelayCommand(param => OnBrowserRefresh(param), param => CanBrowserRefresh);
				}
				return _browserRefreshCommand;
			}
		}
		private static bool CanBrowserRefresh => true;
		public static void OnBrowserRefresh(object param)
		{

		}
		#endregion

		#region OpenUrlInDefultBrowserCommand
		private static RelayCommand _openUrlInDefultBrowserCommand;
		public static ICommand OpenUrlInDefultBrowserCommand
		{
			get
			{
				if (_openUrlInDefultBrowserCommand == null)
				{
					_openUrlInDefultBrowserCommand = new RelayCommand(param => OnOpenUrlInDefultBrowser(param), param => CanOpenUrlInDefultBrowser);
				}
				return _openUrlInDefultBrowserCommand;
			}
		}
		private static bool CanOpenUrlInDefultBrowser => true;
		public static void OnOpenUrlInDefultBrowser(object param)
		{

		}
		#endregion

		#region AutoLoadWebPageCommand
		private static RelayCommand _autoLoadWebPageCommand;
		public static ICommand AutoLoadWebPageCommand
		{
			get
			{
				if (_autoLoadWebPageCommand == null)
				{
					_autoLoadWebPageCommand = new RelayCommand(param => OnAutoLoadWebPage(param), param => CanAutoLoadWebPage);
				}
				return _autoLoadWebPageCommand;
			}
		}
		private static bool CanAutoLoadWebPage => true;
		public static void OnAutoLoadWebPage(object param)
		{
		}
		#endregion

		#region ActivateTempWebHistoryCommand
		private static RelayCommand _activateTempWebHistoryCommand;
		public static ICommand ActivateTempWebHistoryCommand
		{
			get
			{
				if (_activateTempWebHistoryCommand == null)
				{
					_activateTempWebHistoryCommand = new RelayCommand(param => OnActivateTempWebHistory(param), param => CanActivateTempWebHistory);
				}
				return _activateTempWebHistoryCommand;
			}
		}
		private static bool CanActivateTempWebHistory => true;
		public static void OnActivateTempWebHistory(object param)
		{
		}
		#endregion

		/// <summary>
		/// Unlike the static commands, this field belongs to each instance, so each pane builds its
		/// own command the first time it is read.
		/// </summary>
		private RelayCommand _compensateBrowserZommLevelCommand;
		public ICommand CompensateBrowserZommLevelCommand
		{
			get
			{
				if (_compensateBrowserZommLevelCommand == null)
				{
					_compensateBrowserZommLevelCommand = new RelayCommand(param => OnCompensateBrowserZommLevel(), param => CanCompensateBrowserZommLevel);
				}
				return _compensateBrowserZommLevelCommand;
			}
		}

		bool CanCompensateBrowserZommLevel => true;
		public void OnCompensateBrowserZommLevel()
		{
		}

		#region SetBrowserAddressDefaultCommand
		private static RelayCommand _setBrowserAddressDefaultCommand;
		public static ICommand SetBrowserAddressDefaultCommand
		{
			get
			{
				if (_setBrowserAddressDefaultCommand == null)
				{
					_setBrowserAddressDefaultCommand = new RelayCommand(param => OnSetBrowserAddressDefault(param), param => CanSetBrowserAddressDefault);
				}
				return _setBrowserAddressDefaultCommand;
			}
		}
		private static bool CanSetBrowserAddressDefault => true;
		/// <summary>
		/// The message box appears for every parameter, null included, because it comes before the
		/// type test; only a tree item goes on to have its YouTube object read.
		/// </summary>
		public static void OnSetBrowserAddressDefault(object param)
		{
			System.Windows.MessageBox.Show("Set Browser Address Default!");
			if (param is IDH_Lnn_TreeViewItem_ViewModel ti)
			{
				var youtubeObj = ti.GetYouTubeObj();
			}
		}
		#endregion


		#region OpenYouTubeInBrowserCommand
		private static RelayCommand _openYouTubeInBrowserCommand;
		public static ICommand OpenYouTubeInBrowserCommand
		{
			get
			{
				if (_openYouTubeInBrowserCommand == null)
				{
					_openYouTubeInBrowserCommand = new RelayCommand(param => OnOpenYouTubeInBrowser(param), param => CanOpenYouTubeInBrowser);
				}
				return _openYouTubeInBrowserCommand;
			}
		}
		private static bool CanOpenYouTubeInBrowser => true;
		public static void OnOpenYouTubeInBrowser(object param)
		{
		}
		#endregion


	}

}
