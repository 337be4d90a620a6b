namespace MyVideoIndex.UtilityLibrary.GalleryFilterings
{
    /// <summary>
    /// Whether the creation date range of a filter is switched on.
    /// </summary>
    public class DateTimeCreatedInfo
    {
        public bool HasCreatedDateTimeFilter { get; set; }
    }

    /// <summary>
    /// Whether the modification date range of a filter is switched on.
    /// </summary>
    public class DateTimeModifiedInfo
    {
        public bool HasModifiedDateTimeFilter { get; set; }
    }
}
