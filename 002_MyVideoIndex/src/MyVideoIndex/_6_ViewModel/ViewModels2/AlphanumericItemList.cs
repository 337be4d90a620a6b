using System.Collections.Generic;
using System.Linq;
using CaldaZa;

namespace App.Codes.AlphanumericItems
{
    /// <summary>
    /// The items of one alphanumeric code list (CodeListAlfanumericFID), in the order of their names.
    /// </summary>
    public class AlphanumericItemList : List<CodeListItemsAlfanumeric>
    {
        public AlphanumericItemList(IEnumerable<CodeListItemsAlfanumeric> items, short? codeListAlfanumericFID)
            : base(items.Where(i => i.CodeListAlfanumericFID == codeListAlfanumericFID).OrderBy(i => i.CodeListAlfanumericItemName))
        {
            CodeListAlfanumericFID = codeListAlfanumericFID;
        }

        public short? CodeListAlfanumericFID { get; private set; }
    }
}
