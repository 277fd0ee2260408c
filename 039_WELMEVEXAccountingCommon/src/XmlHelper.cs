using System.IO;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// Classe d'utilitaire liée au XML
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Intialisation de la méthode static
        /// </summary>
        static XmlHelper() { }

        #region DataContract Serialization

        /// <summary>
        /// Serializes an object of type T
        /// </summary>
        /// <typeparam name="T">Type of the object to serialize</typeparam>
        /// <param name="obj">object to serialize</param>
        /// <returns>Serialized object</returns>
        public static string SerializeObject<T>(T obj) where T : class, new()
        {
            // Uses the runtime type rather than T, so a derived instance keeps its own contract;
            // obj must not be null.
            DataContractSerializer Serializer = new DataContractSerializer(obj.GetType());

            string result;
            using (MemoryStream TextStream = new MemoryStream())
            {
                Serializer.WriteObject(TextStream, obj);
                // GetBuffer returns the whole internal buffer, which can be longer than the data,
                // so only Length bytes are copied.
                byte[] bytes = new byte[TextStream.Length];
                System.Array.Copy(TextStream.GetBuffer(), bytes, bytes.Length);
                // DataContractSerializer writes UTF-8 by default, so the bytes are decoded as
                // UTF-8 to match.
                result = Encoding.UTF8.GetString(bytes);
            }
            return result;
        }

        /// <summary>
        /// Deserializes a XML string to an object instance of type T
        /// </summary>
        /// <typeparam name="T">Type of the object to deserialize</typeparam>
        /// <param name="xml">Xml string to deserialize</param>
        /// <returns>Deserialized object of type T</returns>
        public static T DeserializeObject<T>(string xml) where T : class, new()
        {
            // The string is re-encoded as UTF-16 and read with the same encoding so the two agree;
            // default quotas cap the size the reader accepts.
            XmlDictionaryReader TextReader = XmlDictionaryReader.CreateTextReader(new MemoryStream(Encoding.Unicode.GetBytes(xml)), Encoding.Unicode, new XmlDictionaryReaderQuotas(), null);

            using (TextReader)
            {
                // Returns null if the XML holds an object that is not a T, rather than throwing.
                return new DataContractSerializer(typeof(T)).ReadObject(TextReader) as T;

            }
        }
        #endregion
    }
}
