/*
 * Flags telling whether the creation and the modification date filters are on; the document
 * filtering view model sets and reads them.
 */
namespace MyVideoIndex.UtilityLibrary.GalleryFilterings
{
    public class DateTimeCreatedInfo
    {
        public bool HasCreatedDateTimeFilter { get; set; }
    }

    public class DateTimeModifiedInfo
    {
        public bool HasModifiedDateTimeFilter { get; set; }
    }
}
