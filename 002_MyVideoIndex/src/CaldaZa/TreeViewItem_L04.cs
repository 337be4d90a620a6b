/*
 * Pairs a TreeViewItem_L04 key with an ObjectGuid; both are plain settable GUIDs.
 */
using System;

namespace CaldaZa
{
    public class TreeViewItem_L04
    {
        public Guid TreeViewItem_L04_ID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
