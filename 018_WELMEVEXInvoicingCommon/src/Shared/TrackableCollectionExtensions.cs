/*
 * Adds each element of a sequence to a TrackableCollection through its own Add method, one at a
 * time and in enumeration order, for element types that are classes implementing IPoco.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public static class TrackableCollectionExtensions
    {
        public static void AddRange<T>(this TrackableCollection<T> trackableCollection, IEnumerable<T> collection) where T : class, IPoco
        {
            foreach (var item in collection)
            {
                trackableCollection.Add(item);
            }
        }
    }
}
