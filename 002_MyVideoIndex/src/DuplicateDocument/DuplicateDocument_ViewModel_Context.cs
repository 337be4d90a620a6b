/*
 * Holds the Entity Framework context and the source and destination documents for a duplication,
 * with helpers for the work: reading the source's live rows level by level, queuing copies in the
 * context, and refreshing the open documents list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaldaZa;

namespace MyVideoIndex.ViewModel
{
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

        private List<object> SourceItems(string kind)
        {
            List<object> items = new List<object>();
            // Levels run from 1 to 6, so the list holds all level-1 rows first, then level 2, and
            // so on, each level ordered by OrderID.
            for (int level = 1; level <= 6; level++)
            {
                Type type = ViewModels2.TreeViewItem_ViewModel.LevelEntityType(kind, level);
                // The table is taken to share the entity class's name, and the source document's
                // ID is bound as @p0.
                items.AddRange(Context.Set(type).SqlQuery("SELECT * FROM [" + type.Name + "] WHERE DocumentFID = @p0 AND IsDeletedYN = 0 ORDER BY OrderID", SourceDocument.DocumentID).Cast<object>());
            }
            return items;
        }

        private void AddCopy(object copy)
        {
            // A null copy is skipped, and the set is picked by the copy's runtime type, so an
            // entity of any level can be passed here.
            if (copy != null)
                Context.Set(copy.GetType()).Add(copy);
        }

        private void Set_RelatedTo_DocEdit_Control()
        {
            List_Documents_ViewModel documentsList = List_Documents_ViewModel.Current;
            // The refresh runs only when a documents list is open and its command allows it now.
            if (documentsList != null && documentsList.RefreshDocumentsCommand.CanExecute(null))
                documentsList.RefreshDocumentsCommand.Execute(null);
        }
    }
}
