/*
 * Reads categories through a context that the caller supplies. It returns the root categories as a
 * bindable list ordered by OrderNr, and it can find the name of the sibling that follows a given
 * position.
 */
using CaldaZa;
using System.Linq;
using System;
using System.Collections.ObjectModel;

namespace CategoryData
{
    internal class CategoryRepository
    {
        private CaldaZa.LMatrixEntities entities;

        internal CategoryRepository(LMatrixEntities dataAccess)
        {
            entities = dataAccess;
        }

        internal ObservableCollection<Category> GetCategories()
        {
            // The query runs here, once, so the collection is a snapshot that later database
            // changes do not update.
            return new ObservableCollection<Category>(from i in entities.Categories
                                                      where i.ParentCategoryId == null
                                                      orderby i.OrderNr
                                                      select i);
        }

        /// <summary>
        /// Returns the name of the category that follows the given position under the same parent.
        /// </summary>
        internal string GetNextCategoryName(Nullable<int> parentId, int orderNr)
        {
            System.Linq.IQueryable<Category> subCategories = default(System.Linq.IQueryable<Category>);
            string nextCategoryName = default(string);
            // Siblings are rows with the same ParentCategoryId and a larger OrderNr; e.g. with
            // orderNr 3 and siblings at 2, 5 and 7, the name at 5 is returned.
            subCategories = entities.Categories.Where(c => c.ParentCategoryId == parentId && c.OrderNr > orderNr).OrderBy(c => c.OrderNr);
            if (subCategories.Any())
            {
                return nextCategoryName = subCategories.Select(c => c.Name).First();
            }

            // Null when no sibling follows, meaning the given position is the last one.
            return default(string);
        }
    }
}
