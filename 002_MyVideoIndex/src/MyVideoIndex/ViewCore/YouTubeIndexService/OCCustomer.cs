/*
 * Data contract for a customer exchanged with the index service, carrying only its login name.
 */
using System.Runtime.Serialization;

namespace YouTubeIndexClientService.YouTubeIndexService
{
    [DataContract(Name = "OCCustomer", Namespace = "http://schemas.datacontract.org/2004/07/YouTubeIndexService")]
    public class OCCustomer
    {
        [DataMember]
        public string LoginName { get; set; }
    }
}
