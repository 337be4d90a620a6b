using System.ComponentModel;

namespace MyVideoIndex.UtilityLibrary
{
    public static class Enums
    {
        /// <summary>
        /// The values of Document.CatalogFK.
        /// </summary>
        public enum CatalogID
        {
            PrivateCatalog = 0,
            PublicCatalog = 1
        }

        public enum LUUserRole
        {
            Publisher = 0,
            Subscriber = 1
        }

        public enum CatalogMenu
        {
            [Description("View catalogue content")]
            ViewCatalogContent,

            [Description("Edit catalogue content")]
            EditCatalogContent
        }

        /// <summary>
        /// The values of Document.DocumentTypeFID. Categories and marketing texts are kept as documents too,
        /// but the documents list does not show them.
        /// </summary>
        public enum DocumentType
        {
            Document = 1,
            Audio = 2,
            Image = 3,
            Video = 4,
            Category = 5,
            Marketing = 6,
            Point = 7
        }

        public enum FilterMode
        {
            None,
            Name
        }

        public enum DirectoryType
        {
            AppData
        }
    }
}
