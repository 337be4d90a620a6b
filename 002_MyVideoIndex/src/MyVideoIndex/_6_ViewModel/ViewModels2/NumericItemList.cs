using System.Collections.Generic;
using System.Linq;
using CaldaZa;

namespace App.Codes.NumericItems
{
    /// <summary>
    /// The items of one numeric code list (CodeListNumericFID), in the order of their names.
    /// </summary>
    public class NumericItemList : List<CodeListItemsNumeric>
    {
        public NumericItemList(IEnumerable<CodeListItemsNumeric> items, short? codeListNumericFID)
            : base(items.Where(i => i.CodeListNumericFID == codeListNumericFID).OrderBy(i => i.CodeListNumericItemName))
        {
            CodeListNumericFID = codeListNumericFID;
        }

        public short? CodeListNumericFID { get; private set; }
    }
}
