/*
 * Pairs a TreeViewItem_L01 key with an ObjectGuid; both are plain settable GUIDs.
 */
using System;

namespace CaldaZa
{
    public class TreeViewItem_L01
    {
        public Guid TreeViewItem_L01_ID { get; set; }
        public Guid ObjectGuid { get; set; }
    }
}
