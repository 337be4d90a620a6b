namespace MyVideoIndex.UtilityLibrary.DataSource
{
    public static class Global
    {
        /// <summary>
        /// An image's ImagePath is relative to it. Empty until the start sets it to the user's storage folder, so that
        /// relative paths stay relative to the program.
        /// </summary>
        public static string DocumentImagesPath { get; set; } = string.Empty;
    }
}
