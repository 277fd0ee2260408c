/*
 * Keeps a thread-safe in-memory key-to-object store and raises ValueChanged after each write,
 * after each removal that found its key, and with a null key after Clear. Reads never raise the
 * event. Clear also drops every subscriber, so listeners must subscribe again after a reset.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace WELMEVEX
{
    public class CacheManager : ICacheManager
    {
        private ConcurrentDictionary<string, object> cacheDictionary = new ConcurrentDictionary<string, object>();

        public event ValueChangedEventHandler ValueChanged;

        public ICollection<string> Keys
        {
            get { return this.cacheDictionary.Keys; }
        }

        public ICollection<object> Values
        {
            get { return this.cacheDictionary.Values; }
        }

        public int Count
        {
            get { return this.cacheDictionary.Count; }
        }

        public object this[string key]
        {
            get
            {
                // A missing key yields null instead of an exception.
                object o;
                this.cacheDictionary.TryGetValue(key, out o);
                return o;
            }
            set
            {
                // Adds or overwrites, then raises the event even if the stored value did not
                // change.
                this.cacheDictionary[key] = value;
                this.OnValueChanged(key);
            }
        }

        public void Add(string key, object value)
        {
            // Like the indexer setter, a duplicate key replaces the old value instead of throwing.
            this.cacheDictionary.AddOrUpdate(key, x => value, (x, y) => value);
            this.OnValueChanged(key);
        }

        public bool ContainsKey(string key)
        {
            return this.cacheDictionary.ContainsKey(key);
        }

        public void Remove(string key)
        {
            if (this.cacheDictionary.TryRemove(key, out object _))
            {
                this.OnValueChanged(key);
            }
        }

        public void Clear()
        {
            this.cacheDictionary.Clear();
            // Listeners receive null to mean that every key was removed.
            this.OnValueChanged(null);

            // delete invocation list once Cache has been reseted
            this.ValueChanged = null;
        }

        public bool TryGetValue<T>(string key, out T item)
        {
            item = default(T);
            bool result = this.cacheDictionary.TryGetValue(key, out var value);
            if (result)
            {
                // A stored value of another type makes the cast throw instead of returning false.
                item = (T)value;
            }
            return result;
        }

        private void OnValueChanged(string key)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(key);
            }
        }
    }
}
