/*
 * Builds service URIs by pairing a caller-supplied server base address with the path and query of
 * a named client endpoint in the executable's WCF configuration. GetEndpoint looks up the
 * endpoint, and GenerateAddress joins the server name onto that endpoint's path.
 */
using System;
using System.Configuration;
using System.ServiceModel.Configuration;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
    public static class AddressConfigurationHelper
    {
        /// <summary>
        /// The executable's configuration is opened once, when the type is first used, and every
        /// later lookup reads from that instance.
        /// </summary>
        private static readonly Configuration ConfigFile = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        public static ChannelEndpointElement GetEndpoint(string name)
        {
            ChannelEndpointElement endPoint = null;

            // The first endpoint whose Name matches exactly wins, and null is returned when none
            // matches.
            foreach (ChannelEndpointElement endpoint in (ConfigFile.GetSection("system.serviceModel/client") as ClientSection).Endpoints)
            {
                if (endpoint.Name == name)
                {
                    endPoint = endpoint;
                    break;
                }
            }

            return endPoint;
        }

        public static Uri GenerateAddress(string endpointName, string serverName)
        {
            // Both null and empty server names are rejected here.
            if (string.IsNullOrEmpty(serverName))
            {
                throw new ArgumentNullException("serverName");
            }

            var endpoint = GetEndpoint(endpointName);

            if (serverName.EndsWith("/"))
            {
                serverName = serverName.Remove(serverName.Length - 1);
            }

            return new Uri(serverName + endpoint.Address.PathAndQuery);
        }
    }
}
