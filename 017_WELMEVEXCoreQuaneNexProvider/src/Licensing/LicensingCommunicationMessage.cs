/*
 * Carries one message's type and body, which XmlSerializer writes as Type and Body elements.
 */
using System.Xml.Serialization;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    public class LicensingCommunicationMessage
    {
        [XmlElement("Type")] public string Type { get; set; }
        [XmlElement("Body")] public string Body { get; set; }
    }
}
