/*
 * Acts as the XML root for licensing input and wraps a single LicensingParameters collection.
 */
using System.Xml.Serialization;

namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    [XmlRoot("LicensingInputParameters")]
    public class LicensingInputParameters
    {
        public LicensingInputParameters()
        {
            // Because the collection is created up front, callers can write values by key straight
            // away.
            LicensingParameters = new LicensingParameters();
        }

        private LicensingParameters licensingParameters;

        public LicensingParameters LicensingParameters
        {
            get { return licensingParameters; }
            set { licensingParameters = value; }
        }
    }
}
