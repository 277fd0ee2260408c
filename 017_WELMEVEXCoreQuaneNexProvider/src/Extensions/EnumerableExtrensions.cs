/*
 * Lazily filters a sequence down to the first element for each distinct key, keeping the source
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WELMEVEX.Core.QuaneNex.Provider.Extensions
{
    public static class EnumerableExtrensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>
        (this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false for a key already seen, so later duplicates are
                // skipped.
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }

    }
}
