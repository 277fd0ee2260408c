/*
 * Finds the client endpoint whose contract equals the full name of the service type.
 */
using System.ServiceModel.Configuration;
using System.Linq;
using System.ServiceModel;

namespace WELMEVEX
{
    public static class ConfigurationExtension
    {
        public static ChannelEndpointElement GetEndpoint<TService>(this ClientSection clientSection)
        {
            var serviceName = typeof(TService).FullName;

            // The first match wins, and the result is null when nothing matches.
            return clientSection.Endpoints.OfType<ChannelEndpointElement>().
                FirstOrDefault(x => x.Contract == serviceName);

        }
    }
}
