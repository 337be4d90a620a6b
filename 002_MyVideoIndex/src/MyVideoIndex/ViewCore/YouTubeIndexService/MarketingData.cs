using System.Runtime.Serialization;

namespace YouTubeIndexClientService.YouTubeIndexService
{
    /// <summary>
    /// A marketing text (with its online video) the YouTubeIndexService hands out.
    /// </summary>
    [DataContract(Name = "MarketingData", Namespace = "http://schemas.datacontract.org/2004/07/YouTubeIndexService")]
    public class MarketingData
    {
    }
}
