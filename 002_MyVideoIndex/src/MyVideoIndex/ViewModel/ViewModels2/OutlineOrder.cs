using System.Collections;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public static class OutlineOrder
    {
        /// <summary>
        /// Puts the item at the new index of the list it stands in; an index outside the list moves nothing.
        /// </summary>
        public static bool MoveTo(IList items, object item, int newIndex)
        {
            if (items == null || newIndex < 0 || newIndex >= items.Count) return false;

            items.Remove(item);
            items.Insert(newIndex, item);
            return true;
        }
    }
}
