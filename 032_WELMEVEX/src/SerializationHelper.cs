using System;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization.Formatters.Binary;


namespace WELMEVEX
{
    /// <summary>
    /// A utility class for serializing / deserializing objects
    /// </summary>
    public static class SerializationHelper
    {
        /// <summary>
        /// Convert xml string to bytearray
        /// </summary>
        /// <param name="xml"> xml string</param>
        /// <returns> byte array</returns>
        public static byte[] XmlToByteArray(string xml)
        {
            // A null input throws inside the try, is written to the console and comes back as
            // null, so callers must check the result.
            try
            {
                // Encoding.Default depends on the platform, so bytes must be decoded with the same
                // encoding to round-trip.
                return System.Text.Encoding.Default.GetBytes(xml);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Convert a byte array to a xml string
        /// </summary>
        /// <param name="bytes"> a byte array</param>
        /// <returns> xml string</returns>
        public static string ByteArrayToXml(byte[] bytes)
        {
            try
            {
                // Only bytes from XmlToByteArray on the same platform are sure to decode back to
                // the same text.
                return System.Text.Encoding.Default.GetString(bytes);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Convert object to byte array
        /// </summary>
        /// <param name="obj">The object to be converted</param>
        /// <returns>byte array which is the byte representation of the input object</returns>
        public static byte[] ObjectToByteArray(Object obj)
        {
            // Any exception, such as a type not marked Serializable, is logged and returns null
            // instead of propagating.
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(ms, obj);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Convert byte array to object
        /// </summary>
        /// <param name="bytes">The byte array to be converted</param>
        /// <returns>object which is the instance represented by the input byte array</returns>
        public static object ByteArrayToObject(byte[] bytes)
        {
            // Null or malformed bytes are logged and turned into a null result.
            try
            {
                using (var memStream = new MemoryStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    // The bytes are copied in and the stream is rewound; without the Seek,
                    // Deserialize would start reading at the end.
                    memStream.Write(bytes, 0, bytes.Length);
                    memStream.Seek(0, SeekOrigin.Begin);
                    object obj = (Object)bf.Deserialize(memStream);
                    return obj;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: " + ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Convert byte array to registery type instance
        /// </summary>
        /// <typeparam name="T">target type</typeparam>
        /// <param name="bytes">a byte array</param>
        /// <returns>the target type</returns>
        public static T ByteArrayToType<T>(byte[] bytes)
        {
            // Unlike the methods above, this has no catch, so deserialization errors and a failed
            // cast to T reach the caller.
            using (var memStream = new MemoryStream(bytes))
            {
                BinaryFormatter bf = new BinaryFormatter();
                T obj = (T)bf.Deserialize(memStream);
                return obj;
            }
        }

        /// <summary>
        /// Serialize an instance to a serialized string
        /// </summary>
        /// <typeparam name="T">instance type</typeparam>
        /// <param name="value">the instance to be serialized</param>
        /// <returns>the serialized string</returns>
        public static string Serialize<T>(this T value)
        {
            // A null value gives an empty string, which is not an XML document, so Deserialize
            // will throw on it instead of returning null.
            if (value == null)
                return string.Empty;
            var xmlSerializer = new XmlSerializer(typeof(T));
            using (var stringWriter = new StringWriter())
            using (var writer = XmlWriter.Create(stringWriter))
            {
                xmlSerializer.Serialize(writer, value);
                // StringWriter reports UTF-16, so the XML declaration names that encoding.
                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Deserialize a serialized string into its instance
        /// </summary>
        /// <typeparam name="T">target type</typeparam>
        /// <param name="value">serialized string</param>
        /// <returns>the deserialized instance</returns>
        public static T Deserialize<T>(this string value) where T : class
        {
            using (var reader = XmlReader.Create(new StringReader(value)))
            {
                var ser = new XmlSerializer(typeof(T));
                return ser.Deserialize(reader) as T;
            }
        }
    }
}
