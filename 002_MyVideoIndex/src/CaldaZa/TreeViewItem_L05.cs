/*
 * Pairs a TreeViewItem_L05 key with an ObjectGuid; both are plain settable GUIDs.
 */
using System;

namespace CaldaZa
{
    public class TreeViewItem_L05
    {
        public Guid TreeViewItem_L05_ID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
