using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Data.Services;
using WELMEVEX.Core.Common.Utils;
using System.Diagnostics;

namespace WELMEVEX.Galvitix.PocoContext.Service
{
    public class WELMEVEXDataServiceHost : DataServiceHost
    {
        public WELMEVEXDataServiceHost(Type serviceType, params Uri[] addresses)
            : base(serviceType, addresses)
        {
        }

        /// <summary>
        /// Reads the serviceModel section from the host's own config file instead of the default,
        /// so base addresses can be rewritten before they are loaded.
        /// </summary>
        protected override void ApplyConfiguration()
        {
            //get the original configuration
            System.Configuration.Configuration originalConfig;
            
            // The process name picks the source: exactly "WF_Console" (case-sensitive) uses the
            // exe config, anything else is treated as a web site.
            if(String.Compare(Process.GetCurrentProcess().ProcessName,"WF_Console") == 0)
            {
                originalConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            }
            else
            {
                originalConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            }

            //get the currently hosted service name
            var configurationName = Description.ConfigurationName;

            //find the element within the serviceModel/services configuration
            //collection that has a name that matches the current configuration
            //name
            var element = from service in ServiceModelSectionGroup.GetSectionGroup(originalConfig).Services.Services.OfType<ServiceElement>()
                          where service.Name == configurationName
                          select service;

            var serviceElement = element.FirstOrDefault();
            if (serviceElement == null)
            {
                // With no matching service element nothing is loaded here, so base addresses keep
                // the ports passed to the constructor.
                return;
            }

            //set the port of each base address to the port of the first
            //configured server
            foreach (BaseAddressElement baseAddress in serviceElement.Host.BaseAddresses.OfType<BaseAddressElement>())
            {
                var builder = new System.UriBuilder(baseAddress.BaseAddress);
                builder.Port = ServerConfigurationHelper.ConfigurationHelper.GetServers().Servers.First().Port;
                // The edit stays in the in-memory configuration object and is never saved to the
                // file.
                baseAddress.BaseAddress = builder.ToString() ;
            }
            //load the config.
            this.LoadConfigurationSection(serviceElement);
        }
    }
}
