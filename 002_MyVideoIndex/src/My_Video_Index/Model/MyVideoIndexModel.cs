/*
 * Holds an address and one of three view modes, with List as the default.
 */
namespace MyVideoIndex.Model
{
    public class MyVideoIndexModel
    {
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
