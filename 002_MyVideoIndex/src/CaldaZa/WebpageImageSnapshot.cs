/*
 * Links a stored image file name and a page URL to a document through DocumentFID.
 */
using System;

namespace CaldaZa
{
    public class WebpageImageSnapshot
    {
        public Guid WebpageImageSnapshotID { get; set; }
        public Guid DocumentFID { get; set; }
        public string WebsiteURL { get; set; }
        public string ImageFileName { get; set; }
    }
}
