using System.Xml.Serialization;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// One named value of LicensingParameters as it travels in XML; a value may itself be a
    /// LicensingParameters.
    /// </summary>
    [XmlInclude(typeof(LicensingParameters))]
    public class LicensingParameter
    {
        public LicensingParameter()
        {
        }

        public LicensingParameter(string key, object value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }

        public object Value { get; set; }
    }
}
