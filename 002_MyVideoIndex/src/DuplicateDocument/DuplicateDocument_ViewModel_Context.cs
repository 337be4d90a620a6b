using CaldaZa;

namespace MyVideoIndex.ViewModel
{
    /// <summary>
    /// The duplication of a document's content into another document, through the copy list's database.
    /// </summary>
    public partial class DuplicateDocument_ViewModel
    {
        public DuplicateDocument_ViewModel(LMatrixEntities context, Document sourceDocument, Document destinationDocument)
        {
            Context = context;
            SourceDocument = sourceDocument;
            DestinationDocument = destinationDocument;
            DisplayName = "Duplicate the content of " + sourceDocument.DocName;
        }

        public LMatrixEntities Context { get; private set; }

        /// <summary>
        /// The documents list shows the destination with its new content.
        /// </summary>
        private void Set_RelatedTo_DocEdit_Control()
        {
            List_Documents_ViewModel documentsList = List_Documents_ViewModel.Current;
            if (documentsList != null && documentsList.RefreshDocumentsCommand.CanExecute(null))
                documentsList.RefreshDocumentsCommand.Execute(null);
        }
    }
}
