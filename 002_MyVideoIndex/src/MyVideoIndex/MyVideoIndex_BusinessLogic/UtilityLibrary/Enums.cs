using System.ComponentModel;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// The values the documents list works with: catalogues, the user's role in them, document kinds and the filter modes.
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// The catalogue a document belongs to (Document.CatalogFK): the user's own documents or the published ones.
        /// </summary>
        public enum CatalogID
        {
            PrivateCatalog = 0,
            PublicCatalog = 1
        }

        /// <summary>
        /// The role of the signed-in user in the catalogue: a publisher edits its content, a subscriber views it.
        /// </summary>
        public enum LUUserRole
        {
            Publisher = 0,
            Subscriber = 1
        }

        /// <summary>
        /// The header of the catalogue menu, by the user's role.
        /// </summary>
        public enum CatalogMenu
        {
            [Description("View catalogue content")]
            ViewCatalogContent,

            [Description("Edit catalogue content")]
            EditCatalogContent
        }

        /// <summary>
        /// The kind of a document (Document.DocumentTypeFID). Categories and marketing texts are kept as documents too,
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

        /// <summary>
        /// How the documents list is filtered by the text typed into its name box: not at all, or by the name.
        /// </summary>
        public enum FilterMode
        {
            None,
            Name
        }

        /// <summary>
        /// The folders a website keeps below the program's root folder.
        /// </summary>
        public enum DirectoryType
        {
            AppData
        }
    }
}
