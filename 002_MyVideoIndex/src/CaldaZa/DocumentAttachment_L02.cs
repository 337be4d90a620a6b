/*
 * Gives DocumentAttachment_L02 a navigation property to its DocumentHeader_L02.
 */
namespace CaldaZa
{
    public partial class DocumentAttachment_L02
    {
        public virtual DocumentHeader_L02 DocumentHeader_L02 { get; set; }
    }
}
