/*
 * Get-or-add helpers for Hashtable and generic dictionaries, plus a lookup that falls back to the
 * default value.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace WELMEVEX
{
	public static class DictionaryExtensions
	{
		public static TValue FindOrCreate<TValue>(this Hashtable items, object key, Func<TValue> factory)
			where TValue:class
		{
			TValue rv;
			// The factory runs only when the key is absent, so a stored null, or a value of
			// another type, comes back as null without calling the factory.
			if (!items.ContainsKey(key))
			{
				rv = factory();
				items.Add(key, rv);
			}
			else
			{
				rv = items[key] as TValue;
			}
			return rv;
		}
		
		public static TValue FindOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> items, TKey key, Func<TValue> factory)
		{
			// The factory runs only on a miss, and if the factory itself adds the same key, the
			// Add that follows throws.
			if (!items.TryGetValue(key, out TValue rv))
			{
				rv = factory();
				items.Add(key, rv);
			}
			return rv;
		}
		
		public static TValue FindOrCreate<TKey, TValue>(this IDictionary<TKey, TValue> items, TKey key, Func<TKey, TValue> factory)
		{
			if (!items.TryGetValue(key, out TValue rv))
			{
				// The missing key is passed to the factory so that the value can be built from it.
				rv = factory(key);
				items.Add(key, rv);
			}
			return rv;
		}
		

		/// <summary>
		/// Returns the value of the given key or the default value when not found
		/// </summary>
		public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
		{
			var value = default(TValue);
			// A null dictionary or a missing key returns default(TValue), for example null or 0.
			dictionary?.TryGetValue(key, out value);
			return value;
		}
	}
}
