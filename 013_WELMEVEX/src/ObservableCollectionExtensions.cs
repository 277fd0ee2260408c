/*
 * Sorts an ObservableCollection in place by a key selector, with an optional key comparer and
 * direction. Each overload first orders a snapshot with LINQ, then moves every item to its target
 * index. During the moves, the CollectionChanged handler found by reflection is detached, so its
 * subscribers get no per-move events. It is then reattached and sent a single Reset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Linq;

namespace WELMEVEX
{
    public static class ObservableCollectionExtensions
    {
        public static void Sort<T, TKey>(
            this ObservableCollection<T> collection,
            Func<T, TKey> selector,
            bool ascending = true)
        {
            // ToList fixes the target order before the collection is changed. OrderBy is stable,
            // so items with equal keys keep their current relative order.
            var sorted = ascending ?
                collection.OrderBy(selector).ToList() :
                collection.OrderByDescending(selector).ToList();

            var changedHandler = collection.FindCollectionChangedHandler();
            if (changedHandler != null)
                collection.CollectionChanged -= changedHandler;

            // Pass i puts sorted[i] at index i, and earlier slots are already final. Example:
            // [c,a,b] becomes [a,c,b] after i=0, then [a,b,c] after i=1, and i=2 moves c onto
            // itself.
            for (int i = 0; i < sorted.Count(); i++)
                collection.Move(collection.IndexOf(sorted[i]), i);

            if (changedHandler != null)
            {
                collection.CollectionChanged += changedHandler;
                // The single Reset reaches only the reattached handler and tells it to reread the
                // whole reordered collection.
                changedHandler(collection, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// Works the same as the overload above, except that keys are ordered by the given
        /// comparer.
        /// </summary>
        public static void Sort<T, TKey>(
            this ObservableCollection<T> collection,
            Func<T, TKey> selector,
            IComparer<TKey> comparer,
            bool ascending = true)
        {
            var sorted = ascending ?
                collection.OrderBy(selector, comparer).ToList() :
                collection.OrderByDescending(selector, comparer).ToList();

            var changedHandler = collection.FindCollectionChangedHandler();
            if (changedHandler != null)
                collection.CollectionChanged -= changedHandler;

            for (int i = 0; i < sorted.Count(); i++)
                collection.Move(collection.IndexOf(sorted[i]), i);

            if (changedHandler != null)
            {
                collection.CollectionChanged += changedHandler;
                changedHandler(collection, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// Returns the value of the first non-public instance field whose value is exactly a
        /// NotifyCollectionChangedEventHandler. A multicast delegate is returned whole, so removing
        /// and re-adding it moves all subscribers together.
        /// </summary>
        private static System.Collections.Specialized.NotifyCollectionChangedEventHandler FindCollectionChangedHandler<T>(
                this ObservableCollection<T> collection)
        {
            foreach (FieldInfo info in collection.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if ((info.GetValue(collection) != null) && (info.GetValue(collection).GetType() == typeof(System.Collections.Specialized.NotifyCollectionChangedEventHandler)))
                    return (System.Collections.Specialized.NotifyCollectionChangedEventHandler)info.GetValue(collection);
            }

            // Null when no field holds a handler, for example when nobody has subscribed. Sort
            // then moves items with the normal per-move notifications.
            return null;
        }
    }
}
