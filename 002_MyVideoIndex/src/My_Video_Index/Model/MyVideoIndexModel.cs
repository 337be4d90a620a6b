namespace MyVideoIndex.Model
{
    /// <summary>
    /// A web page of the index tree: its address, and how its attachments are shown.
    /// </summary>
    public class MyVideoIndexModel
    {
        /// <summary>
        /// How the attachments of a page are listed.
        /// </summary>
        public enum VIEWMODE
        {
            List = 0,
            Thumbnail = 1,
            Details = 2
        }

        public string Address { get; set; }

        public VIEWMODE ViewMode { get; set; }
    }
}
