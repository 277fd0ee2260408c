/*
 * Wraps the licensing messages so that XmlSerializer writes each one as a repeated Message
 * element.
 */
using System.Xml.Serialization;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    public class LicensingCommunicationMessages
    {
        public LicensingCommunicationMessages()
        {
            // Gives a newly constructed instance an empty, non-null Messages array.
            this.Messages = new LicensingCommunicationMessage[0];
        }

        [XmlElement("Message")] public LicensingCommunicationMessage[] Messages { get; set; }
    }
}
