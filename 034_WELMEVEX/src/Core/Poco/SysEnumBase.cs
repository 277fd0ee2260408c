using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Base class for system enum types that provides helper methods to get list of items or get item from
    /// enum value.
    /// </summary>
    public abstract class SysEnumBase
    {
        /// <summary>
        /// Keyed by the simple type name, so two enum types with the same name in different
        /// namespaces share one cached list. The list keeps the display texts of the culture that
        /// filled it first, until ClearString empties it.
        /// </summary>
        internal static Dictionary<string, List<SysEnumPair>> PairsCache = 
            new Dictionary<string, List<SysEnumPair>>();
        /// <summary>
        /// Also keyed by the simple type name. The first type with a given name decides the
        /// resource manager used by every same-named type.
        /// </summary>
        internal static ConcurrentDictionary<string, ResourceManager> ResourceManagers =
                    new ConcurrentDictionary<string, ResourceManager>();

        internal static ResourceManager GetResourceManager(Type type)
        {
            // The factory may run more than once under contention. GetOrAdd keeps only one of the
            // results.
            return ResourceManagers.GetOrAdd(type.Name, key => ResourceManagerHelper.GetResourceManager(type));
        }

        /// <summary>
        /// Get display value from enum type and enum value
        /// </summary>
        /// <param name="type">enum type</param>
        /// <param name="enumValue">enum value</param>
        /// <returns></returns>
        public static string Display(Type type, String enumValue)
        {
            // Resource keys are the working value prefixed with "msg_", so "Open" is looked up as
            // "msg_Open".
            return GetResourceManager(type).GetString("msg_" + enumValue, Thread.CurrentThread.CurrentCulture);
        }

        /// <summary>
        /// Clears the cached lists of pairs.
        /// </summary>
        public static void ClearString()
        {
            // Call this after the current culture changes, so that Items rebuilds its lists with
            // the new display texts.
            lock (PairsCache)
            {
                PairsCache.Clear();
            }
        }
    }

    /// <summary>
    /// Base class for system enum types that provides helper methods to get list of items or get item from
    /// enum value.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class SysEnumBase<T> : SysEnumBase
    {
        /// <summary>
        /// Get a list of values of the SysEnum.
        /// </summary>
        public static IEnumerable<SysEnumPair> Items
        {
            get
            {
                var type = typeof(T);

                // The check and the add are not atomic on a plain Dictionary, so both run under a
                // lock on the cache.
                lock (PairsCache)
                {
                if (!PairsCache.ContainsKey(type.Name))
                {
                    // Every public static string field becomes an item, including inherited ones
                    // through FlattenHierarchy. A null field value sorts first and yields the key
                    // "msg_".
                    PairsCache.Add(type.Name, type.GetFields(BindingFlags.Static |
                                                                                    BindingFlags.Public | BindingFlags.FlattenHierarchy)
                        .Where(info => info.FieldType == typeof(string)).Select(info => info.GetValue(null))
                        .Cast<string>()
                        .OrderBy(s => s)
                        .Select(value => new SysEnumPair
                        {
                            WorkingValue = value,
                            DisplayValue = GetResourceManager(type).GetString("msg_" + value, Thread.CurrentThread.CurrentCulture)
                        }).ToList());
                }

                return PairsCache[type.Name];
                }
            }
        }

        /// <summary>
        /// Get display value from enum value using internal resource manager (string resource files).
        /// </summary>
        /// <param name="enumValue">enum value</param>
        /// <returns></returns>
        public static string Display(String enumValue)
        {
            // Uses the calling thread's culture. Use the overload that takes a culture to format
            // for another locale.
            return GetResourceManager(typeof(T)).GetString("msg_" + enumValue, Thread.CurrentThread.CurrentCulture);
        }

        /// <summary>
        /// Get display value from enum value using internal resource manager (string resource files).
        /// </summary>
        /// <param name="enumValue">enum value</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public static string Display(String enumValue, CultureInfo culture)
        {
            return GetResourceManager(typeof(T)).GetString("msg_" + enumValue, culture);
        }
    }

    /// <summary>
    /// Value pair class holding both working value and display value.
    /// </summary>
    [Serializable]
    public class SysEnumPair : IComparable
    {
        /// <summary>
        /// Working value
        /// </summary>
        public string WorkingValue { get; set; }

        /// <summary>
        /// Display value
        /// </summary>
        public string DisplayValue { get; set; }

        /// <summary>
        /// Compare this instance with another instance of the same type.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(Object obj)
        {
            // A null or foreign object compares as equal (0) rather than throwing.
            if (obj == null || !(obj is SysEnumPair)) return 0;

            // Throws NullReferenceException when this WorkingValue is null.
            return WorkingValue.CompareTo(((SysEnumPair)obj).WorkingValue);
        }

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(Object obj)
        {
            if (obj == null || !(obj is SysEnumPair)) return false;

            // Equality and hashing use only WorkingValue, so pairs that differ only in
            // DisplayValue are equal.
            return WorkingValue.Equals(((SysEnumPair)obj).WorkingValue);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return WorkingValue.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the localized text, which may be null if the resource key is missing.
            return DisplayValue;
        }
    }
}
