/*
 * Pairs a WPF element with a start and end time, and holds placement data (bounds, layer and lane)
 * for a timeline layout. It implements IComparable so that items can be compared with each other.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace TimelineLayout
{
    internal sealed class TimelineItem : IComparable<TimelineItem>
    {
        internal TimelineItem(UIElement element, DateTime start, DateTime end)
        {
        }

        internal TimelineItem(UIElement element, DateTime start, DateTime end, int index)
        {
        }

        public override string ToString()
        {
            return null;
        }

        public int CompareTo(TimelineItem other)
        {
            return 0;
        }

        private readonly int index;
        internal readonly object element;
        internal readonly DateTime start;
        internal readonly DateTime end;
        /// <summary>
        /// These three fields are not readonly, so placement results can be written onto an item
        /// after it has been created.
        /// </summary>
        internal Rect bounds;
        internal int layer;
        internal int lane;
    }
}
