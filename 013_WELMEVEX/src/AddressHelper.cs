/*
 * Rewrites the port of every endpoint in a WCF service host's description to a port read from the
 * server configuration, adding one for the POS bridge variant. It then points the metadata GET
 * URLs (HTTP and HTTPS) at the first endpoint's rewritten address. BasePort reads the
 * configuration once and keeps the port in a static field, so later configuration changes are not
 * seen in this process. Only the host description is edited, so the changes take effect only if
 * AssignBaseAddress runs before the host is opened.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using ServerConfigurationHelper;

namespace WELMEVEX
{
    public class AddressHelper
    {
        /// <summary>
        /// Cached configured port; null until BasePort is first read, then kept for the life of the
        /// process.
        /// </summary>
        private static int? port;

        public static void AssignBaseAddress(ServiceHost host, bool isPOSBridgeService = false)
        {
            // Holds only a port number as text, such as "8080", not a full address.
            var baseAddress = BasePort.ToString();

            // if this is POSBridge service we need to adjust the port setting (add 1)
            if (isPOSBridgeService)
            {
                baseAddress = AdjustPortForPOSBridgeService();
            }

            foreach (var endpoint in host.Description.Endpoints)
            {
                AdjustEndpointAddress(endpoint, baseAddress);
            }

            var serviceMetadataBehavior = host.Description.Behaviors.FirstOrDefault(x => x is ServiceMetadataBehavior) as ServiceMetadataBehavior;

            if (serviceMetadataBehavior != null)
            {
                // Reads the first endpoint after its port was rewritten, so the metadata URLs
                // carry the new port; a host with no endpoints makes this throw.
                var mexEndPointUri = host.Description.Endpoints.FirstOrDefault().Address.Uri.ToString();
                AdjustServiceBehavior(serviceMetadataBehavior, mexEndPointUri);
            }
        }

        private static string AdjustPortForPOSBridgeService()
        {
            return (BasePort + 1).ToString();
        }

        public static int BasePort
        {
            get
            {
                if (!port.HasValue)
                {
                    // Takes the port of the first configured server.
                    port = ServerConfigurationHelper.ConfigurationHelper.GetServers().Servers.FirstOrDefault().Port;
                }
                return port.Value;
            }
        }

        public static void AdjustEndpointAddress(ServiceEndpoint endpoint, string port)
        {
            var uri = endpoint.Address.Uri;
            var newUri = new Uri(string.Format("{0}://{1}:{2}{3}", uri.Scheme, uri.Host, port, uri.PathAndQuery));
            endpoint.Address = new EndpointAddress(newUri);
        }

        public static void AdjustServiceBehavior(ServiceMetadataBehavior behavior, string uri)
        {
            // in case there are additional prerequisites before the base address
            // ensure all is concated correctly!
            int suffixPos = uri.IndexOf(".svc");
            suffixPos = suffixPos < 0 ? uri.Length : suffixPos + 4;

            if (behavior.HttpsGetEnabled)
            {
                behavior.HttpsGetUrl = new Uri(uri.Substring(0, suffixPos));
            }

            if (behavior.HttpGetEnabled)
            {
                behavior.HttpGetUrl = new Uri(uri.Substring(0, suffixPos));
            }
        }
    }
}
