using System;

namespace MyVideoIndex.Database.BusinessLayerDE
{
    /// <summary>
    /// CatalogID is empty for the list of all videos (no catalogue).
    /// </summary>
    public class VideoCatalog
    {
        /// <summary>
        /// A new VideoCatalog starts with an empty CatalogID, so it means all videos until an ID is
        /// set.
        /// </summary>
        public Guid CatalogID { get; set; }
    }
}

namespace MyVideoIndex.Database.BusinessLayerBE
{
    public class IBE_VideoDatasetReference_Files
    {
        public Uri uri { get; set; }
    }
}
