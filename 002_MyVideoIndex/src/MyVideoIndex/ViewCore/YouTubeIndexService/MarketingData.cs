using System.Runtime.Serialization;

namespace YouTubeIndexClientService.YouTubeIndexService
{
    /// <summary>
    /// A marketing text (with its online video) the YouTubeIndexService hands out.
    /// </summary>
    [DataContract(Name = "MarketingData", Namespace = "http://schemas.datacontract.org/2004/07/YouTubeIndexService")]
    public class MarketingData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int? ServerID { get; set; }

        [DataMember]
        public string MarketingText { get; set; }

        [DataMember]
        public string MarketingOnlineVideoID { get; set; }
    }
}
