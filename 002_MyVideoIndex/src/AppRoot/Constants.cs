namespace MyVideoIndex.AppRoot
{
    public static class Constants
    {
        /// <summary>
        /// A catalogue file is encrypted; decrypted, it is XML.
        /// </summary>
        public const string CatalogImportFileExtension = ".cmvi";

        public const string CatalogDecryptedFileExtension = ".xml";

        public const string CatalogImportFileExtensionDialog = "MyVideoIndex catalogue files (*.cmvi)|*.cmvi|Web documents (*.xml)|*.xml";

        public const string WebDocumentFileExtension = ".xml";
    }
}
