/*
 * Property bag: an integer id, an optional number and a text value.
 */
namespace CaldaZa
{
    public class SystemDatabase
    {
        public int MSUDID { get; set; }
        public int? RecordNumber { get; set; }
        public string NetworkInterface { get; set; }
    }
}
