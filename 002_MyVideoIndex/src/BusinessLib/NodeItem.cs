/*
 * A named tree node whose child list starts empty and can be filled but not replaced.
 */
using System.Collections.Generic;

namespace BusinessLib
{
    public class NodeItem
    {
        public NodeItem(string name)
        {
            Name = name;
            ChildNodeItems = new List<NodeItem>();
        }

        public string Name { get; set; }

        public List<NodeItem> ChildNodeItems { get; private set; }
    }
}
