/*
 * Keeps an observable list whose items are unique, with a hash set mirroring the list so
 * membership checks need no list scan. Inserts, removals and replacements all pass through the
 * overridden collection hooks, which update the mirror next to the list so the two stay in step.
 * Sorting does not rebuild the list: it orders a copy, then moves each item into place, so bound
 * views receive move notifications.
 */
using WELMEVEX.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace WELMEVEX.Core.Poco {
    public class TrackableCollection<T> : ObservableCollection<T> {
        private HashSet<T> _mirrorHash = new HashSet<T>();

        public TrackableCollection() { }

        public TrackableCollection(IEnumerable<T> collection) : base(collection)
        {
            // The base constructor has already copied the items in the given order. The hash keeps
            // only distinct items.
            foreach (T item in collection)
            {
                bool realy = _mirrorHash.Add(item);
            }
        }

        protected override void ClearItems()
        {
            // Items are removed one at a time so that each removal passes through RemoveItem and
            // also leaves the mirror. Iterating over a copy avoids changing the list while it is
            // being enumerated.
            new List<T>(this)
                .ForEach(plv => base.Remove(plv)); // using a list to NOT discard already deleted items before the calls to Remove() by accesses base.Remove() directly
        }

        protected override void InsertItem(int index, T item) {
            // Adding or inserting an item that is already present does nothing.
            if (!_mirrorHash.Contains(item))
            {
                bool realy = _mirrorHash.Add(item);

                base.InsertItem(index, item);
            }
            
        }

        protected override void RemoveItem(int index) {
            T item = base[index];
            bool realy = _mirrorHash.Remove(item);
            base.RemoveItem(index);
        }

        protected override void SetItem(int index, T item) {
            T old = base[index];
            _mirrorHash.Remove(old);
            bool realy = _mirrorHash.Add(item);
            base.SetItem(index, item);
        }

        public bool Contains(T item)
        {
            return _mirrorHash.Contains(item);
        }

        public void Sort(IComparer<T> comparer)
        {
            var sortedItems = new List<T>(this);
            sortedItems.Sort(comparer);
            for (var i = 0; i < sortedItems.Count(); i++)
            {
                // Moves place the items one by one. For [c,a,b] sorted to [a,b,c]: Move(1,0) gives
                // [a,c,b], Move(2,1) gives [a,b,c], and Move(2,2) changes nothing. Move is not
                // overridden, so the mirror stays unchanged.
                Move(this.IndexOf(sortedItems[i]), i);
            }
        }

        public void Sort(Comparison<T> comparison)
        {
            var sortedItems = new List<T>(this);
            sortedItems.Sort(comparison);
            for (var i = 0; i < sortedItems.Count(); i++)
            {
                Move(this.IndexOf(sortedItems[i]), i);
            }
        }

        public void Sort<TKey>(Func<T, TKey> selector, bool ascending = true) {
            var sortedItems = ascending ? this.OrderBy(selector).ToList() : this.OrderByDescending(selector).ToList();

            for (var i = 0; i < sortedItems.Count(); i++) {
                Move(this.IndexOf(sortedItems[i]), i);
            }
        }

        public void Sort<TKey>(Func<T, TKey> selector, IComparer<TKey> comparer, bool ascending = true) {
            var sortedItems = ascending ? this.OrderBy(selector, comparer).ToList() : this.OrderByDescending(selector, comparer).ToList();

            for (var i = 0; i < sortedItems.Count(); i++) {
                Move(this.IndexOf(sortedItems[i]), i);
            }
        }
    }
}
