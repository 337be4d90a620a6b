/*
 * Pairs a TreeViewItem_L03 key with an ObjectGuid; both are plain settable GUIDs.
 */
using System;

namespace CaldaZa
{
    public class TreeViewItem_L03
    {
        public Guid TreeViewItem_L03_ID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
