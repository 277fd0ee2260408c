/*
 * Turns objects into XML strings and back with XmlSerializer. REST.Get uses LoadFromXMLString for
 * replies that aren't JSON.
 */
using System.IO;
using System.Xml.Serialization;

namespace Utilities
{
    public static class XmlUtils
    {
        public static string ToXml(object value)
        {
            // Serializes by the runtime type, so a derived object keeps its own members. A null
            // value throws NullReferenceException here.
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, value);
                // StringWriter is UTF-16, so the XML declaration names utf-16.
                return writer.ToString();
            }
        }

        public static T LoadFromXMLString<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
