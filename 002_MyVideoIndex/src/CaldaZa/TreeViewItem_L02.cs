/*
 * Pairs a TreeViewItem_L02 key with an ObjectGuid; both are plain settable GUIDs.
 */
using System;

namespace CaldaZa
{
    public class TreeViewItem_L02
    {
        public Guid TreeViewItem_L02_ID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
