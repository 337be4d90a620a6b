using System.Runtime.Serialization;

namespace YouTubeIndexClientService.YouTubeIndexService
{
    /// <summary>
    /// A customer as the maker's services (YouTubeIndexService and GarteLixService) register it.
    /// </summary>
    [DataContract(Name = "OCCustomer", Namespace = "http://schemas.datacontract.org/2004/07/YouTubeIndexService")]
    public class OCCustomer
    {
        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string CountryCode3 { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string LoginName { get; set; }
    }
}
