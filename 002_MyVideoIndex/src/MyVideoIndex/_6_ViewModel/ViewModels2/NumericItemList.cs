/*
 * Holds one code list's numeric items, sorted by name.
 */
using System.Collections.Generic;
using System.Linq;
using CaldaZa;

namespace App.Codes.NumericItems
{
    public class NumericItemList : List<CodeListItemsNumeric>
    {
        /// <summary>
        /// A null ID matches only items whose ID is also null.
        /// </summary>
        public NumericItemList(IEnumerable<CodeListItemsNumeric> items, short? codeListNumericFID)
            : base(items.Where(i => i.CodeListNumericFID == codeListNumericFID).OrderBy(i => i.CodeListNumericItemName))
        {
            CodeListNumericFID = codeListNumericFID;
        }

        public short? CodeListNumericFID { get; private set; }
    }
}
