using System.Collections.Generic;

namespace MyVideoIndex.UtilityLibrary.PropertyGrid.Attributes
{
    /// <summary>
    /// The values (with their display names) an IItemsSource offers to the property grid.
    /// </summary>
    public class ItemCollection : List<Item>
    {
        public void Add(object value, string displayName)
        {
            Add(new Item { Value = value, DisplayName = displayName });
        }
    }

    public class Item
    {
        public string DisplayName { get; set; }
        public object Value { get; set; }
    }
}
