using System.Collections;
using System.Collections.Generic;

namespace WELMEVEX
{
    /// <summary>
    /// Define a contract that all client object must use to retrieve and save model data transiently
    /// </summary>
    /// <remarks>
    /// This interface is employed to decouple the client and server components from the persistance mode used
    /// </remarks>
    public interface ICacheManager
    {
        /// <summary>
        /// Keyed transient storage. Implementations raise ValueChanged with the key.
        /// </summary>
        void Add(string key, object value);
        void Clear();
        bool ContainsKey(string key);
        int Count { get;}
        ICollection<string> Keys { get;}
        void Remove(string key);
        object this[string key] { get; set; }
        ICollection<object> Values { get;}
        /// <summary>
        /// Typed lookup that reports whether the key was found.
        /// </summary>
        bool TryGetValue<T>(string key, out T item);
        event ValueChangedEventHandler ValueChanged;
    }
    /// <summary>
    /// Receives only the key that changed, not the new value.
    /// </summary>
    public delegate void ValueChangedEventHandler(string key);
}
