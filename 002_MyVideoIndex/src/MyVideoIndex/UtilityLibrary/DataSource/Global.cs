namespace MyVideoIndex.UtilityLibrary.DataSource
{
    /// <summary>
    /// Folders the program's stored files live in.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// The folder the document images and attachments are stored under; an image's ImagePath is relative to it.
        /// Empty until the start sets it to the user's storage folder, so that relative paths stay relative to the program.
        /// </summary>
        public static string DocumentImagesPath { get; set; } = string.Empty;
    }
}
