using System.Runtime.Serialization;

namespace GalreRen.GarteLixService
{
    /// <summary>
    /// A file the GarteLix service hands out (a web document's archive or its pictures' archive).
    /// </summary>
    [DataContract(Name = "File", Namespace = "http://schemas.datacontract.org/2004/07/GarteLixService")]
    public class File
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] Content { get; set; }

        [DataMember]
        public long Length { get; set; }
    }

    /// <summary>
    /// Why the GarteLix service could not hand out a web document's archive.
    /// </summary>
    [DataContract(Name = "Download_WebDocArchiveFault", Namespace = "http://schemas.datacontract.org/2004/07/GarteLixService")]
    public class Download_WebDocArchiveFault
    {
        [DataMember]
        public string Reason { get; set; }
    }
}
