using System;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Extension helpers that set the lifecycle state of a tracked object and return the same
    /// instance so calls can be chained.
    /// </summary>
    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>
        /// Mark a ObjectWithChangeTracker for delete.
        /// </summary>
        /// <param name="trackingItem"></param>
        /// <returns>The changed ObjectLifeCycle</returns>
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            // Tracking is switched on before the state is set, so marking always leaves the object
            // tracked even if tracking was stopped earlier.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Deleted;
            return trackingItem;
        }

        /// <summary>
        /// Mark a ObjectWithChangeTracker for add.
        /// </summary>
        /// <param name="trackingItem"></param>
        /// <returns>The changed ObjectLifeCycle</returns>
        public static T MarkAsAdded<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            // Same order as in MarkAsDeleted: enable tracking first, then set the state.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Added;
            return trackingItem;
        }

        /// <summary>
        /// Mark a ObjectWithChangeTracker for update.
        /// </summary>
        /// <param name="trackingItem"></param>
        /// <returns>The changed ObjectLifeCycle</returns>
        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Modified;
            return trackingItem;
        }

        /// <summary>
        /// Mark a ObjectWithChangeTracker as unchanged.
        /// </summary>
        /// <param name="trackingItem"></param>
        /// <returns>The changed ObjectLifeCycle</returns>
        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            // Marking as unchanged also enables tracking; use AcceptChanges instead when only the
            // state change is wanted.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Unchanged;
            return trackingItem;
        }

        /// <summary>
        /// Turn on change tracking for the object.
        /// </summary>
        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Disabling change tracking for the object.
        /// </summary>
        public static void StopTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            // Only the flag is cleared; the current State is left as it is.
            trackingItem.ChangeTracker.ChangeTrackingEnabled = false;
        }

        /// <summary>
        /// Accepts all changes - marking a ObjectWithChangeTracker as unchanged.
        /// </summary>
        /// <param name="trackingItem"></param>
        public static void AcceptChanges(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null)
                throw new ArgumentNullException("trackingItem");

            // Delegates to the change tracker, which decides what accepting changes resets.
            trackingItem.ChangeTracker.AcceptChanges();
        }
    }
}
