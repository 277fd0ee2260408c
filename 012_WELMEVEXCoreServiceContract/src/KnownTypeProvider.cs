using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using WELMEVEX.Core.Poco.Configuration;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Core.Service.Contract
{
    /// <summary>
    /// Data contract resolver that lets any registered type cross the wire, using the CLR full name
    /// as the xsi type name and the assembly full name as its namespace.
    /// </summary>
    public class KnownTypeProvider : DataContractResolver
    {
        static HashSet<Type> allKnownTypes = new HashSet<Type>();

        public override Type ResolveName(string typeName, string typeNamespace,
                                         Type declaredType, DataContractResolver knownTypeResolver)
        {
            // Standard known-type resolution is tried first; the static set is only a fallback.
            Type type = knownTypeResolver.ResolveName(typeName,
                                                      typeNamespace, declaredType, null);
            if (type == null)
            {
                // Matches the name pair written by TryResolveType. Returns null when no registered
                // type matches, and deserialization then fails.
                type = allKnownTypes.FirstOrDefault(t => t.FullName == typeName &&
                                                         t.Assembly.FullName == typeNamespace);
            }

            return type;
        }

        public override bool TryResolveType(Type dataContractType, Type declaredType,
                                            DataContractResolver knownTypeResolver,
                                            out XmlDictionaryString typeName,
                                            out XmlDictionaryString typeNamespace)
        {
            // Always reports success: a type the standard resolver rejects is still named by full
            // name and assembly, so the receiving side must have it registered.
            if (!knownTypeResolver.TryResolveType(dataContractType, declaredType,
                                                  null, out typeName, out typeNamespace))
            {
                var dictionary = new XmlDictionary();
                typeName = dictionary.Add(dataContractType.FullName);
                typeNamespace = dictionary.Add(dataContractType.Assembly.FullName);
            }
            return true;
        }

        /// <summary>
        /// This clears all 'Known Types'.
        /// </summary>
        public static void ClearAllKnownTypes()
        {
            // Swaps in a new set rather than clearing the old one; the next GetKnownTypes call
            // then reloads from configuration.
            allKnownTypes = new HashSet<Type>();
        }

        /// <summary>
        /// Adds all types in the given assembly assignable to type T
        /// to the set of 'Known Types'.
        /// </summary>
        public static void Register<T>(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes().Where(x => typeof(T).IsAssignableFrom(x)))
                Register(type);
        }

        /// <summary>
        /// For each type in the given assembly assignable to type T, adds the
        /// query type closed over that type to the set of 'Known Types'.
        /// </summary>
        public static void Register<T, TQuery>(Assembly assembly)
        {
            var types = assembly.GetTypes();
            var filteredTypes = types.Where(x => typeof(T).IsAssignableFrom(x));
            foreach (var type in filteredTypes)
            {
                // TQuery must be an open generic type with one parameter, or MakeGenericType
                // throws.
                Register(typeof(TQuery).MakeGenericType(type));
            }
        }

        /// <summary>
        /// Adds the given '<typeparamref name="T"/>' type to the set of 'Known Types'.
        /// </summary>
        public static void Register<T>()
        {
            Register(typeof(T));
        }

        /// <summary>
        /// Adds the given type to the set of 'Known Types'.
        /// </summary>
        public static void Register(Type type)
        {
            // The set is static and not synchronized, so registration should finish before
            // services start serializing.
            allKnownTypes.Add(type);
        }

        /// <summary>
        /// Adds all non-abstract types in the given assembly derived from the
        /// given type to the set of 'Known Types'.
        /// </summary>
        public static void RegisterDerivedTypesOf<T>(Assembly assembly)
        {
            RegisterDerivedTypesOf(typeof(T), assembly);
        }

        /// <summary>
        /// Adds all non-abstract types in the given list derived from the
        /// given type to the set of 'Known Types'.
        /// </summary>
        public static void RegisterDerivedTypesOf<T>(IEnumerable<Type> types)
        {
            RegisterDerivedTypesOf(typeof(T), types);
        }

        /// <summary>
        /// Adds all non-abstract types in the given assembly derived from the
        /// given type to the set of 'Known Types'.
        /// </summary>
        public static void RegisterDerivedTypesOf(Type type, Assembly assembly)
        {
            RegisterDerivedTypesOf(type, assembly.GetTypes());
        }

        /// <summary>
        /// Adds all non-abstract types in the given list derived from the
        /// given type to the set of 'Known Types'.
        /// </summary>
        public static void RegisterDerivedTypesOf(Type type, IEnumerable<Type> types)
        {
            allKnownTypes.UnionWith(getKnownTypes(type, types));
        }

        /// <summary>
        /// This is the function called by the WCF infrastructure to get the set
        /// of 'Known Types'.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            // If the known types has been initialized directly, return the customized collection

            if (allKnownTypes.Count == 0)
            {
                // Lazy default: an empty set is filled with every IPoco type from the configured
                // entity assemblies. Registering even one type beforehand suppresses this.
                foreach (var assembly in EntityConfigurationSection.GetAssemblies())
                {
                    Register<IPoco>(assembly);
                }
            }

            return allKnownTypes;
        }

        /// <summary>
        /// Replaces the set by reference; later registrations change the caller's set.
        /// </summary>
        public static void SetKnownTypes(HashSet<Type> knownTypes)
        {
            allKnownTypes = knownTypes;
        }

        static List<Type> getKnownTypes(Type baseType, IEnumerable<Type> types)
        {
            // Only concrete strict subclasses; the base type itself and interface implementers are
            // not included.
            return types
                .Where(t => t.IsAbstract == false && t.IsSubclassOf(baseType))
                .ToList();
        }
    }
}
