using System.Collections.Generic;
using MyVideoIndex.ViewModel.ViewModels2;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The header dialogs' Up, Down and row drop move a header among its siblings through OutlineOrder.MoveTo.
    public class OutlineOrderTests
    {
        [Fact]
        public void A_header_moves_to_a_place_inside_its_list_and_nothing_moves_for_a_place_outside_it_or_without_a_list()
        {
            var items = new List<string> { "a", "b", "c" };

            Assert.True(OutlineOrder.MoveTo(items, "c", 0));
            Assert.Equal(new[] { "c", "a", "b" }, items);
            Assert.True(OutlineOrder.MoveTo(items, "c", 2));
            Assert.Equal(new[] { "a", "b", "c" }, items);

            Assert.False(OutlineOrder.MoveTo(items, "a", -1));
            Assert.False(OutlineOrder.MoveTo(items, "c", 3));
            Assert.False(OutlineOrder.MoveTo(null, "a", 0));
            Assert.Equal(new[] { "a", "b", "c" }, items);
        }
    }
}
