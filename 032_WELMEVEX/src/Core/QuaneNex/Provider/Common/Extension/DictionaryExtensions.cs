/*
 * Returns the value stored under a key, calling the factory and storing its result only when the
 * key is missing.
 */
using System;
using System.Collections.Generic;

namespace WELMEVEX.Core.QuaneNex.Provider.Common.Extension
{
    public static class DictionaryExtensions
    {
        public static TValue FindOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> items, TKey key, Func<TKey, TValue> factory)
        {
            TValue value;
            if (!items.TryGetValue(key, out value))
            {
                // The factory runs once for each missing key and receives that key as its
                // argument.
                value = factory(key);
                items.Add(key, value);
            }

            return value;
        }
    }
}
