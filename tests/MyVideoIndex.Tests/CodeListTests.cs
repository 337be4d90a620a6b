using System.Collections.Generic;
using System.Linq;
using App.Codes.AlphanumericItems;
using App.Codes.NumericItems;
using CaldaZa;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The code-list dialogs show the items of the one code list a data field names, in the order of their names.
    public class CodeListTests
    {
        [Fact]
        public void A_code_list_holds_only_its_own_items_sorted_by_name()
        {
            var items = new List<CodeListItemsAlfanumeric>
            {
                new CodeListItemsAlfanumeric { CodeListAlfanumericItemID = "DE", CodeListAlfanumericFID = 2, CodeListAlfanumericItemName = "Germany" },
                new CodeListItemsAlfanumeric { CodeListAlfanumericItemID = "AT", CodeListAlfanumericFID = 2, CodeListAlfanumericItemName = "Austria" },
                new CodeListItemsAlfanumeric { CodeListAlfanumericItemID = "XL", CodeListAlfanumericFID = 3, CodeListAlfanumericItemName = "Extra large" },
            };
            Assert.Equal(new[] { "AT", "DE" }, new AlphanumericItemList(items, 2).Select(i => i.CodeListAlfanumericItemID));

            var speeds = new List<CodeListItemsNumeric>
            {
                new CodeListItemsNumeric { CodeListNumericItemID = 2, CodeListNumericFID = 1, CodeListNumericItemName = "Normal" },
                new CodeListItemsNumeric { CodeListNumericItemID = 1, CodeListNumericFID = 1, CodeListNumericItemName = "Half" },
            };
            Assert.Equal(new[] { 1, 2 }, new NumericItemList(speeds, 1).Select(i => i.CodeListNumericItemID));
            Assert.Empty(new NumericItemList(speeds, null));
        }
    }
}
