/*
 * Backs the delete-confirmation window for one document. DeleteDocumentCommand is enabled while a
 * document is set. It flags the stored row as deleted through the owner's data context, then has
 * the owner delete the document with the shared files folder path and posts a status-bar message.
 */
using System.Windows.Input;
using CaldaZa;
using Commands;
using MyVideoIndex.AppRoot;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;

namespace MyVideoIndex.ViewModel
{
    public class List_Documents_DeleteDocument_ViewModel : ObservableObject_Base
    {
        private readonly List_Documents_ViewModel _Owner;
        private RelayCommand _DeleteDocumentCommand;

        public List_Documents_DeleteDocument_ViewModel(List_Documents_ViewModel owner, Document document)
        {
            _Owner = owner;
            Document = document;
        }

        public Document Document { get; private set; }

        public ICommand DeleteDocumentCommand
        {
            get { return _DeleteDocumentCommand ?? (_DeleteDocumentCommand = new RelayCommand(param => DeleteDocument(), param => Document != null)); }
        }

        public void DeleteFileOf(string KEEPIT_Storage_FileShare_Root, Document document)
        {
            DocumentBusiness.DeleteDocumentFiles(KEEPIT_Storage_FileShare_Root, document);
        }

        private void DeleteDocument()
        {
            // This is a soft delete: the row stays in the database with IsDeletedYN set. If Find
            // returns null, nothing is saved, but the owner is still told to delete the document.
            Document stored = _Owner.Context.Documents.Find(Document.DocumentID);
            if (stored != null)
            {
                stored.IsDeletedYN = true;
                stored.LastModificationDate = System.DateTime.Now;
                _Owner.Context.SaveChanges();
            }

            _Owner.DeleteDocument(Document, Buffer.Instance.StorageAccess.CurrentCommonStorage.AppSharedFilesFolderPath);
            _Owner.ChangeStatusBarText("Deleted: " + Document.DocName, "#006400");
        }
    }
}
