/*
 * Runs the main window: a closeable tab control whose tabs hold a view model's OperationalSection
 * or a YouTube browser control, plus a toolbar whose buttons are shown or hidden to suit the
 * selected tab. AddTab and RemoveTab keep tabs unique per view model, and selection changes swap
 * the hosted command section through ChangeCommandButtons. The size buttons place the window over
 * the primary or the whole virtual screen, using anchors recorded at start-up. While closing, when
 * Buffer.Instance.SettingsDir holds an updated shared-files path, both Closing and Closed can copy
 * the storage tree to the new path behind a lock screen. If that copy fails, the process exits.
 */
namespace MyVideoIndex.Views
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Interop;
    using ViewModel;

    using MyVideoIndex;
    using MyVideoIndex.CloseableTabControl;

    using MyVideoIndex.ViewModel;
    using System.ComponentModel;

    using MyVideoIndex.Properties;

    using MyVideoIndex.Views;

    using BusinessLib.ShareClasses.Helpers;
    using MyVideoIndex.UtilityLibrary.CommandControls;
    using BusinessLib;
    using BusinessLib.Logging;


    public partial class Shell_View : Window
    {
        public Shell_View(string currentUserLoginName, string[] args)
        {
            this.InitializeComponent();

            // A blank or missing login name leaves the session user already held in
            // Buffer.Instance unchanged.
            if (!String.IsNullOrWhiteSpace(currentUserLoginName))
            {
                Buffer.Instance.StorageAccess.CurrentSessionUserLoginName = currentUserLoginName;
            }

            this.SmallViewButton.Click += btnS_Click;
            this.MediumViewButton.Click += btnM_Click;
            this.LargeViewButton.Click += btnL_Click;
            this.ExtraLargeViewButton.Click += btnXL_Click;
            // The storage-folder button takes its command from a newly built
            // InicializeSystem_Dialog_ViewModel; only that command is kept.
            this.StorageFolderButton.Command = new ViewModel.ViewModels2.InicializeSystem_Dialog_ViewModel(CaldaZa.SystemLicense.Store, null, UtilityLibrary.UserEnvironmentSingleton.CreateNewOrPullFromSingleton).OpenChangeLocalStorageLocationDialogCommand;

            this.PrimaryBuffer = new StringBuilder();
            this.SecondaryBuffer = new StringBuilder();
            // ScreenMostLeft and ScreenMostUp record the virtual-screen origin, which is negative
            // when a monitor lies left of or above the primary. The size buttons read these
            // anchors later. At start the window spans every monitor.
            ScreenMostLeft.Left = (Int32)SystemParameters.VirtualScreenLeft;
            ScreenMostUp.Top = (Int32)SystemParameters.VirtualScreenTop;
            this.Width = SystemParameters.VirtualScreenWidth;
            this.Height = SystemParameters.VirtualScreenHeight;

            // Closing and Closed both run the storage-move check, and Closing runs first.
            this.Closing += this.ShellView_Closing;

            this.Closed += this.ShellView_Closed;

            this.WorkAreaTabs.SelectionChanged += this.workAreaTabs_SelectionChanged;

            this.WorkAreaTabs.OnCloseableTabRemoved += this.workAreaTabs_OnCloseableTabRemoved;
        }

        public void AddTab(Views.Edit_DP_YouTube_FullBrowserView_UC edit_DP_YouTube_FullBrowserView_UC)
        {
            // The items are copied into a list first, because removing from Items while
            // enumerating it would throw. Cast requires every item to be a CloseableTabItem, or it
            // throws InvalidCastException.
            List<CloseableTabItem> closeableTabItems = this.WorkAreaTabs.Items.Cast<CloseableTabItem>().ToList();

            foreach (CloseableTabItem closeableTabItem in closeableTabItems)
            {
                // Any tab already holding a browser control is removed, so adding through this
                // overload leaves exactly one such tab, which is then selected.
                if (closeableTabItem.Content is Edit_DP_YouTube_FullBrowserView_UC)
                {
                    WorkAreaTabs.Items.Remove(closeableTabItem);
                }
            }
            var tabItem = this.WorkAreaTabs.AddTabItem();
            tabItem.Content = edit_DP_YouTube_FullBrowserView_UC;
            tabItem.IsSelected = true;
        }

        public void AddTab<T>(ViewModel_Base<T> viewModel)
        {
            bool isNeedAddTab = true;
            // The command section is swapped before the tab search, so the menu follows the
            // requested view model whether its tab is new or reused.
            ChangeCommandButtons(viewModel.MenuCommandsSection);

            // Only tabs whose content is a UserControl are examined; the copy allows removal
            // during the loop.
            List<CloseableTabItem> closeableTabItems = this.WorkAreaTabs.Items.OfType<CloseableTabItem>().Where(x => x.Content is UserControl).ToList();

            foreach (CloseableTabItem closeableTabItem in closeableTabItems)
            {
                if (closeableTabItem.Content is Edit_DP_YouTube_FullBrowserView_UC)
                {
                    closeableTabItem.IsSelected = false;
                    WorkAreaTabs.Items.Remove(closeableTabItem);
                }

                if (closeableTabItem.Content is UserControl)
                {
                    // Existing tabs are matched through their content's DataContext Id. For
                    // example, opening a view model with Id 5 a second time selects the tab
                    // already showing Id 5 and deselects every other tab, and no new tab is added.
                    if (((UserControl) closeableTabItem.Content).DataContext is ViewModel_Base)
                    {
                        ViewModel_Base tabViewModel = (ViewModel_Base) ((UserControl) closeableTabItem.Content).DataContext;
                        if (tabViewModel.Id == viewModel.Id)
                        {
                            closeableTabItem.IsSelected = true;
                            isNeedAddTab = false;
                        }
                        else
                        {
                            closeableTabItem.IsSelected = false;
                        }
                    }
                }
            }

            // A new tab hosts the view model's OperationalSection, uses the view model itself as
            // DataContext and takes its header from ViewPageCaption.
            if (isNeedAddTab)
            {
                CloseableTabItem tabItem = this.WorkAreaTabs.AddTabItem();

                tabItem.Content = viewModel.OperationalSection;
                tabItem.DataContext = viewModel;
                tabItem.Header = viewModel.ViewPageCaption;
                tabItem.IsSelected = isNeedAddTab;
            }
        }

        public void RemoveTab<T>(ViewModel_Base<T> viewModel)
        {            
            // DataContext is typed as object, so == is a reference comparison: only the tab
            // holding this exact view model instance is matched, and the first match is removed.
            CloseableTabItem closeableTabItem = this.WorkAreaTabs.Items.OfType<CloseableTabItem>().FirstOrDefault(x => x.Content is UserControl && viewModel == x.DataContext) as CloseableTabItem;
            this.WorkAreaTabs.Items.Remove(closeableTabItem);
        }

        public void RemoveAllTabs()
        {
            // Removal goes through a copied list because Items cannot change while it is being
            // enumerated.
            List<CloseableTabItem> closeableTabItems = this.WorkAreaTabs.Items.Cast<CloseableTabItem>().ToList();

            foreach (CloseableTabItem closeableTabItem in closeableTabItems)
            {
                this.WorkAreaTabs.Items.Remove(closeableTabItem);
            }
        }

        public void ChangeCommandButtons(UserControl menuCommandsSection)
        {
            // commandsSection holds at most one child; passing null just empties it.
            this.commandsSection.Children.Clear();
            if (menuCommandsSection != null) { this.commandsSection.Children.Add(menuCommandsSection); }
        }

        private void ShellView_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // The progress callback is empty, so text progress reported by the copy is
                // discarded; the progress bars passed to RecursiveCopy carry the visible progress.
                var progress = new Progress<string>(value =>
                {
                });

                // The presence of this settings key marks a pending move of the shared-files
                // folder, with the new path as its value.
                if (Buffer.Instance.SettingsDir.ContainsKey("AppSharedFilesFolderPath_Updated"))
                {
                    var currentStoragePath = Buffer.Instance.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath;
                    var newStoragePath = Buffer.Instance.SettingsDir["AppSharedFilesFolderPath_Updated"];

                    // When NothingToMove is set, the new folder is created and the storage root is
                    // switched at once, without copying.
                    if (Buffer.Instance.NothingToMove)
                    {
                        Directory.CreateDirectory(newStoragePath);
                        UtilityLibrary.UserEnvironmentSingleton.CreateNewOrPullFromSingleton.ChangeKEEPIT_Storage_Root(newStoragePath);
                    }

                    if (Directory.Exists(currentStoragePath))
                    {
                        // isDirectoryEmpty is true when the current folder holds at least one
                        // subfolder or file. A copy starts only in that case and only when the new
                        // folder exists.
                        bool isDirectoryEmpty = Directory.EnumerateDirectories(currentStoragePath).Any()
                                                ||
                                                Directory.EnumerateFiles(currentStoragePath).Any();

                        if (isDirectoryEmpty && Directory.Exists(newStoragePath))
                        {
                            // The key is removed before copying. ShellView_Closed, which runs
                            // after this handler, tests the same key, so it does not repeat a copy
                            // started here.
                            Buffer.Instance.SettingsDir.Remove("AppSharedFilesFolderPath_Updated");
                            var copyFileStructure_Dialog = new Configuration.CopyFileStructure_Dialog(
                                currentStoragePath,
                                newStoragePath);

                            Configuration.LockScreen lockScreen = new Configuration.LockScreen();
                            copyFileStructure_Dialog.ShowInTaskbar = false;
                            lockScreen.ShowInTaskbar = false;

                            // The shell owns the lock screen and the lock screen owns the progress
                            // dialog. This keeps the dialog stacked above the lock screen, and the
                            // lock screen above the shell.
                            lockScreen.Owner = this;
                            copyFileStructure_Dialog.Owner = lockScreen;

                            string copyStructureErrorMessage = String.Empty;

                            // The copy starts from the dialog's Loaded event, so it runs only once
                            // that dialog is actually displayed.
                            copyFileStructure_Dialog.Loaded += async (sndr, ee) =>
                            {
                                try
                                {
                                    // Buffer.Instance.Ct is the shared cancellation token, and the
                                    // dialog's two progress bars are handed to the copy to update.
                                    var copyTask = CopyHelper.RecursiveCopy(currentStoragePath, newStoragePath, progress, Buffer.Instance.Ct, copyFileStructure_Dialog.SourceProgressBar, copyFileStructure_Dialog.DestinationProgressBar);
                                    #pragma warning disable 4014
                                    await copyTask;
                                    // The storage root is switched to the new path only after the
                                    // copy task finishes without throwing.
                                    UtilityLibrary.UserEnvironmentSingleton.CreateNewOrPullFromSingleton.ChangeKEEPIT_Storage_Root(newStoragePath);
                                }
                                catch (Exception ex)
                                {
                                    // Any failure is kept as its message and logged in full; the
                                    // finally block then decides the outcome from whether a
                                    // message was recorded.
                                    copyStructureErrorMessage = $"{ex.Message}";
                                    Logger.Instance.Error(ex.ToString());
                                }
                                finally
                                {
                                    // Both windows are closed in every case. Closing the lock
                                    // screen ends the modal ShowDialog below, which lets the
                                    // Closing handler return.
                                    copyFileStructure_Dialog.Close();
                                    lockScreen.Close();
                                    if (copyStructureErrorMessage == String.Empty)
                                    {
                                        // the window closes when ShellView_Closing returns
                                    }
                                    else
                                    {
                                        MessageBox.Show(copyStructureErrorMessage, "", MessageBoxButton.OK, MessageBoxImage.Error);
                                        MessageBox.Show("Please make sure your folder-storage Path is correct and working or select working path. Further Application work will be not valid. Application will be closed!");
                                        
                                        // Environment.Exit ends the process at once with code -1,
                                        // so the rest of the shutdown does not run.
                                        Environment.Exit(-1); 
                                    }
                                }
                            };

                            // ShowDialog blocks here until the lock screen is closed by the
                            // finally block above, so the shell cannot finish closing while the
                            // copy runs.
                            lockScreen.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the copy are shown and logged. Closing still goes ahead because
                // e.Cancel is never set.
                MessageBox.Show("Exception details:" + Environment.NewLine + ex, "", MessageBoxButton.OK, MessageBoxImage.Error);
                Logger.Instance.Error(ex.ToString());
            }
        }

        public void ShellView_Closed(object sender, EventArgs e)
        {
            try
            {
                var progress = new Progress<string>(value =>
                {
                });

                // The same checks as in the Closing handler. This block runs only when Closing
                // left the key in place, since Closing removes it before any copy it starts.
                if (Buffer.Instance.SettingsDir.ContainsKey("AppSharedFilesFolderPath_Updated"))
                {
                    var currentStoragePath = Buffer.Instance.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath;
                    var newStoragePath = Buffer.Instance.SettingsDir["AppSharedFilesFolderPath_Updated"];


                    if (Directory.Exists(currentStoragePath))
                    {
                        bool isDirectoryEmpty = Directory.EnumerateDirectories(currentStoragePath).Any()
                                                ||
                                                Directory.EnumerateFiles(currentStoragePath).Any();

                        if (isDirectoryEmpty && Directory.Exists(newStoragePath))
                        {
                            // Unlike the Closing path, this path has no NothingToMove step, keeps
                            // the settings key and does not change the storage root after copying.
                            var copyFileStructure_Dialog = new Configuration.CopyFileStructure_Dialog(
                                currentStoragePath,
                                newStoragePath);

                            Configuration.LockScreen lockScreen = new Configuration.LockScreen();
                            copyFileStructure_Dialog.ShowInTaskbar = false;
                            lockScreen.ShowInTaskbar = false;

                            lockScreen.Owner = this;
                            copyFileStructure_Dialog.Owner = lockScreen;

                            string copyStructureErrorMessage = String.Empty;

                            copyFileStructure_Dialog.Loaded += async (sndr, ee) =>
                            {
                                try
                                {
                                    var copyTask = CopyHelper.RecursiveCopy(currentStoragePath, newStoragePath, progress, Buffer.Instance.Ct, copyFileStructure_Dialog.SourceProgressBar, copyFileStructure_Dialog.DestinationProgressBar);
#pragma warning disable 4014
                                    await copyTask;
                                }
                                catch (Exception ex)
                                {
                                    copyStructureErrorMessage = $"{ex.Message}";
                                    Logger.Instance.Error(ex.ToString());
                                }
                                finally
                                {
                                    copyFileStructure_Dialog.Close();
                                    lockScreen.Close();
                                    if (copyStructureErrorMessage == String.Empty)
                                    {
                                        // On success, Close is called on the shell once the
                                        // progress dialog and lock screen are gone.
                                        this.Close();
                                    }
                                    else
                                    {
                                        MessageBox.Show(copyStructureErrorMessage, "", MessageBoxButton.OK, MessageBoxImage.Error);
                                        MessageBox.Show("Please make sure your folder-storage Path is correct and working or select working path. Further Application work will be not valid. Application will be closed!");

                                        // On failure the two messages are shown first, then the
                                        // process exits with -1.
                                        Environment.Exit(-1);
                                    }
                                }
                            };

                            // This blocks until the finally block closes the lock screen.
                            lockScreen.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception details:" + Environment.NewLine + ex, "", MessageBoxButton.OK, MessageBoxImage.Error);
                Logger.Instance.Error(ex.ToString());
            }
        }

        private void btnS_Click(object sender, RoutedEventArgs e)
        {
            // Small layout: a 445-wide strip on the left-most monitor. For example, with a monitor
            // at -1920 left of the primary, Left becomes -1920 and Top 0. Its height is the
            // primary screen's height without the taskbar.
            this.Left = ScreenMostLeft.Left;
            this.Top = 0;
            this.Width = 445;
            this.Height = SystemParameters.FullPrimaryScreenHeight;
            this.WindowState = WindowState.Normal;
        }

        private void btnM_Click(object sender, RoutedEventArgs e)
        {
            this.Top = 0;
            this.Left = ScreenMostLeft.Left;
            // Medium layout uses the primary screen's width and work height but still starts at
            // the virtual-screen left edge.
            this.Width = SystemParameters.PrimaryScreenWidth;
            this.Height = SystemParameters.FullPrimaryScreenHeight;
            this.WindowState = WindowState.Normal;
        }

        private void btnL_Click(object sender, RoutedEventArgs e)
        {
            // The bounds set before maximizing become the restore size covering the whole virtual
            // screen; the maximized state then fills the current monitor.
            this.Left = ScreenMostLeft.Left;
            this.Top = ScreenMostUp.Top;
            this.Width = SystemParameters.VirtualScreenWidth;
            this.Height = SystemParameters.VirtualScreenHeight;

            this.WindowState = WindowState.Maximized;
        }

        private void btnXL_Click(object sender, RoutedEventArgs e)
        {
            // Behaves the same as the large layout; only the button that triggers it differs.
            this.Left = ScreenMostLeft.Left;
            this.Top = ScreenMostUp.Top;
            this.Width = SystemParameters.VirtualScreenWidth;
            this.Height = SystemParameters.VirtualScreenHeight;
            this.WindowState = WindowState.Maximized;

        }

        /// <summary>
        /// Created empty in the constructor and exposed publicly for other code to use.
        /// </summary>
        public StringBuilder PrimaryBuffer;
        public StringBuilder SecondaryBuffer;

        private void workAreaTabs_OnCloseableTabRemoved(object sender, RoutedEventArgs e)
        {
            // MediumViewButton is shown again when no UserControl tab remains, or when every
            // remaining one has a null DataContext on its content.
            List<CloseableTabItem> closeableTabItems = this.WorkAreaTabs.Items.OfType<CloseableTabItem>().Where(x => x.Content is UserControl).ToList();

            if (!closeableTabItems.Any() || closeableTabItems.All(x => x.Content is UserControl && ((UserControl)x.Content).DataContext == null)) { this.MediumViewButton.Visibility = Visibility.Visible; }
        }

        public void workAreaTabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged is a bubbling routed event, so selection changes in lists or combo
            // boxes inside a tab also arrive here; only the tab control's own changes are handled.
            if (e.OriginalSource != this.WorkAreaTabs) return;
            try
            {
                if (e.AddedItems != null && e.AddedItems.Count > 0)
                {
                    // AddedItems[0] is the newly selected tab, and its index in Items is used to
                    // find its neighbours.
                    CloseableTabItem closeableTabItem = e.AddedItems[0] as CloseableTabItem;
                    if (closeableTabItem != null)
                    {                        
                        var currPos = this.WorkAreaTabs.Items.IndexOf(closeableTabItem);

                        // The previous tab here is the one at the position before, not the tab
                        // selected before. For example, selecting the tab at index 2 runs the
                        // check on index 1's view model, and index 0 skips it.
                        CloseableTabItem previousTabItem = currPos != 0 ? this.WorkAreaTabs.Items[currPos - 1] as CloseableTabItem : null;
                        if (previousTabItem != null && previousTabItem.DataContext is ViewModel.ViewModel_Base)
                        {
                            ViewModel_Base prevViewModel = previousTabItem.DataContext as ViewModel.ViewModel_Base;
                            if (prevViewModel != null)
                            {
                                // The first callback hides MediumViewButton; the second runs the
                                // view model's post-actions through the static
                                // ExecuteViewModePostExtraActions.
                                prevViewModel.LoadIsFirstlyNeedToBeExecuted((viewModel) =>
                                {
                                    this.MediumViewButton.Visibility = Visibility.Hidden;
                                }, (viewModel) =>
                                {
                                    ViewModel_Base.ExecuteViewModePostExtraActions(viewModel);
                                });
                            }
                        }

                        // This reads back the same tab by index; its view model's menu is shown,
                        // or the command section is cleared when it has none.
                        var targetCloseableTabItem = this.WorkAreaTabs.Items[currPos] as CloseableTabItem;
                        if (targetCloseableTabItem != null)
                        {
                            ChangeCommandButtons((targetCloseableTabItem.DataContext as ViewModel.ViewModel_Base)?.MenuCommandsSection);
                            // Browser tabs get the sort, pin, extra-large and quaternary buttons;
                            // the filter, large, primary and secondary buttons are hidden.
                            if (targetCloseableTabItem.Content is Edit_DP_YouTube_FullBrowserView_UC)
                            {
                                MediumViewButton.Visibility = Visibility.Hidden;

                                LargeViewButton.Visibility = Visibility.Hidden;
                                ExtraLargeViewButton.Visibility = Visibility.Visible;

                                FilterToggleButton.Visibility = Visibility.Hidden;
                                SortToggleButton.Visibility = Visibility.Visible;

                                PinToggleButton.Visibility = Visibility.Visible;
                                PrimaryCommandButton.Visibility = Visibility.Hidden;

                                QuaternaryCommandButton.Visibility = Visibility.Visible;
                                SecondaryCommandButton.Visibility = Visibility.Hidden;
                            }
                            else if (targetCloseableTabItem.DataContext is ViewModel.ViewModel_Base)
                            {
                                // View model tabs get the opposite set: filter, large, primary and
                                // secondary buttons are visible, and MediumViewButton is hidden.
                                MediumViewButton.Visibility = Visibility.Hidden;

                                LargeViewButton.Visibility = Visibility.Visible;
                                ExtraLargeViewButton.Visibility = Visibility.Hidden;

                                FilterToggleButton.Visibility = Visibility.Visible;
                                SortToggleButton.Visibility = Visibility.Hidden;

                                PinToggleButton.Visibility = Visibility.Hidden;
                                PrimaryCommandButton.Visibility = Visibility.Visible;

                                QuaternaryCommandButton.Visibility = Visibility.Hidden;
                                SecondaryCommandButton.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                // Other tabs get the view model layout but leave MediumViewButton
                                // as it was. The tab just deselected has IsFirstlyNeedToBeExecuted
                                // cleared on its content's view model.
                                LargeViewButton.Visibility = Visibility.Visible;
                                ExtraLargeViewButton.Visibility = Visibility.Hidden;

                                FilterToggleButton.Visibility = Visibility.Visible;
                                SortToggleButton.Visibility = Visibility.Hidden;
                                    
                                PinToggleButton.Visibility = Visibility.Hidden;
                                PrimaryCommandButton.Visibility = Visibility.Visible;

                                QuaternaryCommandButton.Visibility = Visibility.Hidden;
                                SecondaryCommandButton.Visibility = Visibility.Visible;


                                if (e.RemovedItems != null && e.RemovedItems.Count > 0)
                                {
                                    closeableTabItem = e.RemovedItems[0] as CloseableTabItem;
                                    if (closeableTabItem != null && closeableTabItem.Content is UserControl)
                                    {
                                        var viewModel = ((UserControl)closeableTabItem.Content).DataContext as ViewModel.ViewModel_Base;
                                        if (viewModel != null)
                                        {
                                            viewModel.IsFirstlyNeedToBeExecuted = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With nothing newly selected, for example after the last tab is removed, the
                    // menu is cleared and the default toolbar, including MediumViewButton, is
                    // restored.
                    ChangeCommandButtons(null);
                    MediumViewButton.Visibility = Visibility.Visible;

                    LargeViewButton.Visibility = Visibility.Visible;
                    ExtraLargeViewButton.Visibility = Visibility.Hidden;

                    FilterToggleButton.Visibility = Visibility.Visible;
                    SortToggleButton.Visibility = Visibility.Hidden;

                    PinToggleButton.Visibility = Visibility.Hidden;
                    PrimaryCommandButton.Visibility = Visibility.Visible;

                    QuaternaryCommandButton.Visibility = Visibility.Hidden;
                    SecondaryCommandButton.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                // Failures while rearranging the toolbar are only logged, so a tab switch never
                // raises an error to the user.
                Logger.Instance.Error(ex.ToString());
            }
        }
    }
}
