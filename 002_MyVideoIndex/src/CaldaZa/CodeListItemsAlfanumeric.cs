/*
 * An alphanumeric code-list item: string ID, short list reference and name.
 */
namespace CaldaZa
{
    public class CodeListItemsAlfanumeric
    {
        public string CodeListAlfanumericItemID { get; set; }
        public short CodeListAlfanumericFID { get; set; }
        public string CodeListAlfanumericItemName { get; set; }
    }
}
