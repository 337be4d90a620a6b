using System;

namespace CaldaZa
{
    public partial class DocumentAttachment_L01
    {
        public Guid DocumentAttachment_L01_ID { get; set; }
        public Guid DocumentFID { get; set; }
        public int DHL_01_FID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
