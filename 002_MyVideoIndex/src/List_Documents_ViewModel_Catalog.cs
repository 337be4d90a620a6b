/*
 * Drives the document list. The constructor wires the user environment, the local and cloud filter
 * view models and the menu, fills SortedDocuments and applies the saved filter. Filter narrows the
 * default collection view of SortedDocuments by both filters and updates the visibility and count
 * bindings. Other members open dialogs and tabs, switch between the public and private catalogue,
 * and export or import documents through catalogue and web document files, refreshing the list
 * afterwards.
 */
namespace MyVideoIndex.ViewModel
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;

    using CaldaZa;

    using MyVideoIndex.AppRoot;
    using MyVideoIndex.UtilityLibrary;
    using MyVideoIndex.Views;

    #endregion

    public partial class List_Documents_ViewModel
    {
        #region Construction

        /// <summary>
        /// Its view is connected with ViewModel_Base.SetView(viewModel, new List_Documents_View(), true) and shown with Shell_View.AddTab.
        /// </summary>
        public List_Documents_ViewModel(LMatrixEntities context)
        {
            // Each new list replaces the static Current, so Current points at the most recently
            // constructed one.
            Current = this;
            Context = context;
            Shell_ViewModel = Shell_ViewModel.Instance;
            _UserEnvironmentSingleton = UserEnvironmentSingleton.CreateNewOrPullFromSingleton;
            _UserEnvironmentSingleton.LoadCatalog(context);
            _CurrentGUUserID = _UserEnvironmentSingleton.CurrentLUUser_GUUserID;
            currentCatalogID = (Enums.CatalogID)_UserEnvironmentSingleton.CurrentCatalogFK;
            DisplayName = TabHeader;

            // Every role other than Subscriber sees the property editor buttons.
            bool publisher = _UserEnvironmentSingleton.CurrentLUUser_LUUserRole != Enums.LUUserRole.Subscriber;
            PropertyEditorButtonsAreVisibleYN = publisher;
            PropertyEditorButtonsVisibility = publisher ? Visibility.Visible : Visibility.Collapsed;
            TabHeaderVisible = true;

            Filter_Documents_VM = new DocumentFiltering_UC_ViewModel(this, context);
            CloudDocumentFilter_VM = new CloudDocumentFilter_UC_ViewModel(this, context);
            DocumentFilter = Filter_Documents_VM.DocumentFilter;
            // FilterMode is not stored, so it is rebuilt from the saved name: a blank or
            // whitespace name gives None, and anything else gives Name.
            DocumentFilter.FilterMode = string.IsNullOrWhiteSpace(DocumentFilter.DF_DocName) ? Enums.FilterMode.None : Enums.FilterMode.Name;
            FilterActiveYN = DocumentBusiness.IsFilterSet(DocumentFilter);

            MenuCommandsSection = new List_Documents_MenuCommands_View { DataContext = this };

            // SortedDocuments must be filled before RefilterDocuments runs over it.
            DocumentBusiness.UpdateSortedDocumentsCollection(SortedDocuments, _CurrentGUUserID, currentCatalogID, _UserEnvironmentSingleton.CurrentCategoryID);
            RefilterDocuments();
            DisplayMarketingTextInPreView();
        }

        #endregion

        #region Properties

        internal static List_Documents_ViewModel Current { get; private set; }

        public CloudDocumentFilter_UC_ViewModel CloudDocumentFilter_VM { get; private set; }

        private Document _DocumentInformation;

        public Document DocumentInformation
        {
            get { return _DocumentInformation; }
            set
            {
                if (_DocumentInformation != value)
                {
                    _DocumentInformation = value;
                    RaisePropertyChanged("DocumentInformation");
                }
            }
        }

        public int Total
        {
            // Counts the items that pass the view's current filter, not all of SortedDocuments.
            // Each read walks the whole view.
            get { return CollectionViewSource.GetDefaultView(SortedDocuments).Cast<object>().Count(); }
        }

        public string MarketingTextPosition
        {
            // For example, pointer 0 with 5 texts reads "1 / 5"; with no texts it is empty.
            get { return MarketingTextCount == 0 ? string.Empty : (MarketingTextPointer + 1) + " / " + MarketingTextCount; }
        }

        #endregion

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #region Filter

        private void Filter(Enums.FilterMode filterMode, bool? docContentToo, string inputFilter, bool saveFilterYN)
        {
            DocumentFilter.DF_DocName = inputFilter;
            DocumentFilter.DF_DocContentToo = docContentToo;
            // A blank input clears the mode, whatever filterMode was passed.
            DocumentFilter.FilterMode = string.IsNullOrWhiteSpace(inputFilter) ? Enums.FilterMode.None : filterMode;
            FilterActiveYN = DocumentBusiness.IsFilterSet(DocumentFilter);

            ICollectionView view = CollectionViewSource.GetDefaultView(SortedDocuments);
            // The predicate captures these two filter objects. Assigning a new DocumentFilter
            // later does not change what the view filters by until Filter runs again.
            DocumentFilter filter = DocumentFilter;
            DocumentFilter cloudFilter = CloudDocumentFilter_VM.DocumentFilter;
            // A document is shown only when it matches both the local filter and the cloud filter.
            // Setting view.Filter refreshes the view at once.
            view.Filter = item => DocumentBusiness.MatchesFilter((Document)item, filter) && DocumentBusiness.MatchesFilter((Document)item, cloudFilter);

            bool anyShown = !view.IsEmpty;
            // No documents at all hides both panels' messages. Documents with none matching shows
            // the no-match panel. Any match shows the list.
            _NoMatchingCatalog_Visibility = anyShown || SortedDocuments.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
            _MatchingCatalogList_Visibility = anyShown ? Visibility.Visible : Visibility.Collapsed;
            RaisePropertyChanged("NoMatchingCatalog_Visibility");
            RaisePropertyChanged("MatchingCatalogList_Visibility");
            RaisePropertyChanged("Total");

            if (saveFilterYN)
                Filter_Documents_VM.SaveDocumentFilter();
        }

        private void InvokeCloseDocumentFilterBlockView()
        {
            // The filter block is hidden before the changes are applied.
            HideFilterBlock();
            ApplyFilterChanges();
        }

        #endregion

        #region Order

        /// <summary>
        /// Writes the order the list stands in (the order it is sorted by) into the documents' OrderNumber.
        /// </summary>
        private void SaveDocumentOrder()
        {
            // Refresh makes the view sort and filter again over the values just saved. The status
            // text reports how many documents changed order.
            int changed = DocumentBusiness.SaveDocumentOrder(Context, SortedDocuments);
            CollectionViewSource.GetDefaultView(SortedDocuments).Refresh();
            ChangeStatusBarText(changed == 0 ? "The order is unchanged." : "The new order of " + changed + " document(s) is saved.", "#006400");
        }

        #endregion

        #region Marketing texts

        private void DisplayMarketingTextInPreView()
        {
            if (MarketingTextCount == 0)
            {
                Marketing = null;
            }
            else
            {
                // Clamps the pointer into range: 7 with 5 texts becomes 4, and -1 becomes 0.
                MarketingTextPointer = Math.Max(0, Math.Min(MarketingTextPointer, MarketingTextCount - 1));
                Marketing = MarketingTexts[MarketingTextPointer];
            }

            RaisePropertyChanged("MarketingTextPointer");
            RaisePropertyChanged("MarketingTextPosition");
            RaisePropertyChanged("MarketingTextMoveFirstButtonEnabledYN");
            RaisePropertyChanged("MarketingTextMoveLastButtonEnabledYN");
        }

        #endregion

        #region Screens the list opens

        /// <summary>
        /// The copy dialog looks the document up in the list it is handed.
        /// </summary>
        private void OpenPropertyDocumentCopyTo(Document document)
        {
            // Nothing happens when no document is given.
            if (document == null)
                return;

            List_DocumentsForCopy_ViewModel viewModel = new List_DocumentsForCopy_ViewModel(Context, document, SortedDocuments);
            List_DocumentsForCopy_View view = new List_DocumentsForCopy_View(viewModel);
            // The main window owns the dialog when the application is running. ShowDialog blocks
            // until the dialog closes, and the list is reloaded afterwards whatever was done in
            // it.
            view.Owner = Application.Current == null ? null : Application.Current.MainWindow;
            view.ShowDialog();
            OnRefreshDocuments(null);
        }

        internal static void OpenDocumentPointsEditor(Document document)
        {
            Shell_View shell = Shell_ViewModel.Instance.Shell_View;
            // Needs both a document and a shell window; otherwise nothing opens.
            if (document == null || shell == null)
                return;

            Edit_DocumentPoints_ViewModel viewModel = new Edit_DocumentPoints_ViewModel(shell, document, true);
            ViewModel_Base.SetView(viewModel, viewModel.GetView(), true);
            shell.AddTab(viewModel);
        }

        // The list's own tab is the home of the main window.
        private void OpenShell_Home_View()
        {
            Shell_View shell = Shell_ViewModel.Instance.Shell_View;
            // The list's own tab is added only once its OperationalSection exists.
            if (shell != null && OperationalSection != null)
                shell.AddTab(this);
        }

        private void OpenShell_List_PublicCatalog_View()
        {
            ShowCatalog(Enums.CatalogID.PublicCatalog);
        }

        private void OpenShell_List_PrivateCatalog_View()
        {
            ShowCatalog(Enums.CatalogID.PrivateCatalog);
        }

        private void OpenShell_DetailInformation_View()
        {
            DocumentInformation = SelectedDocument;
        }

        private void ShowCatalog(Enums.CatalogID catalogID)
        {
            // Only a change of catalogue stores the new value and reloads the list; the home tab
            // is shown in both cases.
            if (currentCatalogID != catalogID)
            {
                currentCatalogID = catalogID;
                _UserEnvironmentSingleton.CurrentCatalogFK = (int)catalogID;
                OnRefreshDocuments(null);
            }

            OpenShell_Home_View();
        }

        #endregion

        #region Export and import

        internal string ExportDocumentToCatalogFile(Document document, string folder)
        {
            // Each invalid file-name character becomes "_", so "A/B:C" becomes "A_B_C.cmvi". A
            // null DocName gives "Document.cmvi".
            string fileName = string.Join("_", (document.DocName ?? "Document").Split(Path.GetInvalidFileNameChars())) + Constants.CatalogImportFileExtension;
            string filePath = Path.Combine(folder, fileName);
            document.WriteCatalogFile(Context.DocumentVideo_L01s, filePath);
            document.LastExportDateTime = DateTime.Now;
            document.LastExportServerFilePathName = filePath;

            // The export time and path also go to the tracked row when the context holds one. A
            // document not in the context keeps them only in memory.
            Document stored = Context.Documents.Find(document.DocumentID);
            if (stored != null)
            {
                stored.LastExportDateTime = document.LastExportDateTime;
                stored.LastExportServerFilePathName = filePath;
                Context.SaveChanges();
            }
            return filePath;
        }

        private void ImportWebDocumentFile(string fileName)
        {
            try
            {
                // The import runs with a callback that reports the result in the status bar; with
                // no current user, Guid.Empty is passed. Errors reach the callback as e.Error,
                // while only an InvalidDataException thrown when starting is caught below.
                XMLExportImport.ImportDocument_LongRunningProcess.StartWebDocumentImport(fileName, _CurrentGUUserID ?? Guid.Empty, (sender, e) =>
                {
                    if (e.Error != null)
                        ChangeStatusBarText("The web document was not imported: " + e.Error.GetBaseException().Message);
                    else
                    {
                        ChangeStatusBarText("Imported: " + Path.GetFileName(fileName), "#006400");
                        OnRefreshDocuments(null);
                    }
                });
            }
            catch (InvalidDataException ex)
            {
                ChangeStatusBarText(ex.Message);
            }
        }

        private Document LoadExportCatalogIntoContext(LMatrixEntities context, string catalogFilePath)
        {
            Document fromFile = CatalogFile.Read(PathUtility.GetCMVIFileContent(catalogFilePath));
            // The videos are taken before the database work, because the document found in the
            // existing case is a different object without them.
            List<DocumentVideo_L01> videos = fromFile.Videos;
            // Headers read from the file are fitted against the existing category IDs and this
            // document's header IDs, then added to the context.
            context.DocumentHeader_L01s.AddRange(CatalogFile.FitToDatabase(fromFile, context.Categories.Select(c => c.CategoryID).ToList(),
                context.DocumentHeader_L01s.Where(h => h.DocumentFID == fromFile.DocumentID).Select(h => h.DocumentHeader_L01_ID).ToList()));

            // An imported document is always marked not deleted, even if the file says otherwise.
            fromFile.IsDeletedYN = false;
            XMLExportImport.Document_Repository repository = new XMLExportImport.Document_Repository(context);
            Document document = repository.FindById(fromFile.DocumentID);
            // A new ID is added and saved; an existing one is updated from the file's copy through
            // SaveOne.
            if (document == null)
            {
                document = context.Documents.Add(fromFile);
                context.SaveChanges();
            }
            else
            {
                repository.SaveOne(fromFile);
            }

            // The caller gets the file's videos in both cases, since Videos is NotMapped and is
            // never loaded from the database.
            document.Videos = videos;
            return document;
        }

        #endregion
    }
}
