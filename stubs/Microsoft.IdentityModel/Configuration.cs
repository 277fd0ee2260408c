// Stand-in for the service configuration of Windows Identity Foundation 3.5
// (Microsoft.IdentityModel.Configuration, Microsoft.IdentityModel.Web), a sign-in framework: the
// configured claims authorization manager and the token handlers.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.IdentityModel.Configuration
{
    public class ServiceConfiguration
    {
        /// <summary>
        /// Takes the authorization manager from the type attribute of the first
        /// claimsAuthorizationManager element in the application's configuration file; without one
        /// the base manager, which grants nothing, is used.
        /// </summary>
        public ServiceConfiguration()
        {
            var file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var typeName = !string.IsNullOrEmpty(file) && File.Exists(file)
                ? XDocument.Load(file).Descendants("claimsAuthorizationManager")
                    .Select(e => (string)e.Attribute("type")).FirstOrDefault(t => !string.IsNullOrEmpty(t))
                : null;
            ClaimsAuthorizationManager = typeName == null
                ? new ClaimsAuthorizationManager()
                : (ClaimsAuthorizationManager)Activator.CreateInstance(Type.GetType(typeName, true));
            SecurityTokenHandlers = new SecurityTokenHandlerCollection();
        }

        public ClaimsAuthorizationManager ClaimsAuthorizationManager { get; set; }

        public SecurityTokenHandlerCollection SecurityTokenHandlers { get; private set; }
    }
}

namespace Microsoft.IdentityModel.Web
{
    using Microsoft.IdentityModel.Configuration;

    public static class FederatedAuthentication
    {
        private static ServiceConfiguration serviceConfiguration;

        /// <summary>Built on first use and shared by the process.</summary>
        public static ServiceConfiguration ServiceConfiguration
            => serviceConfiguration ?? (serviceConfiguration = new ServiceConfiguration());
    }
}

namespace Microsoft.IdentityModel.Web.Configuration
{
    // 005 imports this namespace without using any of its types; this keeps the namespace present.
    internal static class NamespaceMarker
    {
    }
}
