using System.Collections.Generic;
using System;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Extensions for collections of trackable items.
    /// </summary>
    public static class TrackableCollectionExtensions
    {
        /// <summary>
        /// Iterates over a copy of the collection, so the action may add or remove items without
        /// breaking the enumeration.
        /// </summary>
        public static void ForEach<T>( this TrackableCollection<T> collection, Action<T> action)
        {
            new List<T>(collection).ForEach(action);
        }
    }
}
