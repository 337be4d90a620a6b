/*
 * Record of a visited page by URL and title; its creation time may be null.
 */
using System;

namespace CaldaZa
{
    public class VisitedWebsite
    {
        public Guid VisitedWebsiteID { get; set; }
        public string WebsiteURL { get; set; }
        public string WebsiteTitle { get; set; }
        public DateTime? CreationDateTime { get; set; }
    }
}
