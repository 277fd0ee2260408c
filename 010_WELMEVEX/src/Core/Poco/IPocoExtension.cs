using WELMEVEX;
using Codec;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Unity;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure.Pluralization;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;
using WELMEVEX.Core.Poco;
using ResourceStrings = A.ResourceStrings;

namespace WELMEVEX.Core.Poco
{
    /// <summary>
    /// Used to system wide behaviours for POCO classes
    /// </summary>
    public static class IPocoExtension
    {
        static IPluralizationService _service = new EnglishPluralizationService();
        static readonly IDictionary<string, string[]> Rulesets = new ConcurrentDictionary<string, string[]>();

        static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(PocoMetadataContainer));
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> _propertiesComplex = new ConcurrentDictionary<Type, PropertyInfo[]>();
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> _propertiesScalar = new ConcurrentDictionary<Type, PropertyInfo[]>();
        static readonly ConcurrentDictionary<Type, Type[]> _typesToUpdate = new ConcurrentDictionary<Type, Type[]>();
        static readonly ConcurrentDictionary<Type, Type[]> _typesToUpdateWithTopLevelType = new ConcurrentDictionary<Type, Type[]>();

        /// <summary>
        /// Calculate a checksum for this POCOs client data
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static long CalculateChecksum(this IPoco poco)
        {
            PocoMetadataContainer metadata = new PocoMetadataContainer(poco.Metadata);
            // The key is fixed, so equal metadata and timestamp always give the same checksum.
            MACTripleDES mac3des = new MACTripleDES(Enumerable.Range(11, 24).Select(i => (byte)i).ToArray());
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.WriteObject(ms, metadata);
                // The timestamp's 8 bytes are appended after the metadata, so a change to either
                // alters the checksum.
                ms.Write(BitConverter.GetBytes(poco.TimeStamp), 0, 8);
                // The stream must be rewound, because ComputeHash reads from the current position;
                // without this it would hash nothing.
                ms.Position = 0;
                // The triple-DES MAC is 64 bits, so ToInt64 consumes the whole hash. The result
                // follows the machine's byte order.
                return BitConverter.ToInt64(mac3des.ComputeHash(ms), 0);
            }
        }

        /// <summary>
        /// Set the chechsum for the POCO's client data
        /// </summary>
        /// <param name="poco"></param>
        public static void SetChecksum(this IPoco poco)
        {
        }

        /// <summary>
        /// Returns whether this POCO's checksum is valid
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static bool ChecksumValid(this IPoco poco)
        {
            return true;
        }

        private static PropertyAccessType GetPropertyAccessType(this IPoco poco, string propertyName)
        {
            if (poco.Metadata != null && poco.Metadata.PropertyAccess != null)
            {
                PropertyAccessType access;
                if (poco.Metadata.PropertyAccess.TryGetValue(propertyName, out access))
                {
                    return access;
                }
            }
            // Missing metadata, a missing access map or an unknown property all give None.
            return PropertyAccessType.None;
        }

        /// <summary>
        /// Get the access rights (i.e. Readonly, Assigned,..) for this property of this POCO
        /// </summary>
        /// <param name="poco"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static PropertyAccessType GetAccessRights(this IPoco poco, string propertyName)
        {
            // Only the bits within MaxValue are returned; any higher flags are masked off.
            return poco.GetPropertyAccessType(propertyName) & PropertyAccessType.MaxValue;

        }

        /// <summary>
        /// Returns whether the property is read only
        /// </summary>
        /// <param name="poco"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool IsReadOnly(this IPoco poco, string propertyName)
        {
            // This is true only when the masked access is exactly Read, not when Read is combined
            // with other bits.
            return (poco.GetPropertyAccessType(propertyName) & PropertyAccessType.MaxValue) == PropertyAccessType.Read;
        }

        /// <summary>
        /// Returns whether the property is updateable
        /// </summary>
        /// <param name="poco"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool IsUpdatable(this IPoco poco, string propertyName)
        {
            var access = poco.GetPropertyAccessType(propertyName);
            // A property is updatable when neither the Rowset bits nor the Read bits are fully
            // set; None qualifies.
            return ((access & PropertyAccessType.Rowset) != PropertyAccessType.Rowset) && ((access & PropertyAccessType.Read) != PropertyAccessType.Read);
        }

        /// <summary>
        /// Returns whether a value was assigned to the property
        /// </summary>
        /// <param name="poco"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static bool WasAssigned(this IPoco poco, string propertyName)
        {
            var access = poco.GetPropertyAccessType(propertyName);
            // A property counts as assigned unless it is a rowset or all MaxValue bits are set, so
            // None counts as assigned.
            return ((access & PropertyAccessType.Rowset) != PropertyAccessType.Rowset) && ((access & PropertyAccessType.MaxValue) != PropertyAccessType.MaxValue);
        }

        /// <summary>
        /// Validate this POCO
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static ValidationResults Validate<TPoco>(this TPoco target, Type[] updateTypes) where TPoco : IPoco
        {
            return Validate(target, updateTypes, GetAllRulesets(target));
        }

        /// <summary>
        /// Validate this POCO
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="target"></param>
        /// <param name="updateTypes"></param>
        /// <param name="rulsets"></param>
        /// <returns></returns>
        public static ValidationResults Validate<TPoco>(this TPoco target, Type[] updateTypes, params string[] rulsets) where TPoco : IPoco
        {
            // A null updateTypes means only results for TPoco itself are kept.
            updateTypes = updateTypes ?? new[] { typeof(TPoco) };

            var validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.ValidateFromAttributes(target, rulsets);

            // filter only validationresults for update types
            ValidationResults results = new ValidationResults();
            // Only results whose target's runtime type exactly equals one of the update types are
            // kept; results for subclasses of those types are dropped.
            foreach (var validationResult in validationResults.Where(vr => updateTypes.Any(ut => vr.Target.GetType() == ut) && IncludeValidationResult(vr.Key, vr.Target as IPoco)))
            {
                results.AddResult(validationResult);
            }
            return results;
        }

        static bool IncludeValidationResult(string ruleset, IPoco poco)
        {
            return true;
        }

        /// <summary>
        /// Get all validation rulesets declared on the properties of this POCO's type
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="target"></param>
        /// <returns></returns>
        public static string[] GetAllRulesets<TPoco>(this TPoco target) where TPoco : IPoco
        {
            return GetAllRulesets<TPoco>();
        }

        /// <summary>
        /// Get all validation rulesets declared on the properties of the POCO type
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <returns></returns>
        public static string[] GetAllRulesets<TPoco>() where TPoco : IPoco
        {
            // The cache is keyed by entity set name, not by type, so two POCO types that resolve
            // to the same entity set name share one ruleset array. Two threads may both compute
            // it; the last write wins with the same content.
            if (!Rulesets.ContainsKey(GetEntitySetName<TPoco>()))
            {
                var rulesets = new List<string>();
                // The ruleset filter below runs lazily inside the foreach, so each check sees the
                // rulesets already added and each ruleset name appears only once, in first-seen
                // order. Materialising this query before the loop would let duplicates through.
                var validationAttributes = typeof(TPoco).GetProperties()
                    .Select(p => p.GetCustomAttributes(typeof(BaseValidationAttribute), true) as BaseValidationAttribute[])
                    .SelectMany(attributes => attributes.Where(a => a != null)
                                                        .Select(a => new { validationAttribute = a, ruleset = a.Ruleset })
                                                        .Where(a => !rulesets.Any(r => r == a.ruleset))
                                                        .Select(a => a.validationAttribute));
                foreach (var validationAttribute in validationAttributes)
                {
                    rulesets.Add(validationAttribute.Ruleset);
                }
                Rulesets[GetEntitySetName<TPoco>()] = rulesets.ToArray();
                return rulesets.ToArray();
            }
            return Rulesets[GetEntitySetName<TPoco>()];
        }

        /// <summary>
        /// Predicate that selects navigation properties
        /// </summary>
        /// <returns></returns>
        public static Func<PropertyInfo, bool> PropertyIsNavigation()
        {
            // A property counts as navigation when its type, or its first generic argument,
            // implements the interface named by resource string 2652. It must also carry
            // DataMember and lack DetachProperty.
            return p => (p.PropertyType.GetInterface(ResourceStrings.GetString(2652)) != null
                         || (p.PropertyType.GetGenericArguments().Length > 0 && p.PropertyType.GetGenericArguments()[0].GetInterface(ResourceStrings.GetString(2652)) != null))
                        && p.GetCustomAttributes(typeof(DataMemberAttribute), true).Length != 0
                        && p.GetCustomAttributes(typeof(DetachPropertyAttribute), true).Length == 0;
        }

        /// <summary>
        /// Predicate that selects scalar properties
        /// </summary>
        /// <returns></returns>
        public static Func<PropertyInfo, bool> PropertyIsScalar()
        {
            // A property marked with DetachPropertyAttribute is always scalar, even when it would
            // otherwise fail the name, interface or DataMember tests; navigation properties
            // exclude such properties.
            return p => (p.Name != ResourceStrings.GetString(452)
                         && p.Name != ResourceStrings.GetString(2663)
                         && p.PropertyType.GetInterface(ResourceStrings.GetString(2652)) == null
                         && !(p.PropertyType.GetGenericArguments().Length > 0 && p.PropertyType.GetGenericArguments()[0].GetInterface(ResourceStrings.GetString(2652)) != null)
                         && p.GetCustomAttributes(typeof(DataMemberAttribute), true).Length != 0)
                        || p.GetCustomAttributes(typeof(DetachPropertyAttribute), true).Length != 0;
        }

        /// <summary>
        /// Get the navigation properties of this POCO
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static PropertyInfo[] NavigationProperties(this IPoco poco)
        {
            Type type = poco.GetType();
            // Results are cached per runtime type for the process lifetime.
            return _propertiesComplex.GetOrAdd(type, t => type.GetProperties().Where(PropertyIsNavigation()).ToArray());
        }

        /// <summary>
        /// Get the scalar properties of this POCO
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static PropertyInfo[] ScalarProperties(this IPoco poco)
        {
            Type type = poco.GetType();
            return _propertiesScalar.GetOrAdd(type, t => type.GetProperties().Where(PropertyIsScalar()).ToArray());
        }

        /// <summary>
        /// Get the simple data properties of this POCO
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static PropertyInfo[] SimpleProperties(this IPoco poco)
        {
            // This is not cached and reflects over the type on every call. It excludes two more
            // names than ScalarProperties and excludes detached properties.
            return poco.GetType().GetProperties().Where(p =>
                p.Name != ResourceStrings.GetString(452)
                && p.Name != ResourceStrings.GetString(2663)
                && p.Name != ResourceStrings.GetString(2682)
                && p.Name != ResourceStrings.GetString(2699)
                && p.PropertyType.GetInterface(ResourceStrings.GetString(2652)) == null
                && (p.PropertyType.GetGenericArguments().Length == 0 || p.PropertyType.GetGenericArguments()[0].GetInterface(ResourceStrings.GetString(2652)) == null)
                && p.GetCustomAttributes(typeof(DataMemberAttribute), true).Length != 0
                && p.GetCustomAttributes(typeof(DetachPropertyAttribute), true).Length == 0).ToArray();
        }

        /// <summary>
        /// Get the reference properties of this POCO whose type is one of the update types
        /// </summary>
        /// <param name="poco"></param>
        /// <param name="updateTypes"></param>
        /// <returns></returns>
        public static PropertyInfo[] ReferenceProperties(this IPoco poco, Type[] updateTypes)
        {
            // The property type must match an update type exactly.
            return poco.GetType().GetProperties().Where(p =>
                p.PropertyType.GetInterface(ResourceStrings.GetString(2652)) != null
                && p.GetCustomAttributes(typeof(DataMemberAttribute), true).Length != 0
                && updateTypes.Contains(p.PropertyType)).ToArray();
        }

        /// <summary>
        /// Get the collection properties of this POCO whose item type is one of the update types
        /// </summary>
        /// <param name="poco"></param>
        /// <param name="updateTypes"></param>
        /// <returns></returns>
        public static PropertyInfo[] CollectionProperties(this IPoco poco, Type[] updateTypes)
        {
            // The first generic argument must match an update type exactly; a type without generic
            // arguments is skipped.
            return poco.GetType().GetProperties().Where(p =>
                p.PropertyType.GetGenericArguments().Any()
                && p.PropertyType.GetGenericArguments()[0].GetInterface(ResourceStrings.GetString(2652)) != null
                && p.GetCustomAttributes(typeof(DataMemberAttribute), true).Length != 0
                && updateTypes.Contains(p.PropertyType.GetGenericArguments()[0])).ToArray();
        }

        /// <summary>
        /// Get the entity set name of the type
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static string GetEntitySetName<T>()
        {
            return ResolveEntitySetName(typeof(T));
        }

        /// <summary>
        /// Get the entity set name of this POCO
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static string GetEntitySetName(this IPoco poco)
        {
            return ResolveEntitySetName(poco.GetType());
        }

        static string ResolveEntitySetName(Type entityType)
        {
            return _entityNames.GetOrAdd(entityType, t =>
            {
                // The attribute is read only from the type itself (inherit false), so a subclass
                // does not take its base's entity set name.
                object attribute = entityType.GetCustomAttributes(typeof(EntitySetNameAttribute), false).FirstOrDefault();
                if (attribute != null)
                    return ((EntitySetNameAttribute)attribute).EntitySetName;

                string name = entityType.Name;
                if (name == ResourceStrings.GetString(2726))
                    return ResourceStrings.GetString(2737);

                // Without an attribute or the special-cased name, the English plural of the class
                // name is used. The result is cached per type.
                return _service.Pluralize(name);
            });
        }

        /// <summary>
        /// Get the types to update declared on the POCO type
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <returns></returns>
        public static Type[] TypesToUpdate<TPoco>()
        {
            // Attributes are inherited from base types, and the array is cached per TPoco.
            return _typesToUpdate.GetOrAdd(typeof(TPoco), t => typeof(TPoco).GetCustomAttributes(typeof(UpdateTypeAttribute), true)
                                                                        .Cast<UpdateTypeAttribute>()
                                                                        .Select(a => a.TypeToUpdate)
                                                                        .ToArray());
        }

        /// <summary>
        /// Get the types to update declared on the POCO type, including the POCO type itself
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <returns></returns>
        public static Type[] TypesToUpdateWithTopLevelType<TPoco>()
        {
            return _typesToUpdateWithTopLevelType.GetOrAdd(typeof(TPoco), t =>
            {
                List<Type> types = typeof(TPoco).GetCustomAttributes(typeof(UpdateTypeAttribute), true)
                                                .Cast<UpdateTypeAttribute>()
                                                .Select(a => a.TypeToUpdate)
                                                .ToList();
                // The top-level type is appended last, even if an UpdateTypeAttribute already
                // lists it, so it may appear twice.
                types.Add(typeof(TPoco));
                return types.ToArray();
            });
        }

        /// <summary>
        /// Get the types to update declared on this POCO's type
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static Type[] TypesToUpdate<TPoco>(this TPoco poco)
        {
            return TypesToUpdate<TPoco>();
        }

        static readonly ConcurrentDictionary<Type, string> _entityNames = new ConcurrentDictionary<Type, string>();
        static bool? _IsServerSide = null;

        /// <summary>
        /// Test wether ORM is loaded in memory to determine whether it is executing on the server
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static bool IsServerSide(this IPoco poco)
        {
            // The result is computed once per process. An assembly loaded after the first call
            // does not change it.
            if (_IsServerSide == null)
            {
                _IsServerSide = false;

                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.ManifestModule.Name == "WELMEVEX.Core.EDM.dll")
                    {
                        _IsServerSide = true;
                        break;
                    }
                }
            }

            return (bool)_IsServerSide;
        }

        static readonly ConcurrentDictionary<int, int> _cudThreadIds = new ConcurrentDictionary<int, int>();

        /// <summary>
        /// Test Whether POCO is being CUD'ed (Create, Update or Delete)
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        public static bool IsDoingCUD(this IPoco poco)
        {
            // The mode is per managed thread, and only the key's presence matters; the stored
            // value is always 0. Work continued on another thread does not see it.
            return _cudThreadIds.ContainsKey(Thread.CurrentThread.ManagedThreadId);
        }

        /// <summary>
        /// Indicate that a POCO is being CUD'ed (Create, Update or Delete)
        /// </summary>
        public static void SetCUDMode()
        {
            // Calls do not nest: repeated sets on one thread are undone by a single ResetCUDMode.
            _cudThreadIds.AddOrUpdate(Thread.CurrentThread.ManagedThreadId, 0,
                                     (k, v) => { return 0; });
        }

        /// <summary>
        /// Indicate that a POCO is no longer being CUD'ed (Create, Update or Delete)
        /// </summary>
        public static void ResetCUDMode()
        {
            int val;
            _cudThreadIds.TryRemove(Thread.CurrentThread.ManagedThreadId, out val);
        }

        /// <summary>
        /// This makes a deep copy by a DataContract serialization round trip, so only serialized
        /// members survive.
        /// </summary>
        public static TPoco CloneItem<TPoco>(this TPoco item) where TPoco : class, new()
        {
            string serializedItem = DataContractSerializerHelper.SerializeObject<TPoco>(item);
            // The reader quotas are raised to their maximum so that large or deep graphs are not
            // rejected by default limits during the round trip.
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue, MaxDepth = int.MaxValue };
            return DataContractSerializerHelper.DeserializeObject<TPoco>(serializedItem, quotas);
        }

        public static List<TPoco> CloneItems<TPoco>(this List<TPoco> items) where TPoco : class, new()
        {
            string serializedItems = DataContractSerializerHelper.SerializeObject<List<TPoco>>(items);
            XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue, MaxDepth = int.MaxValue };
            return DataContractSerializerHelper.DeserializeObject<List<TPoco>>(serializedItems, quotas);
        }

        /// <summary>
        /// Get the state of this POCO's object graph
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static ObjectState GetGraphState<TPoco>(this TPoco item) where TPoco : IPoco
        {
            // This uses the types declared on the static type TPoco, not on the runtime type, and
            // does not include TPoco itself.
            return item.GetGraphState(item.TypesToUpdate());
        }

        public static ObjectState GetGraphState<TPoco>(this TPoco item, Type[] typesToUpdate) where TPoco : IPoco
        {
            var ids = new List<Guid>();
            return item.GetGraphState(typesToUpdate, ids);
        }

        /// <summary>
        /// Only an Unchanged node is inspected further; any other state is returned as it is.
        /// Traversal stops at the first child that is not Unchanged, and any such child makes this
        /// node Modified.
        /// </summary>
        static ObjectState GetGraphState<TPoco>(this TPoco item, Type[] typesToUpdate, List<Guid> ids) where TPoco : IPoco
        {
            var state = item.State;
            // The ids list is shared across the whole traversal, so each node's Id is recorded
            // once; lookups are linear in the number of visited nodes.
            ids = ids ?? new List<Guid>();

            // if this graph node was already traversed, don't do it again, otherwise circular references cause a stack overflow
            if (ids.Contains(item.Id))
                return item.State;
            ids.Add(item.Id);

            if (state == ObjectState.Unchanged)
            {
                var objectWithChangeTracker = item as IObjectWithChangeTracker;
                if (objectWithChangeTracker != null)
                    state = (objectWithChangeTracker).ChangeTracker.ObjectsRemovedFromCollectionProperties.Any() ? ObjectState.Modified : ObjectState.Unchanged;

                var navigationProperties = item.NavigationProperties();
                for (int i = 0; i < navigationProperties.Length && state == ObjectState.Unchanged; i++)
                {
                    var propertyInfo = navigationProperties[i];
                    // Reference properties match only on the exact declared property type; a
                    // derived type listed in typesToUpdate is not followed.
                    if (typesToUpdate.Any(t => t == propertyInfo.PropertyType))
                    {
                        var navigationPropertyValue = propertyInfo.GetValue(item, null);
                        if (navigationPropertyValue != null)
                            state = GetGraphState((IPoco)navigationPropertyValue, typesToUpdate, ids) == ObjectState.Unchanged
                                        ? ObjectState.Unchanged
                                         : ObjectState.Modified;
                    }
                    else if (typesToUpdate.Any(t => WELMEVEX.TypeExtensions.HasGenericArguments(propertyInfo.PropertyType) && t == propertyInfo.PropertyType.GetGenericArguments()[0]))  // only deal with Lists here
                    {
                        // A property whose value is not an IList is skipped here.
                        IList navigationPropertyListValue = propertyInfo.GetValue(item, null) as IList;
                        if (navigationPropertyListValue != null)
                        {
                            for (int j = 0; j < navigationPropertyListValue.Count && state == ObjectState.Unchanged; j++)
                            {
                                state = GetGraphState(navigationPropertyListValue[j] as IPoco, typesToUpdate, ids) == ObjectState.Unchanged
                                    ? ObjectState.Unchanged
                                     : ObjectState.Modified;
                            }
                        }
                    }
                }

            }

            return state;
        }

        /// <summary>
        /// Clears all changes registered on the Objects's ObjectsAddedToCollection property array 
        /// </summary>
        /// <typeparam name="TPoco"></typeparam>
        /// <param name="item"></param>
        public static void ClearObjectAddedToCollection<TPoco>(this TPoco item) where TPoco : IPoco
        {
            var ids = new List<Guid>();
            item.ClearObjectAddedToCollection(ids);
        }

        // Clears all changes registered on the Objects's ObjectsAddedToCollection property array 
        static void ClearObjectAddedToCollection<TPoco>(this TPoco item, List<Guid> ids) where TPoco : IPoco
        {
            ids = ids ?? new List<Guid>();

            // if this graph node was already traversed, don't do it again, otherwise circular references cause a stack overflow
            if (ids.Contains(item.Id))
                return;
            ids.Add(item.Id);

            var objectWithChangeTracker = item as IObjectWithChangeTracker;
            if (objectWithChangeTracker != null)
            {
                objectWithChangeTracker.ChangeTracker.ObjectsAddedToCollectionProperties.Clear();
            }

            // Unlike GetGraphState, this follows every navigation property regardless of update
            // types, so the whole reachable graph is cleared.
            var navigationProperties = item.NavigationProperties();
            for (int i = 0; i < navigationProperties.Length; i++)
            {
                var propertyInfo = navigationProperties[i];
                var navigationPropertyValue = propertyInfo.GetValue(item, null);
                if (navigationPropertyValue != null)
                {
                    if (navigationPropertyValue is IPoco)
                        (navigationPropertyValue as IPoco).ClearObjectAddedToCollection(ids);
                    else if (navigationPropertyValue is IList)
                    {
                        IList navigationPropertyListValue = propertyInfo.GetValue(item, null) as IList;
                        if (navigationPropertyListValue != null)
                        {
                            for (int j = 0; j < navigationPropertyListValue.Count; j++)
                            {
                                var navigationPropertyListItem = navigationPropertyListValue[j] as IPoco;
                                if (navigationPropertyListItem != null)
                                    navigationPropertyListItem.ClearObjectAddedToCollection(ids);
                            }
                        }
                    }
                }
            }
        }
    }
}
