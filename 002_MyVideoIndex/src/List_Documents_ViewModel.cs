/*
 * Backs the WPF document list of one catalogue: it holds the sorted document collection, the
 * filter state, the marketing-text pager and the selection, and exposes them to the view through
 * relay commands. Most commands end in a call that re-runs Filter with the current DocumentFilter
 * values, so the list shown always follows the last refresh, add or filter change. Import runs on
 * a task with its own entity context, and a successful import triggers a refresh of
 * SortedDocuments. Export writes the checked documents into a folder the user picks and then
 * clears their check marks. The delete dialog is guarded by a flag so that only one can be open at
 * a time.
 */
namespace MyVideoIndex.ViewModel
{ 
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Data.Entity;
	using System.Windows.Input;
	using System.Windows;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Reflection;
	using System.Xml.Serialization;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Controls;

	using GalaSoft.MvvmLight.Command;

	using MyVideoIndex.AppRoot;
	using MyVideoIndex.ViewModel;
	using MyVideoIndex.UtilityLibrary;
	using MyVideoIndex.Views;
	using MessageBox = System.Windows.Forms.MessageBox;
	using Clipboard = System.Windows.Clipboard;
	using CaldaZa;
	#endregion

	#region --- List_Documents_ViewModel ---
	public partial class List_Documents_ViewModel : ViewModel_Base<MyVideoIndex.Views.List_Documents_View>
	{ 
		#region Define Variables
		/// <summary>
		/// Raised by ChangeStatusBarText; when nothing is subscribed, status messages are dropped
		/// without error.
		/// </summary>
		public event EventHandler<StatusBarTextEventArgs> ChangeStatusBarText_EVENT;
		
		private ObservableCollection<Document> _Documents;

        /// <summary>
        /// Catalogue whose documents are loaded; it is passed to the refresh query and to
        /// AddNewDocumentToCatalog, and it is also cast to int for the add query.
        /// </summary>
        UtilityLibrary.Enums.CatalogID currentCatalogID;

        /// <summary>
        /// Filled by reference in AreDocumentPropertiesFilled with the message shown when the
        /// selected document is incomplete.
        /// </summary>
        string StatusBarText;
		#endregion
		
		#region --- Properties ---

        /// <summary>
        /// Entity context shared by the list; Save, SaveDocumentFilter, the add query and the
        /// document points query all go through it, but an import uses a context of its own.
        /// </summary>
        public LMatrixEntities Context { get; set; }
        public Shell_ViewModel Shell_ViewModel { get; set; }
        public UserEnvironmentSingleton _UserEnvironmentSingleton { get; set; }
        private Nullable<Guid> _CurrentGUUserID;
        /// <summary>
        /// Publisher ID used for new documents, for the add query's publisher filter and as the
        /// fallback publisher of an imported document.
        /// </summary>
        public Nullable<Guid> CurrentGUUserID
        {
            get
            {
                return _CurrentGUUserID;
            }
            set
            {
                _CurrentGUUserID = value;
            }
        }
		
		// Set to True -> If user wants to return from any dialog, this one should get the focus to open the next dialog, switch SetFocusOn to List_Documents_View right after the current dialog has been closed. 
		private bool _SetFocusOn_List_Documents_ViewYN = true;
		public bool SetFocusOn_List_Documents_ViewYN
		{
			get { return _SetFocusOn_List_Documents_ViewYN; }
			set { _SetFocusOn_List_Documents_ViewYN = value; }
		}

        /// <summary>
        /// Reads straight through to the user environment singleton, so _UserEnvironmentSingleton
        /// must be set before the view binds.
        /// </summary>
        public ObservableCollection<Category> Categories
        {
            get
            {
                return _UserEnvironmentSingleton.Categories;
            }
        }


        #region Marketing Texts
        public ObservableCollection<Marketing> MarketingTexts
        {
            get
            {
                return _UserEnvironmentSingleton.Marketings;
            }
        }

        private Marketing _Marketing;
        public Marketing Marketing
        {
            get
            {
                return this._Marketing;
            }
            set
            {
                if (this._Marketing != value)
                {
                    this._Marketing = value;
                    RaisePropertyChanged("Marketing");
                }
            }
        }

        /// <summary>
        /// Zero when the singleton has no marketing collection, so the pager properties below also
        /// work before the texts are loaded.
        /// </summary>
        public int MarketingTextCount
        {
            get
            {
                return MarketingTexts == null ? 0 : MarketingTexts.Count;
            }
        }

        private int _MarketingTextPointer;
        /// <summary>
        /// Index into MarketingTexts, kept between 0 and Count - 1 by the Previous and Next
        /// handlers; the setter raises no change notification.
        /// </summary>
        public int MarketingTextPointer
        {
            get { return _MarketingTextPointer; }
            set { _MarketingTextPointer = value; }
        }
        /// <summary>
        /// Disabled on the first text; with pointer 0 this is false.
        /// </summary>
        public bool MarketingTextMoveFirstButtonEnabledYN
        {
            get
            {
                return MarketingTextPointer > 0;
            }
        }
        /// <summary>
        /// With 3 texts the last index is 2, so pointer 1 gives 1 &lt; 2 (enabled) and pointer 2
        /// gives 2 &lt; 2 (disabled).
        /// </summary>
        public bool MarketingTextMoveLastButtonEnabledYN
        {
            get
            {
                return MarketingTextPointer < MarketingTextCount - 1;
            }
        }
        #endregion Marketing Texts


        #region DocumentFilter
        /// <summary>
        /// Set while the delete dialog is shown, so that a second delete request is ignored until
        /// that dialog returns.
        /// </summary>
        private bool _DeleteDocumentDialogAlreadyOpenedYN = false;
        private DocumentFilter _DocumentFilter;
        public DocumentFilter DocumentFilter
        {
            get
            {
                return this._DocumentFilter;
            }
            set
            {
                if (this._DocumentFilter != value)
                {
                    this._DocumentFilter = value;
                    RaisePropertyChanged("DocumentFilter");
                }
            }
        }
        #endregion DocumentFilter

        public bool DeleteDocumentDialogAlreadyOpenedYN
        {
            get { return _DeleteDocumentDialogAlreadyOpenedYN; }
            set { _DeleteDocumentDialogAlreadyOpenedYN = value; }
        }

		#region Documents
		private ObservableCollection<Document> _SortedDocuments = new ObservableCollection<Document>();
        /// <summary>
        /// Change notification fires only when a different collection instance is assigned, not
        /// when items inside it change.
        /// </summary>
        public ObservableCollection<Document> Documents
        {
            get { return this._Documents; }
            set
            {
                if (this._Documents != value)
                {
                    this._Documents = value;
                    RaisePropertyChanged("Documents");
                }
            }
        }

        /// <summary>
        /// Read-only to bindings; OnAddNewDocument replaces the backing field and raises the
        /// notification itself, and every other method changes the existing instance in place.
        /// </summary>
        public ObservableCollection<Document> SortedDocuments
        {
            get { return this._SortedDocuments; }
        }

        Document _SelectedDocument;
        public Document SelectedDocument
        {
            get { return _SelectedDocument; }
            set
            {
                if (_SelectedDocument != value)
                {
                    _SelectedDocument = value;
                    RaisePropertyChanged("SelectedDocument");
                }
            }
        }

        private Visibility _NoMatchingCatalog_Visibility = Visibility.Collapsed;
        /// <summary>
        /// Starts collapsed; no shown code sets it, so it stays collapsed unless changed from
        /// elsewhere in the class.
        /// </summary>
        public Visibility NoMatchingCatalog_Visibility
        {
            get
            {
                return _NoMatchingCatalog_Visibility;
            }
        }
        private Visibility _MatchingCatalogList_Visibility;
        /// <summary>
        /// Never assigned in the shown code, so it keeps the enum's zero value, which for
        /// Visibility is Visible.
        /// </summary>
        public Visibility MatchingCatalogList_Visibility
        {
            get
            {
                return _MatchingCatalogList_Visibility;
            }
        }

        private DocumentFiltering_UC_ViewModel _Filter_Documents_VM;
        public DocumentFiltering_UC_ViewModel Filter_Documents_VM
        {
            get
            {
                return this._Filter_Documents_VM;
            }
            set
            {
                if (this._Filter_Documents_VM != value)
                {
                    this._Filter_Documents_VM = value;
                    RaisePropertyChanged("Filter_Documents_VM");
                }
            }
        }

        private List_Documents_DeleteDocument_ViewModel _List_Documents_DeleteDocument_VM;
        /// <summary>
        /// Created anew by each OpenDeleteDocumentDialog call; DeleteDocument goes through it, so
        /// that dialog must have been opened first.
        /// </summary>
        public List_Documents_DeleteDocument_ViewModel _List_Documents_DeleteDocument_ViewModel
        {
            get
            {
                return _List_Documents_DeleteDocument_VM;
            }
            set
            {
                if (_List_Documents_DeleteDocument_VM != value)
                {
                    _List_Documents_DeleteDocument_VM = value;
                    RaisePropertyChanged("_List_Documents_DeleteDocument_ViewModel");
                }
            }
        }

        private ObservableCollection<TrackedDocument> _DocumentItems = new ObservableCollection<TrackedDocument>();
        /// <summary>
        /// Returns the collection instance itself, not a copy, so callers can change its content.
        /// </summary>
        internal ObservableCollection<TrackedDocument> DocumentItems()
        {
            return _DocumentItems;
        }
		
		public List<OrderID> OrderNumbers { get; set; }
		
		public string TabHeader { get { return _UserEnvironmentSingleton.CatalogDocumentTypeTitle; } }

		public string LocalDocumentsTitle { get { return _UserEnvironmentSingleton.CatalogTitle; } }

        Document _SelectedItem;
        public Document SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (_SelectedItem != value)
                {
                    _SelectedItem = value;
                    RaisePropertyChanged("SelectedItem");
                }
            }
        }

		private bool _TabHeaderVisible;
		public bool TabHeaderVisible {
			get { return _TabHeaderVisible;	}
			set { _TabHeaderVisible = value;
				RaisePropertyChanged("TabHeaderVisible");	}
		}
		
		private bool _PropertyEditorButtonsAreVisibleYN;
		public bool PropertyEditorButtonsAreVisibleYN {
			get { return _PropertyEditorButtonsAreVisibleYN;	}
			set { _PropertyEditorButtonsAreVisibleYN = value;
				RaisePropertyChanged("PropertyEditorButtonsAreVisibleYN");	}
		}

        private Visibility _PropertyEditorButtonsVisibility;
        public Visibility PropertyEditorButtonsVisibility
        {
            get { return _PropertyEditorButtonsVisibility; }
            set
            {
                _PropertyEditorButtonsVisibility = value;
                RaisePropertyChanged("PropertyEditorButtonsVisibility");
            }
        }

        private ListDocuments_Block_ViewStates _SelectedListDocuments_Block_ViewStates;
        public ListDocuments_Block_ViewStates SelectedListDocuments_Block_ViewStates
        {
            get { return _SelectedListDocuments_Block_ViewStates; }
            set
            {
                _SelectedListDocuments_Block_ViewStates = value;
                RaisePropertyChanged("SelectedListDocuments_Block_ViewStates");
            }
        }
		
		private bool _FilterActiveYN;
		public bool FilterActiveYN
		{
			get
			{
				return _FilterActiveYN;
			}
			set
			{
				if (_FilterActiveYN != value)
				{
					_FilterActiveYN = value;
					RaisePropertyChanged("FilterActiveYN");
				}
			}
		}

        /// <summary>
        /// MenuText "Edited In Catalog" versus Viewed In Catalog
        /// </summary>
        public string EditOrViewCatalogContentMenuHeader
        {
            get
            {
                // Subscribers get the view-only menu text; every other role gets the edit text.
                return (_UserEnvironmentSingleton.CurrentLUUser_LUUserRole == Enums.LUUserRole.Subscriber) ? Enums.CatalogMenu.ViewCatalogContent.GetDescription()
                    : Enums.CatalogMenu.EditCatalogContent.GetDescription();
            }
        }

        #endregion
        #endregion --- Properties ---

        //	Command-Bindings
        #region --- Commands ---
		
		private ICommand _SaveNewOrderCommand;
		public ICommand SaveNewOrderCommand
		{
			get { return _SaveNewOrderCommand ?? (_SaveNewOrderCommand = new RelayCommand(OnSaveNewOrder, CanSaveNewOrder)); }
		}
		
		bool CanSaveNewOrder()
		{
			return true;
		}
		
		void OnSaveNewOrder()
		{
			SaveDocumentOrder();
		}
		
		private ICommand _ExportDocumentIntoVCATFileCommand;
		public ICommand ExportDocumentIntoVCATFileCommand
		{
			get { return _ExportDocumentIntoVCATFileCommand ?? (_ExportDocumentIntoVCATFileCommand = new RelayCommand(OnExportDocumentIntoVCATFile, CanExportDocumentIntoVCATFile)); }
		}
		
		bool CanExportDocumentIntoVCATFile()
		{
			return true;
		}
		
		/// <summary>
		/// Only documents that are checked, have a publisher and a category, and are of an
		/// exportable type go into the export list. A null nullable ID turns into an empty string
		/// through ToString, which is how a missing publisher or category is detected. The first
		/// checked document with such a gap stops the export with a red message, so the counter in
		/// that message is always 1. If nothing qualifies, a red message says that no document was
		/// checked and no dialog opens.
		/// </summary>
		public void OnExportDocumentIntoVCATFile()
		{
			Document exportDocument;
			
			List<Document> exportDocuments = new List<Document>();
			int CounterEmptyStatus = 0;
			foreach(Document document in SortedDocuments)
			{
				if(document.IsSelectedForExport && !String.IsNullOrEmpty(document.PublisherGUUserFID.ToString()) && !String.IsNullOrEmpty(document.DocCategoryFID.ToString()) && IsExportableDocumentType(document) )
					exportDocuments.Add(document);
				else if(document.IsSelectedForExport && (String.IsNullOrEmpty(document.PublisherGUUserFID.ToString()) || String.IsNullOrEmpty(document.DocCategoryFID.ToString())))
				{
					ChangeStatusBarText(String.Format(LanguageTool.CurrentCultureDictionary.Document_Incomplete,(++CounterEmptyStatus)), "Red");
					return;
				}
			}
			if(CounterEmptyStatus == 0)
			{
				if (exportDocuments.Count > 0 )
					this.OpenExportCatalogDialog(exportDocument = new Document());
				else
				{
					ChangeStatusBarText(LanguageTool.CurrentCultureDictionary.NoSingleDocumentCheckedForExport, "Red");
					return;
				}
			}      
		}
		
		/// <summary>
		/// Only the Document, Audio, Image and Video types can be exported; any other type, such as
		/// Category or Marketing, is skipped both here and in OpenExportCatalogDialog.
		/// </summary>
		static bool IsExportableDocumentType(Document document)
		{
			return document.DocumentTypeFID == Convert.ToInt32(Enums.DocumentType.Document) || document.DocumentTypeFID == Convert.ToInt32(Enums.DocumentType.Audio) || document.DocumentTypeFID == Convert.ToInt32(Enums.DocumentType.Image) || document.DocumentTypeFID == Convert.ToInt32(Enums.DocumentType.Video);
		}
		
		private ICommand _ImportDocumentFromCMVIFileCommand;
		public ICommand ImportDocumentFromCMVIFileCommand
		{
			get { return _ImportDocumentFromCMVIFileCommand ?? (_ImportDocumentFromCMVIFileCommand = new RelayCommand(OnImportDocumentFromCMVIFile, CanImportDocumentFromCMVIFile)); }
		}
		
		bool CanImportDocumentFromCMVIFile()
		{
			return true;
		}
		
		/// <summary>
		/// A web document file goes to ImportWebDocumentFile and returns at once; any other file
		/// goes through the catalogue import, and the list is refreshed only when that reports at
		/// least one imported document.
		/// </summary>
		public async void OnImportDocumentFromCMVIFile()
		{
			// FileDialog is Displayed and - if >OK< is choosen - the cmvi-file is loaded ... 
			System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();
			fileDialog.InitialDirectory = PathUtility.RootPath + "\\Downloads";
			fileDialog.Filter = Constants.CatalogImportFileExtensionDialog;
			if(fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (string.Equals(Path.GetExtension(fileDialog.FileName), Constants.WebDocumentFileExtension, StringComparison.OrdinalIgnoreCase))
				{
					ImportWebDocumentFile(fileDialog.FileName);
					return;
				}
				try
				{
					if (await ImportCatalogFileAsync(fileDialog.FileName) > 0)
						OnRefreshDocuments(null);
				}
				catch (Exception ex)
				{
					// Exceptions thrown inside the import task surface at the await and are
					// reported here with the innermost exception's message.
					ChangeStatusBarText("The catalogue was not imported: " + ex.GetBaseException().Message);
				}
			}
		}
		
		Task<int> ImportCatalogFileAsync(string fileName)
		{
			// The whole import runs on a task: it asks for confirmation, decrypts the file into
			// the downloads folder, moves the decrypted file into the website's AppData directory
			// and, when its content is not empty, loads and saves the document. The result is 1 on
			// success and 0 when the user cancels or the content is empty.
			return Task.Factory.StartNew(
				delegate
				{
					int importedCount = 0;
					MessageBoxResult result = System.Windows.MessageBox.Show(TranslationCacheHelper.LookUp(122) + Environment.NewLine + fileName, TranslationCacheHelper.LookUp(123), MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.OK);
					if (result == MessageBoxResult.OK)
					{
						var fileInfo = new FileInfo(fileName);
						// The picked file's creation time is reset to now before it is decrypted.
						fileInfo.CreationTime = DateTime.Now;
						string encryptedPath = fileInfo.FullName;     
						// The returned value is joined to DownloadsPath and to the AppData
						// directory below, so it is used as a file name relative to those folders.
						string decryptedPath = PathUtility.DecryptFile2GivenDestinationFile(encryptedPath, PathUtility.DownloadsPath, Constants.CatalogImportFileExtension); 
						string cmvi_XMLStructure = PathUtility.GetCMVIFileContent(decryptedPath);
						// Move File from Download Directory to Website AppDataPath ...
						string sourceFilePath = PathUtility.DownloadsPath + @"\" + decryptedPath;
						string destinationFilePath = PathUtility.RootPath + @"\" + DirectoryBusiness.GetDirectoryInformationByIDAndType(App.WebsiteShortCode, (int)Enums.DirectoryType.AppData).Strings_Item1.DirectoryPath + @"\" + decryptedPath;
						// The target directory is created before the move, so a fresh install
						// without an AppData folder does not fail here.
						PathUtility.CreateDirectoryPath(destinationFilePath);
						PathUtility.MoveFileIfSourceFileExists(sourceFilePath, destinationFilePath);
						if(!string.IsNullOrEmpty(cmvi_XMLStructure))
						{
							// The encrypted temp file is removed only when the decrypted content
							// was read; with empty content the encrypted file is kept and nothing
							// is saved.
							Utility.RemoveEncryptedTempFile(encryptedPath);
							// The import has a context of its own: one that fails leaves nothing in the list's context.
							using LMatrixEntities context = new LMatrixEntities();
							// Update Document in the context ...
							Document importedDocument = LoadExportCatalogIntoContext(context, destinationFilePath);
							// The publisher from the file is kept only if an active user with that
							// ID exists in this database; otherwise the current user becomes the
							// publisher.
							importedDocument.PublisherGUUserFID = context.LMatrixUsers.Where(m => m.GUUserID == importedDocument.PublisherGUUserFID && m.ActiveUserYN != 0).Select(m => m.GUUserID).FirstOrDefault() ?? _CurrentGUUserID;
							// The category is looked up in this context by the document's category
							// ID and is null when that ID is unknown here.
							importedDocument.Category = context.Categories.FirstOrDefault(m => m.CategoryID == importedDocument.DocCategoryFID);
							// A file without a document type is imported as a plain Document.
							importedDocument.DocumentTypeFID = importedDocument.DocumentTypeFID ?? (short)Enums.DocumentType.Document;

                            #region Load Videos
                            if (importedDocument.Videos != null)
                            {
                                // Each non-deleted video is either added or merged into a matching
                                // row and saved on its own, so videos handled before a failure
                                // stay saved.
                                foreach (DocumentVideo_L01 video in importedDocument.Videos.Where(i => !i.IsDeletedYN))
                                {
                                    var vid = video;

                                    // A row matches on the same video ID, or on the same online
                                    // video ID within the same document; only the first match is
                                    // updated.
                                    var videoQuery = context.DocumentVideo_L01s.Where(m => !m.IsDeletedYN)
                                        .Where(l => (l.DocumentVideo_L01_ID == vid.DocumentVideo_L01_ID || (l.OnlineVideoID == vid.OnlineVideoID && l.DocumentFID == vid.DocumentFID))).ToList();

                                    var existingVideo = videoQuery.FirstOrDefault();

                                    // When neither VideoId nor CodeId are existing in Database
                                    if (existingVideo == null)
                                    {
                                        context.Entry(video).State = System.Data.Entity.EntityState.Added;
                                        context.SaveChanges();
                                    }
                                    else
                                    {
                                        // The creation time and the key are never copied over, so
                                        // the existing row keeps its identity and original
                                        // timestamp.
                                        var propertyInfos =
                                        typeof(DocumentVideo_L01).GetProperties().Where(m => m.Name != "CreationDateTime" && m.Name.IsValidName());
                                        foreach (var propertyInfo in propertyInfos.Where(x => x.CanWrite && x.Name != "DocumentVideo_L01_ID"))
                                        {
                                            //When current property value is not the default value, then overwrite the value, otherwise not
                                            if (Convert.ToString(propertyInfo.GetValue(video, null)) != Convert.ToString(propertyInfo.PropertyType.GetDefaultValue()))
                                            {
                                                if (propertyInfo.Name == "IsDeletedYN")
                                                    existingVideo.IsDeletedYN = Convert.ToBoolean(propertyInfo.GetValue(video, null));
                                                else
                                                    propertyInfo.SetValue(existingVideo,
                                                        propertyInfo.GetValue(video, null));
                                            }
                                        }
                                        context.Entry(existingVideo).State = System.Data.Entity.EntityState.Modified;
                                        context.SaveChanges();
                                    }
                                }
                            }
                            #endregion Load Videos
                            // Saves any remaining changes to the imported document itself, after
                            // the per-video saves above.
                            context.SaveChanges();
							System.Windows.MessageBox.Show(Environment.NewLine + importedDocument.DocName, TranslationCacheHelper.LookUp(124), MessageBoxButton.OK, MessageBoxImage.Information);

							// At most one document is imported per file, so the count is either 0
							// or 1.
							importedCount = 1;
						}
					}
					return importedCount;
				}
			);
		}
		
		public void Save()
		{
			Context.SaveChanges();
		}
		
		public void Close()
		{
		}
		
		/// <summary>
		/// Returns without action for a null document or while a delete dialog is already open.
		/// ShowDialog blocks until the dialog closes, and then the guard flag is cleared again.
		/// </summary>
		public void OpenDeleteDocumentDialog(Document document)
		{
			if (document == null || DeleteDocumentDialogAlreadyOpenedYN)
				return;
			
			DeleteDocumentDialogAlreadyOpenedYN = true;
			SelectedDocument = document;

			_List_Documents_DeleteDocument_ViewModel = new List_Documents_DeleteDocument_ViewModel(this, document);
			List_Documents_DeleteDocument_View deleteDocumentView = new List_Documents_DeleteDocument_View { DataContext = _List_Documents_DeleteDocument_ViewModel };
			// Without a running WPF application the dialog has no owner window.
			deleteDocumentView.Owner = Application.Current == null ? null : Application.Current.MainWindow;
			deleteDocumentView.ShowDialog();
			DeleteDocumentDialogAlreadyOpenedYN = false;
		}
		
		/// <summary>
		/// Deletes the document's file through the delete dialog's view model, removes the document
		/// from the list and raises a Total change. The guard flag is cleared even when document is
		/// null.
		/// </summary>
		public void DeleteDocument(Document document, string KEEPIT_Storage_FileShare_Root)
		{
			if (document != null)
			{
				_List_Documents_DeleteDocument_ViewModel.DeleteFileOf(KEEPIT_Storage_FileShare_Root, document);
				SortedDocuments.Remove(document);
				RaisePropertyChanged("Total");
			}
			DeleteDocumentDialogAlreadyOpenedYN = false;
		}
		
		/// <summary>
		/// The default color is a dark red and the visibility length defaults to 6000; callers pass
		/// "Red" for errors and "#006400" for success.
		/// </summary>
		public void ChangeStatusBarText(string statusBarText, string statusTextColor = "#A00101", int statusTextVisibilityLength = 6000)
		{
			if (ChangeStatusBarText_EVENT != null)
				ChangeStatusBarText_EVENT(this, new StatusBarTextEventArgs(statusBarText, statusTextColor, statusTextVisibilityLength));
		}
		
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
		
		/// <summary>
		/// Only the positions are used for the move; document serves as a null guard, and the same
		/// index is a no-op. ObservableCollection.Move raises a single Move notification.
		/// </summary>
		internal void MoveDocumentToIndex(Document document, int oldIndex, int newIndex)
		{
			if (document == null || oldIndex == newIndex)
				return;
			
			SortedDocuments.Move(oldIndex, newIndex);
		}
		
		/// <summary>
		/// Applies the stored filter settings again; the last argument is false here and true only
		/// in OnDocNameEnterKey.
		/// </summary>
		public void RefilterDocuments()
		{
			Filter(DocumentFilter.FilterMode, DocumentFilter.DF_DocContentToo, DocumentFilter.DF_DocName, false);
		}
		
		public void SaveDocumentFilter()
		{
			Context.SaveChanges();
		}
		
		private ICommand _RefreshDocumentsCommand;
		public ICommand RefreshDocumentsCommand
		{
			get { return _RefreshDocumentsCommand ?? (_RefreshDocumentsCommand = new RelayCommand<object>(OnRefreshDocuments, param => CanRefreshDocuments())); }
		}

        bool CanRefreshDocuments()
        {
            return true;
        }
		/// <summary>
		/// Reloads SortedDocuments first and then filters, so the filter works on fresh data. An
		/// empty name filter turns the filter mode off, so the full list is shown.
		/// </summary>
		async void OnRefreshDocuments(object param)
		{
			await RefreshSortedDocumentsAsync();
			if (string.IsNullOrEmpty(DocumentFilter.DF_DocName))
			{
				DocumentFilter.FilterMode = Enums.FilterMode.None;
			}
			Filter(DocumentFilter.FilterMode, DocumentFilter.DF_DocContentToo, DocumentFilter.DF_DocName, false);
		}
		
		/// <summary>
		/// UpdateSortedDocumentsCollection fills the existing SortedDocuments instance for the
		/// current user, catalogue and category; the task's result is the item count after that
		/// update.
		/// </summary>
		Task<int> RefreshSortedDocumentsAsync()
		{
			return Task.Factory.StartNew(
				() => { DocumentBusiness.UpdateSortedDocumentsCollection(SortedDocuments, _UserEnvironmentSingleton.CurrentLUUser_GUUserID, currentCatalogID, _UserEnvironmentSingleton.CurrentCategoryID); return SortedDocuments.Count; }
			);
		}
		
		private ICommand _AddNewDocumentCommand;
		public ICommand AddNewDocumentCommand
		{
			get { return _AddNewDocumentCommand ?? (_AddNewDocumentCommand = new RelayCommand(OnAddNewDocument, CanAddNewDocument)); }
		}
		
		bool CanAddNewDocument()
		{
			return true;
		}
		
		/// <summary>
		/// Creates the document, then reloads the current user's non-deleted documents of this
		/// catalogue, without Category or Marketing entries, untracked and ordered by OrderNumber.
		/// First throws when the new document is not among them, for instance when its publisher
		/// differs from _CurrentGUUserID.
		/// </summary>
		void OnAddNewDocument()
		{
			Document document = DocumentBusiness.AddNewDocumentToCatalog((int)currentCatalogID, _CurrentGUUserID, App.WebsiteShortCode, LanguageTool.GetLUCultureInfo().Name);
			
			ObservableCollection< Document > sorted = new ObservableCollection<Document>(from i in (from d in this.Context.Documents where !d.IsDeletedYN && d.CatalogFK == (int)currentCatalogID && d.PublisherGUUserFID == _CurrentGUUserID && d.DocumentTypeFID != (int)Enums.DocumentType.Category && d.DocumentTypeFID != (int)Enums.DocumentType.Marketing select d).AsNoTracking() orderby i.OrderNumber select i);
			_SortedDocuments = sorted;
			_SelectedDocument = _SortedDocuments.First(m => m.DocumentID == document.DocumentID);
			// SortedDocuments has no setter, so both notifications are raised by hand after the
			// fields are replaced.
			RaisePropertyChanged("SortedDocuments");
			RaisePropertyChanged("SelectedDocument");
			RefilterDocuments();
			
		}
		
		private ICommand _DeleteDocumentCommand;
		public ICommand DeleteDocumentCommand
		{
			get { return _DeleteDocumentCommand ?? (_DeleteDocumentCommand = new RelayCommand<object>(OnDeleteDocument, param => CanDeleteDocument())); }
		}
		
		bool CanDeleteDocument()
		{
			return true;
		}
		
		void OnDeleteDocument(object param)
		{
			OpenDeleteDocumentDialog(SelectedDocument);
		}

        private ICommand _DuplicateDocumentCommand;
        public ICommand DuplicateDocumentCommand
        {
            get { return _DuplicateDocumentCommand ?? (_DuplicateDocumentCommand = new RelayCommand(OnDuplicateDocument, CanDuplicateDocument)); }
        }

        bool CanDuplicateDocument()
        {
            return true;
        }
        /// <summary>
        /// Opens the copy view only when all required properties are filled; otherwise the message
        /// written into StatusBarText is shown.
        /// </summary>
        void OnDuplicateDocument()
        {
            if (DocumentBusiness.AreDocumentPropertiesFilled(SelectedDocument, ref StatusBarText))
                OpenPropertyDocumentCopyTo(SelectedDocument);
            else
                ChangeStatusBarText(StatusBarText);
            
        }
        private ICommand _CopyDocumentContentCommand;
        public ICommand CopyDocumentContentCommand
        {
            get { return _CopyDocumentContentCommand ?? (_CopyDocumentContentCommand = new RelayCommand(OnCopyDocumentContent, CanCopyDocumentContent)); }
        }

        bool CanCopyDocumentContent()
        {
            return true;
        }
        /// <summary>
        /// Copies the name and description, separated by a line break; with no selection the
        /// clipboard is left unchanged.
        /// </summary>
        void OnCopyDocumentContent()
        {
            if (SelectedDocument != null)
                Clipboard.SetText(SelectedDocument.DocName + Environment.NewLine + SelectedDocument.DocDescription);
        }
		
		private ICommand _OpenDocumentPointsCommand;
		public ICommand OpenDocumentPointsCommand
		{
			get { return _OpenDocumentPointsCommand ?? (_OpenDocumentPointsCommand = new RelayCommand<object>(OnOpenDocumentPoints, param => CanOpenDocumentPoints())); }
		}
		
		bool CanOpenDocumentPoints()
		{
			return SelectedDocument != null;
		}
		
		public void OnOpenDocumentPoints(object param)
		{
			// The query is filtered by the selected document's ID, so the collection holds at most
			// that one document; CanOpenDocumentPoints keeps SelectedDocument from being null
			// here.
			ObservableCollection<Document> _documents = new ObservableCollection<Document>(from doc in Context.Documents where doc.DocumentID == SelectedDocument.DocumentID && !doc.IsDeletedYN && doc.DocumentTypeFID != (int)Enums.DocumentType.Category && doc.DocumentTypeFID != (int)Enums.DocumentType.Marketing select doc);
			(new List_DocumentPoints_View(_documents)).ShowDialog();
		}

        private ICommand _OpenDocumentCommand;
        public ICommand OpenDocumentCommand
        {
            get { return _OpenDocumentCommand ?? (_OpenDocumentCommand = new RelayCommand<object>(OnOpenDocument, param => CanOpenDocument())); }
        }

		bool CanOpenDocument()
		{
			return true;
		}
		
		public void OnOpenDocument(object param)
		{
			this.OpenPropertyDocumentCopyTo(param as Document);
		}
		
		/// <summary>
		/// The parameter is not read; the documents are chosen again from SortedDocuments with the
		/// same check mark and type rules. A snapshot list is iterated because each document's
		/// export flag is cleared inside the loop.
		/// </summary>
		public void OpenExportCatalogDialog(Document document)
		{
			System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog();
			folderDialog.Description = "The folder the catalogue files are written into";
			if (folderDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			int exportedCount = 0;
			foreach (Document exportDocument in SortedDocuments.Where(d => d.IsSelectedForExport && IsExportableDocumentType(d)).ToList())
			{
				ExportDocumentToCatalogFile(exportDocument, folderDialog.SelectedPath);
				exportDocument.IsSelectedForExport = false;
				exportedCount++;
			}
			// The default view is refreshed so that the cleared check marks show in the list.
			System.Windows.Data.CollectionViewSource.GetDefaultView(SortedDocuments).Refresh();
			ChangeStatusBarText(exportedCount + " document(s) exported into " + folderDialog.SelectedPath, "#006400");
		}
		
		internal void ResetFilterState()
		{
			ClearDocumentFilter();
			RefilterDocuments();
		}
		
		internal void ApplyFilterChanges()
		{
			// The filter counts as active for any mode other than None.
			FilterActiveYN = DocumentFilter.FilterMode != Enums.FilterMode.None;
			RefilterDocuments();
		}
		
		internal void ClearDocumentFilter()
		{
			// The name is cleared on the filtering view model, while the mode is reset on
			// DocumentFilter.
			Filter_Documents_VM.DF_DocName = string.Empty;
			DocumentFilter.FilterMode = Enums.FilterMode.None;
			FilterActiveYN = false;
		}
		
		internal void UpdateFilterVisibility()
		{
			Filter_Documents_VM.SetFilterEnabled(FilterActiveYN);
		}
		
		internal void HideFilterBlock()
		{
			Filter_Documents_VM.SetFilterEnabled(false);
		}
		
		internal void ShowFilterBlock()
		{
			Filter_Documents_VM.SetFilterEnabled(true);
		}
		
		private ICommand _CloseFilterBlockCommand;
		public ICommand CloseFilterBlockCommand
		{
			get { return _CloseFilterBlockCommand ?? (_CloseFilterBlockCommand = new RelayCommand(OnCloseFilterBlock, CanCloseFilterBlock)); }
		}
		
		bool CanCloseFilterBlock()
		{
			return true;
		}
		
		void OnCloseFilterBlock()
		{
			// Closes the filter view, reopens the home view and then the public or private
			// catalogue list depending on the current catalogue, and the detail view only when no
			// document information is set.
			InvokeCloseDocumentFilterBlockView();
			
			OpenShell_Home_View();
			
			if(_UserEnvironmentSingleton.CurrentCatalogFK == (int)Enums.CatalogID.PublicCatalog)
			{
				OpenShell_List_PublicCatalog_View();
			}
			else
			{
				OpenShell_List_PrivateCatalog_View();
			}
			
			if(DocumentInformation == null)
				OpenShell_DetailInformation_View();
			
			RaisePropertyChanged("Total");
		}
		
		private ICommand _SelectItemMouseLeftButtonUpCommand;
		public ICommand SelectItemMouseLeftButtonUpCommand
		{
			get { return _SelectItemMouseLeftButtonUpCommand ?? (_SelectItemMouseLeftButtonUpCommand = new RelayCommand<object>(param => OnSelectItemMouseLeftButtonUpAsync(param), param => CanSelectItemMouseLeftButtonUp())); }
		}
		
		bool CanSelectItemMouseLeftButtonUp()
		{
			return true;
		}
		
		/// <summary>
		/// Copies the current selection into SelectedItem on a pool task; the result is always 0
		/// and nothing waits on it.
		/// </summary>
		Task<int> OnSelectItemMouseLeftButtonUpAsync(object param)
		{
			return Task.Factory.StartNew(
				delegate
				{
					if(SelectedDocument != null)
					{
						SelectedItem = SelectedDocument;
					}
					return 0;
				}
			);
		}

        private ICommand _DF_DocName_EnterKeyCommand;
        public ICommand DF_DocName_EnterKeyCommand
        {
            get { return _DF_DocName_EnterKeyCommand ?? (_DF_DocName_EnterKeyCommand = new RelayCommand<object>(OnDocNameEnterKey, param => CanDocNameEnterKey())); }
        }

		bool CanDocNameEnterKey()
		{
			return true;
		}
		void OnDocNameEnterKey(object param)
		{
			// The parameter is assumed to be KeyEventArgs; only the Return key with a non-empty
			// name filter starts a name search that also searches document content.
			if ((param as System.Windows.Input.KeyEventArgs).Key == System.Windows.Input.Key.Return)
			{
				if (!string.IsNullOrEmpty(DocumentFilter.DF_DocName))
				{
					Filter_Documents_VM.DF_DocContentToo = true;
					Filter(Enums.FilterMode.Name, true, DocumentFilter.DF_DocName, true);
				}
			}
		}
		
		private ICommand _FirstMarketingTextCommand;
		public ICommand FirstMarketingTextCommand
		{
			get { return _FirstMarketingTextCommand ?? (_FirstMarketingTextCommand = new RelayCommand(OnFirstMarketingText, CanMoveToFirstMarketingText)); }
		}
		
		bool CanMoveToFirstMarketingText()
		{
			return true;
		}
		
		void OnFirstMarketingText()
		{
			
			MarketingTextPointer = 0;
			DisplayMarketingTextInPreView();
		}
		
		private ICommand _PreviousMarketingTextCommand;
		public ICommand PreviousMarketingTextCommand
		{
			get { return _PreviousMarketingTextCommand ?? (_PreviousMarketingTextCommand = new RelayCommand(OnPreviousMarketingText, CanMoveToPreviousMarketingText)); }
		}
		
		bool CanMoveToPreviousMarketingText()
		{
			return true;
		}
		
		/// <summary>
		/// Stays at 0 on the first text, so repeated presses never go below the first index.
		/// </summary>
		void OnPreviousMarketingText()
		{
			if (MarketingTextPointer > 0)
				MarketingTextPointer -= 1;
			
			DisplayMarketingTextInPreView();
		}
		
		private ICommand _NextMarketingTextCommand;
		public ICommand NextMarketingTextCommand
		{
			get { return _NextMarketingTextCommand ?? (_NextMarketingTextCommand = new RelayCommand(OnNextMarketingText, CanMoveToNextMarketingText)); }
		}
		
		bool CanMoveToNextMarketingText()
		{
			return true;
		}
		
		void OnNextMarketingText()
		{
			// With 3 texts the pointer stops at 2; with no texts the count is 0, the check fails
			// and the pointer is left unchanged.
			if (MarketingTextPointer < MarketingTextCount - 1)
				MarketingTextPointer += 1;
			
			DisplayMarketingTextInPreView();
		}
		
		private ICommand _LastMarketingTextCommand;
		public ICommand LastMarketingTextCommand
		{
			get { return _LastMarketingTextCommand ?? (_LastMarketingTextCommand = new RelayCommand(OnLastMarketingText, CanMoveToLastMarketingText)); }
		}
		
		bool CanMoveToLastMarketingText()
		{
			return true;
		}
		
		void OnLastMarketingText()
		{
			// With 3 texts this gives 2; with no texts it gives -1.
			MarketingTextPointer = MarketingTextCount-1;
			DisplayMarketingTextInPreView();
		}
		#endregion
    }
    #endregion --- List_Documents_ViewModel ---
}
