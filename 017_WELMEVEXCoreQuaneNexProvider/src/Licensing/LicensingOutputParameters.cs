/*
 * Acts as the XML root for licensing results, holding the returned parameters and the
 * communication messages; both stay null until they are set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// DataContractSerializer reads KnownType, and XmlSerializer reads XmlRoot.
    /// </summary>
    [KnownType(typeof(LicensingParameters))]
    [XmlRoot("LicensingOutputParameters")]
    public class LicensingOutputParameters
    {
        private LicensingParameters licensingParameters;

        public LicensingParameters LicensingParameters
        {
            get { return licensingParameters; }
            set { licensingParameters = value; }
        }

        private LicensingCommunicationMessages licensingMessages;

        public LicensingCommunicationMessages LicensingMessages
        {
            get { return licensingMessages; }
            set { licensingMessages = value; }
        }
    }
}
