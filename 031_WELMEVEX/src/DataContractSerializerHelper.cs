/*
 * Converts data-contract objects to and from XML strings. Serialization writes to a memory stream
 * and decodes the bytes as UTF-8. Deserialization encodes the string as UTF-16 and reads it with a
 * reader set to that same encoding.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace WELMEVEX
{
	public static class DataContractSerializerHelper
	{
		public static string SerializeObject<T>(T obj) where T: class, new()
		{
			// The runtime type of obj is used, so a derived instance is written with its own
			// contract, and a null obj throws here.
			var serializer = new DataContractSerializer(obj.GetType());
			using (var memoryStream = new MemoryStream())
			{
				serializer.WriteObject(memoryStream, obj);
				// GetBuffer can be longer than the written data, so only Length bytes are copied.
				var bytes = new byte[memoryStream.Length];
				System.Array.Copy(memoryStream.GetBuffer(), bytes, bytes.Length);
				return GetString(bytes);
			}
		}

		private static string GetString(byte[] bytes)
		{
			var encoding = new UTF8Encoding();
			return encoding.GetString(bytes);
		}
		
		public static T DeserializeObject<T>(string xml, XmlDictionaryReaderQuotas quotas = null) where T: class, new()
		{
			T result = null;
			using (var memoryStream = new MemoryStream(Encoding.Unicode.GetBytes(xml)))
			{
				// Default reader quotas are used when the caller passes none.
				quotas = quotas ?? new XmlDictionaryReaderQuotas();
				using (var reader = XmlDictionaryReader.CreateTextReader(memoryStream, Encoding.Unicode, quotas, null))
				{
					var deserializer = new DataContractSerializer(typeof(T));
					result = deserializer.ReadObject(reader) as T;
				}
			}
			return result;
		}
	}
}
