/*
 * A numeric code-list item: int ID, short list reference and name.
 */
namespace CaldaZa
{
    public class CodeListItemsNumeric
    {
        public int CodeListNumericItemID { get; set; }
        public short CodeListNumericFID { get; set; }
        public string CodeListNumericItemName { get; set; }
    }
}
