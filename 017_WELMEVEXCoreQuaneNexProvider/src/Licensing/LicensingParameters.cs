/*
 * Stores licensing values by string key and exposes them to XmlSerializer as an array of key-value
 * items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    public class LicensingParameters
    {
        private Dictionary<string, object> values = new Dictionary<string, object>();

        [XmlElement("Parameter")]
        public LicensingParameter[] Parameters
        {
            // Each read builds a new array, so replacing an element of that array does not update
            // the dictionary.
            get { return values.Select(kv => new LicensingParameter(kv.Key,kv.Value)).ToArray(); }
            // Replaces the whole dictionary, and ToDictionary throws on a null array, a null key
            // or a duplicate key.
            set { values = value.ToDictionary(x => x.Key, x => x.Value); }
        }

        [XmlIgnore]
        public object this[string key]
        {
            // Reading a missing key throws KeyNotFoundException, while writing adds the key or
            // overwrites its value.
            get { return values[key]; }
            set { values[key] = value; }
        }
    }
}
