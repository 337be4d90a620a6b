using System.Runtime.Serialization;

namespace GalreRen.GarteLixService
{
    /// <summary>
    /// A file the GarteLix service hands out (a web document's archive or its pictures' archive).
    /// </summary>
    [DataContract(Name = "File", Namespace = "http://schemas.datacontract.org/2004/07/GarteLixService")]
    public class File
    {
    }

    [DataContract(Name = "Download_WebDocArchiveFault", Namespace = "http://schemas.datacontract.org/2004/07/GarteLixService")]
    public class Download_WebDocArchiveFault
    {
    }
}
