/*
 * Pairs a TreeViewItem_L06 key with an ObjectGuid; both are plain settable GUIDs.
 */
using System;

namespace CaldaZa
{
    public class TreeViewItem_L06
    {
        public Guid TreeViewItem_L06_ID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
