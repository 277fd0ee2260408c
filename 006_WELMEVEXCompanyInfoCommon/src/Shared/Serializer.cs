/*
 * Writes any object to an XML file and reads one back; the caller supplies the type and casts the
 * result.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public static class Serializer
    {
        public static void Serialize(string filePath, object o)
        {
            // Uses the runtime type of o, so a null object throws here, and an existing file at
            // filePath is overwritten.
            var s = new XmlSerializer(o.GetType());
            TextWriter w = new StreamWriter(filePath);
            s.Serialize(w, o);
            w.Close();
        }

        public static object Deserialize(string filePath, Type type)
        {
            var s = new XmlSerializer(type);

            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            object result = s.Deserialize(fs);
            fs.Close();

            return result;
        }

    }
}
