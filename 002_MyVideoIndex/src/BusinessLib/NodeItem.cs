using System.Collections.Generic;

namespace BusinessLib
{
    /// <summary>
    /// A named node of a description tree, with its child nodes.
    /// </summary>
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
