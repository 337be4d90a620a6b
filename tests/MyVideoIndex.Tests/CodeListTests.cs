/*
 * Checks that an AlphanumericItemList built for one code list keeps only that list's items and
 * orders them by name.
 */
using System.Collections.Generic;
using System.Linq;
using App.Codes.AlphanumericItems;
using CaldaZa;
using Xunit;

namespace MyVideoIndex.Tests
{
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
            // The item of list 3 is dropped, and Austria sorts before Germany, so the ids come out
            // as AT, DE rather than in their input order DE, AT.
            Assert.Equal(new[] { "AT", "DE" }, new AlphanumericItemList(items, 2).Select(i => i.CodeListAlfanumericItemID));
        }
    }
}
