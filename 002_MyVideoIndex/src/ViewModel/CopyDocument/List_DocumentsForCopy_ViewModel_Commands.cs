/*
 * Commands of the copy list view model. They open the source document, open a listed document as
 * the copy target, or create a new document in the source's catalog and open it. A further command
 * duplicates the source's content into a chosen document through a modal dialog. Each command is
 * created on first access and reused after that.
 */
using System.Collections.Generic;
using System.Windows.Input;
using CaldaZa;
using Commands;
using MyVideoIndex.AppRoot;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public partial class List_DocumentsForCopy_ViewModel
    {
        private RelayCommand _EditSourceDocumentCommand;
        private RelayCommand _OverwriteDocumentCommand;
        private RelayCommand _CopyToNewDocumentCommand;
        private RelayCommand _DuplicateContentCommand;

        public List_DocumentsForCopy_ViewModel(LMatrixEntities context, Document sourceDocument, IEnumerable<Document> documents)
        {
            Context = context;
            SourceDocument = sourceDocument;
            // The tab header and display name both become "Copy " plus the source name, for
            // example "Copy Report". The given documents are appended to Documents in order.
            TabHeader = "Copy " + sourceDocument.DocName;
            DisplayName = TabHeader;
            foreach (Document document in documents)
                Documents.Add(document);
        }

        public LMatrixEntities Context { get; private set; }

        public Document SourceDocument { get; private set; }

        public ICommand EditSourceDocumentCommand
        {
            get { return _EditSourceDocumentCommand ?? (_EditSourceDocumentCommand = new RelayCommand(param => OpenDocument(SourceDocument))); }
        }

        public ICommand OverwriteDocumentCommand
        {
            // Enabled only when the parameter is a Document, so the cast in the execute action
            // cannot fail.
            get { return _OverwriteDocumentCommand ?? (_OverwriteDocumentCommand = new RelayCommand(param => OpenDocumentForCopy((Document)param), param => param is Document)); }
        }

        public ICommand CopyToNewDocumentCommand
        {
            get { return _CopyToNewDocumentCommand ?? (_CopyToNewDocumentCommand = new RelayCommand(param => CopyToNewDocument())); }
        }

        public ICommand DuplicateContentCommand
        {
            // Also disabled for the source document itself. The parameter is typed object, so this
            // is a reference comparison.
            get { return _DuplicateContentCommand ?? (_DuplicateContentCommand = new RelayCommand(param => DuplicateContent((Document)param), param => param is Document && param != SourceDocument)); }
        }

        // Equal copy lists have equal tab headers (Equals).
        public override int GetHashCode()
        {
            // A null header hashes to 0.
            return TabHeader == null ? 0 : TabHeader.GetHashCode();
        }

        private void CopyToNewDocument()
        {
            // The new document goes into the source's catalog under the source's publisher, the
            // app's website short code and the current culture name. It joins the list before it
            // is opened.
            Document newDocument = DocumentBusiness.AddNewDocumentToCatalog(SourceDocument.CatalogFK, SourceDocument.PublisherGUUserFID, App.WebsiteShortCode, LanguageTool.GetLUCultureInfo().Name);
            Documents.Add(newDocument);
            OpenDocumentForCopy(newDocument);
        }

        private void DuplicateContent(Document destinationDocument)
        {
            DuplicateDocument_View view = new DuplicateDocument_View(Context, SourceDocument, destinationDocument);
            // The dialog is owned by this view model's view, and ShowDialog blocks until it
            // closes.
            view.Owner = _view;
            view.ShowDialog();
        }
    }
}
