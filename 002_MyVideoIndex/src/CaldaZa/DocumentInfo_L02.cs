using System;

namespace CaldaZa
{
    public partial class DocumentInfo_L02
    {
        public Guid DocumentInfo_L02_ID { get; set; }
        public Guid DocumentFID { get; set; }
        public int DHL_01_FID { get; set; }
        public int DHL_02_FID { get; set; }
        public Guid ObjectGuid { get; set; }
        public virtual DocumentHeader_L02 DocumentHeader_L02 { get; set; }
    }
}
