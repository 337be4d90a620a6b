using System;

namespace MyVideoIndex.Database.BusinessLayerDE
{
    /// <summary>
    /// A catalogue of videos; CatalogID is empty for the list of all videos (no catalogue).
    /// </summary>
    public class VideoCatalog
    {
        public Guid CatalogID { get; set; }
    }
}

namespace MyVideoIndex.Database.BusinessLayerBE
{
    /// <summary>
    /// A file of a video data set, by its address.
    /// </summary>
    public class IBE_VideoDatasetReference_Files
    {
        public Uri uri { get; set; }
    }
}
