/*
 * Holds one code list's alphanumeric items, sorted by name.
 */
using System.Collections.Generic;
using System.Linq;
using CaldaZa;

namespace App.Codes.AlphanumericItems
{
    public class AlphanumericItemList : List<CodeListItemsAlfanumeric>
    {
        /// <summary>
        /// Keeps items with an equal list ID. A null ID keeps only items whose ID is also null,
        /// since nullable equality treats two nulls as equal.
        /// </summary>
        public AlphanumericItemList(IEnumerable<CodeListItemsAlfanumeric> items, short? codeListAlfanumericFID)
            : base(items.Where(i => i.CodeListAlfanumericFID == codeListAlfanumericFID).OrderBy(i => i.CodeListAlfanumericItemName))
        {
            CodeListAlfanumericFID = codeListAlfanumericFID;
        }

        public short? CodeListAlfanumericFID { get; private set; }
    }
}
