/*
 * Serves configuration sections from a configuration loaded for a given assembly, and builds WCF
 * channel factories by contract. The constructor copies that configuration's client endpoints into
 * the application's own client section. That section is cached statically, so every instance
 * shares it. CreateChannelFactory looks endpoints up there and may redirect their address to a
 * configured host and port.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace WELMEVEX
{
    public class ConfigurationProvider : IConfigurationProvider
    {
        private readonly Assembly assembly;

        private Configuration _config;

        /// <summary>
        /// The configuration is loaded once, on first access, through ConfigurationHelper with the
        /// "Modules" argument, and is then reused by the constructor and both GetSection methods.
        /// </summary>
        private Configuration config
        {
            get
            {
                if (_config == null)
                {
                    _config =
                        ConfigurationHelper.LoadConfigurationOfAssembly(
                            assembly,
                            "Modules");
                }

                return _config;
            }
        }

        public const string SystemConfigurationProvider = "SystemConfigurationProvider";

        /// <summary>
        /// Constructor
        /// </summary>
        public ConfigurationProvider(Assembly assembly)
        {
            this.assembly = assembly;

            var sys = (config.GetSection("system.serviceModel/client") as ClientSection);

            // Get collections of endpoints already config but not read only
            var ocol = sys.Endpoints.OfType<ChannelEndpointElement>();


            // Set Read/Write the ClientSection
            System.Reflection.FieldInfo fiReadField = typeof(ConfigurationElementCollection).GetField("bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);

            // Sections from ConfigurationManager are read-only, so Add would throw. Clearing the
            // collection's private flag allows the merge below, and the flag is set back
            // afterwards.
            fiReadField.SetValue(clientSection.Endpoints, false);

            // GetElementKey is protected, so it is invoked by reflection to compute each element's
            // key for the duplicate check.
            MethodInfo getElementKeyMethod = typeof(ConfigurationElementCollection).GetMethod("GetElementKey", BindingFlags.Instance | BindingFlags.NonPublic);

            foreach (var channelEndpointElement in ocol)
            {
                object elementKey = getElementKeyMethod.Invoke(clientSection.Endpoints, new[] { channelEndpointElement });

                // An endpoint whose key already exists in the application's section is skipped, so
                // the application's own definition takes precedence.
                if (!clientSection.Endpoints.ContainsKey(elementKey))
                {
                    clientSection.Endpoints.Add(channelEndpointElement);
                }
            }

            // Set to ReadOnly
            fiReadField.SetValue(clientSection.Endpoints, true);
        }

        public ConfigurationSection GetSection(string sectionName)
        {
            return config.GetSection(sectionName);
        }

        public ConfigurationSectionGroup GetSectionGroup(string sectionGroupName)
        {
            return config.GetSectionGroup(sectionGroupName);
        }

        private static ClientSection _clientSection;

        /// <summary>
        /// Because this is static, endpoints merged by one instance are visible to every other
        /// instance and to later CreateChannelFactory calls.
        /// </summary>
        private static ClientSection clientSection
        {
            get
            {
                if (_clientSection == null)
                {
                    _clientSection = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
                }

                return _clientSection;
            }
        }

        #region Create Channel Factories

        public ChannelFactory<T> CreateChannelFactory<T>()
        {
            var endpoint = clientSection.GetEndpoint<T>();
            
            if (endpoint == null)
            {
                throw new EndpointNotFoundException(string.Format("Endpoint is not found for service: {0}",
                    typeof(T).FullName));
            }

            // Build the ChannelFactory of the endpoint read from the app.config, with the custom server name, if entered.
            EndpointAddress endpointAddress = new EndpointAddress(RewriteUri(endpoint.Address));
           // The endpoint name selects the binding and behaviors from configuration, while the
           // explicit address replaces the configured one.
           return new ChannelFactory<T>(endpoint.Name, endpointAddress);
            
        }

        private static Uri RewriteUri(Uri uri)
        {
            string serverName = ContainerFactory.ServerName;
            if (!string.IsNullOrEmpty(serverName))
            {
                UriBuilder written = new UriBuilder(uri)
                {
                    Host = ContainerFactory.ServerHost,
                    Port = ContainerFactory.ServerPort
                };

                return written.Uri;
            }

            return uri;
        }
        #endregion
    }
}
