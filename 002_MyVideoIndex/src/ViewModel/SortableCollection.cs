/*
 * Adds in-place sorting to ObservableCollection. SortBy builds the order with LINQ OrderBy, and
 * ApplyOrder moves each item into its slot, raising move notifications rather than a reset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SortableCollections
{
    class SortableCollection<T0> : ObservableCollection<T0>
    {
        internal void SortBy<TKey>(Func<T0, TKey> f) => ApplyOrder(this.OrderBy(f));

        internal void SortBy<TKey>(Func<T0, TKey> f, IComparer<TKey> comparer) => ApplyOrder(this.OrderBy(f, comparer));

        private void ApplyOrder(IEnumerable<T0> keys)
        {
            try
            {
                int num = 0;
                // Example: for [C,A,B] the sorted order is A,B,C. Move(1,0) gives [A,C,B],
                // Move(2,1) gives [A,B,C], and C already matches.
                foreach (T0 key in keys)
                {
                    if (!EqualityComparer<T0>.Default.Equals(this[num], key))
                    {
                        if (Items.Contains(key))
                        {
                            Move(Items.IndexOf(key), num);
                        }
                    }
                    num++;
                }
            }
            catch { }
        }
    }
}
