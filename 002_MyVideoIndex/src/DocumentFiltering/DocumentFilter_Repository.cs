/*
 * Loads and saves one user's document filter through the given context; a user with none gets a
 * new, unsaved filter.
 */
using System.Linq;
using CaldaZa;

namespace MyVideoIndex.Model2
{
    public class DocumentFilter_Repository
    {
        private readonly LMatrixEntities _Context;

        public DocumentFilter_Repository(LMatrixEntities context)
        {
            _Context = context;
        }

        public DocumentFilter GetFilter(short userID)
        {
            DocumentFilter filter = _Context.DocumentFilters.FirstOrDefault(f => f.UserID == userID);
            return filter ?? new DocumentFilter { UserID = userID };
        }

        /// <summary>
        /// Adds the filter when no row with its UserID exists, then saves every pending change on
        /// the shared context, not only this filter.
        /// </summary>
        public void PersistFilter(DocumentFilter documentFilter)
        {
            if (_Context.DocumentFilters.Find(documentFilter.UserID) == null)
                _Context.DocumentFilters.Add(documentFilter);

            _Context.SaveChanges();
        }
    }
}
