namespace MyVideoIndex.AppRoot
{
    /// <summary>
    /// The catalogue files a document is exported into and imported from.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The extension of a catalogue file (encrypted).
        /// </summary>
        public const string CatalogImportFileExtension = ".cmvi";

        /// <summary>
        /// The extension of a catalogue file once decrypted (its XML).
        /// </summary>
        public const string CatalogDecryptedFileExtension = ".xml";

        public const string CatalogImportFileExtensionDialog = "MyVideoIndex catalogue files (*.cmvi)|*.cmvi|Web documents (*.xml)|*.xml";

        /// <summary>
        /// The extension of a web document file (its XML), imported through the web document import.
        /// </summary>
        public const string WebDocumentFileExtension = ".xml";
    }
}
