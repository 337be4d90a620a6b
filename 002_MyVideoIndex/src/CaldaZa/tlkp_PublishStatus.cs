/*
 * Lookup row pairing a byte publish status ID with its display name.
 */
namespace CaldaZa
{
    public class tlkp_PublishStatus
    {
        public byte PublishStatusID { get; set; }
        public string PublishStatusName { get; set; }
    }
}
