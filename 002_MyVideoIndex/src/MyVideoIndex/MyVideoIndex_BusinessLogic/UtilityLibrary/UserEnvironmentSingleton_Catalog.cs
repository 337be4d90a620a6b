/*
 * Holds the catalogue side of the shared user environment: categories and marketing entries in
 * observable collections, two display titles, and the current user's role, publisher id, category
 * filter and catalogue key. LoadCatalog refills the collections from an LMatrixEntities context
 * and resolves the user's numeric and GUID ids.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaldaZa;

namespace MyVideoIndex.UtilityLibrary
{
    public partial class UserEnvironmentSingleton
    {
        /// <summary>
        /// The collections have no setter and are refilled in place, so controls bound to them stay
        /// attached across reloads.
        /// </summary>
        private ObservableCollection<Category> _Categories = new ObservableCollection<Category>();
        private ObservableCollection<Marketing> _Marketings = new ObservableCollection<Marketing>();
        private string _CatalogDocumentTypeTitle = "Documents";
        private string _CatalogTitle = "Local documents";

        public ObservableCollection<Category> Categories
        {
            get { return _Categories; }
        }

        public ObservableCollection<Marketing> Marketings
        {
            get { return _Marketings; }
        }

        public string CatalogDocumentTypeTitle
        {
            get { return _CatalogDocumentTypeTitle; }
            set { _CatalogDocumentTypeTitle = value; }
        }

        public string CatalogTitle
        {
            get { return _CatalogTitle; }
            set { _CatalogTitle = value; }
        }

        /// <summary>
        /// The user's role in the catalogue: a publisher edits the content, a subscriber views it.
        /// </summary>
        public Enums.LUUserRole CurrentLUUser_LUUserRole { get; set; }

        /// <summary>
        /// The publisher of the documents the user adds.
        /// </summary>
        public Guid? CurrentLUUser_GUUserID { get; set; }

        /// <summary>
        /// The category the documents list is narrowed to; null shows every category.
        /// </summary>
        public int? CurrentCategoryID { get; set; }

        /// <summary>
        /// Holds an Enums.CatalogID.
        /// </summary>
        public int CurrentCatalogFK { get; set; }

        public void LoadCatalog(LMatrixEntities context)
        {
            // Categories keep the repository's order, while marketing entries are sorted by Id.
            Categories.Clear();
            foreach (Category category in new CategoryData.CategoryRepository(context).GetCategories())
                Categories.Add(category);

            Marketings.Clear();
            foreach (Marketing marketing in context.Marketings.OrderBy(m => m.Id).ToList())
                Marketings.Add(marketing);

            // Only when a user is signed in is UserID looked up. FirstOrDefault yields 0 when no
            // row matches, so an unknown GUID sets UserID to 0.
            Guid? signedIn = SingletonDB.CurrentGUUserID;
            if (signedIn != null)
                UserID = context.LMatrixUsers.Where(u => u.GUUserID == signedIn).Select(u => u.UserID).FirstOrDefault();

            // Example: with no signed-in user and UserID 5, the GUID of the row with UserID 5 is
            // used, or null if there is no such row.
            short userID = UserID;
            CurrentLUUser_GUUserID = signedIn ?? context.LMatrixUsers.Where(u => u.UserID == userID).Select(u => u.GUUserID).FirstOrDefault();
        }
    }
}
