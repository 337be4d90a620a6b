using System;
using System.Collections.ObjectModel;
using System.Linq;
using CaldaZa;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// The catalogue part of the user's environment: the catalogue and category the documents list shows, the user's
    /// role and identity in it, and the categories and marketing texts read from the database.
    /// </summary>
    public partial class UserEnvironmentSingleton
    {
        private ObservableCollection<Category> _Categories = new ObservableCollection<Category>();
        private ObservableCollection<Marketing> _Marketings = new ObservableCollection<Marketing>();
        private string _CatalogDocumentTypeTitle = "Documents";
        private string _CatalogTitle = "Local documents";

        /// <summary>
        /// The document categories, in their order.
        /// </summary>
        public ObservableCollection<Category> Categories
        {
            get { return _Categories; }
        }

        /// <summary>
        /// The marketing texts the documents list shows in turn.
        /// </summary>
        public ObservableCollection<Marketing> Marketings
        {
            get { return _Marketings; }
        }

        /// <summary>
        /// The caption of the documents list's tab.
        /// </summary>
        public string CatalogDocumentTypeTitle
        {
            get { return _CatalogDocumentTypeTitle; }
            set { _CatalogDocumentTypeTitle = value; }
        }

        /// <summary>
        /// The title of the catalogue the documents list shows.
        /// </summary>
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
        /// The global ID of the signed-in user (the GUUserID of the user row whose UserID is UserID); the publisher of
        /// the documents the user adds.
        /// </summary>
        public Guid? CurrentLUUser_GUUserID { get; set; }

        /// <summary>
        /// The category the documents list is narrowed to; null shows every category.
        /// </summary>
        public int? CurrentCategoryID { get; set; }

        /// <summary>
        /// The catalogue the documents list shows (Enums.CatalogID).
        /// </summary>
        public int CurrentCatalogFK { get; set; }

        /// <summary>
        /// Reads the categories and marketing texts from the database, and the signed-in user's global ID: the account
        /// the login signed in (SingletonDB.CurrentGUUserID), whose user row gives UserID; else the user row of UserID.
        /// </summary>
        public void LoadCatalog(LMatrixEntities context)
        {
            Categories.Clear();
            foreach (Category category in new CategoryData.CategoryRepository(context).GetCategories())
                Categories.Add(category);

            Marketings.Clear();
            foreach (Marketing marketing in context.Marketings.OrderBy(m => m.Id).ToList())
                Marketings.Add(marketing);

            Guid? signedIn = SingletonDB.CurrentGUUserID;
            if (signedIn != null)
                UserID = context.LMatrixUsers.Where(u => u.GUUserID == signedIn).Select(u => u.UserID).FirstOrDefault();

            short userID = UserID;
            CurrentLUUser_GUUserID = signedIn ?? context.LMatrixUsers.Where(u => u.UserID == userID).Select(u => u.GUUserID).FirstOrDefault();
        }
    }
}
