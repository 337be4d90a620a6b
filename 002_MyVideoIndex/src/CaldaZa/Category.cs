/*
 * A category row with an ID, an optional parent ID, an order number and a name.
 */
namespace CaldaZa
{
    public class Category
    {
        public int CategoryID { get; set; }
        public int? ParentCategoryId { get; set; }
        public int OrderNr { get; set; }
        public string Name { get; set; }
    }
}
