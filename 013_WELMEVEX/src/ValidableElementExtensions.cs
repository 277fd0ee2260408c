/*
 * Deep-copies a ValidableElementBase object by writing it to an in-memory stream with a
 * DataContractSerializer and reading it back. One serializer is cached per type.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.Serialization;

namespace WELMEVEX
{
    public static class ValidableElementExtensions
    {
        /// <summary>
        /// The cache is keyed by the static type T. It is shared across threads, and GetOrAdd keeps
        /// one serializer per key even if two threads race to build it.
        /// </summary>
        private static ConcurrentDictionary<Type, DataContractSerializer> serializers
            = new ConcurrentDictionary<Type, DataContractSerializer>();

        public static T CloneObject<T>(this T source)
             where T : ValidableElementBase
        {
            var serializer = serializers.GetOrAdd(typeof(T), (typeofT) => new DataContractSerializer(typeofT));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, source);
                stream.Seek(0, SeekOrigin.Begin);

                // Using "as" yields null instead of throwing if the object read back is not a T.
                T deserializedObject = serializer.ReadObject(stream) as T;
                stream.Close();

                return deserializedObject;
            }
        }
    }
}
