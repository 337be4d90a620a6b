/*
 * Holds the choices offered for a property as value and display-name pairs, with an Add overload
 * that builds each Item.
 */
using System.Collections.Generic;

namespace MyVideoIndex.UtilityLibrary.PropertyGrid.Attributes
{
    public class ItemCollection : List<Item>
    {
        /// <summary>
        /// Duplicates are not checked, so adding the same value twice lists it twice.
        /// </summary>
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
