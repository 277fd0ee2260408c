/*
 * Supplies the third-party variant of the membership identity client that ServiceProxy.Login uses.
 * ThirdPartyMembershipIdentityClient pairs ThirdPartyCredentials, which requests tokens from a
 * WS-Trust endpoint with username credentials, with SessionServiceConfig, which reaches the
 * session service using an issued token. Both endpoint addresses are built from the client's
 * ServerAddress with fixed paths, so the address goes into the URL exactly as given, including any
 * port.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using Microsoft.IdentityModel.Protocols.WSTrust;
using WELMEVEX.Security.SecurityTokenService.Client;
using WELMEVEX.Security.SecurityTokenService.Contract;
using Internal;

namespace WELMEVEX.SDK
{
    public class ThirdPartyMembershipIdentityClient : MembershipIdentityClient
    {
        SessionServiceConfig sessionServiceConfig;

        public ThirdPartyMembershipIdentityClient() : base(new ThirdPartyCredentials())
        {
            // One config instance is created per client and reused for every session factory it
            // builds.
            sessionServiceConfig = new SessionServiceConfig();
        }

        protected override ChannelFactory<ISessionService> GetSessionServiceChannelFactory()
        {
            return new ChannelFactory<ISessionService>(sessionServiceConfig.CreateBinding(), sessionServiceConfig.CreateEndpointAddress(ServerAddress));
        }
    }
}

namespace Internal
{
    using WSTrustChannelFactory = Microsoft.IdentityModel.Protocols.WSTrust.WSTrustChannelFactory;
    class SessionServiceConfig
    {
        public WS2007HttpBinding CreateBinding()
        {
            // Authenticates with an issued token over HTTPS; unlike ServiceProxy's binding, it
            // keeps the default timeouts and quotas.
            return new WS2007HttpBinding
            {
                Security = new WSHttpSecurity
                {
                    Mode = SecurityMode.TransportWithMessageCredential,
                    Transport = new HttpTransportSecurity()
                    {
                        ClientCredentialType = HttpClientCredentialType.None,
                        ProxyCredentialType = HttpProxyCredentialType.None,
                        Realm = ""
                    },
                    Message = new NonDualMessageSecurityOverHttp()
                    {
                        ClientCredentialType = MessageCredentialType.IssuedToken,
                        EstablishSecurityContext = true,
                        NegotiateServiceCredential = false
                    },
                }
            };
        }

        // make service address fix, not dependent on ssl_host config
        public EndpointAddress CreateEndpointAddress(string serverAddress)
        {
            return new EndpointAddress(string.Format("https://{0}/STS/SessionService.svc", serverAddress));
        }
    }

    class ThirdPartyCredentials : MembershipCredentials
    {
        public override bool ShouldManagePrincipal
        {
            get { return false; }
        }

        private WS2007HttpBinding BuildWSBinding()
        {
            // Carries a username credential in message security, where the session binding expects
            // an issued token instead.
            return new WS2007HttpBinding
            {
                Security = new WSHttpSecurity
                {
                    Mode = SecurityMode.TransportWithMessageCredential,
                    Transport = new HttpTransportSecurity()
                    {
                        ClientCredentialType = HttpClientCredentialType.None,
                        ProxyCredentialType = HttpProxyCredentialType.None,
                        Realm = ""
                    },
                    Message = new NonDualMessageSecurityOverHttp()
                    {
                        ClientCredentialType = MessageCredentialType.UserName,
                        EstablishSecurityContext = true,
                        NegotiateServiceCredential = false
                    },
                }
            };
        }

        // make service address fix, not dependent on ssl_host config
        private EndpointAddress BuildEndpointAddress(string serverAddress)
        {
            // The server address is inserted unchanged, so a host with a port keeps the port in
            // front of the fixed path.
            return new EndpointAddress(string.Format("https://{0}/STS/Service.svc/ThirdPartyCredentials", serverAddress));
        }

        protected override WSTrustChannelFactory BuildWSTrustChannelFactory(string serverAddress)
        {
            // Creates a fresh WS-Trust factory for each call, pairing the username binding with
            // the ThirdPartyCredentials endpoint for the given server.
            return new WSTrustChannelFactory(BuildWSBinding(), BuildEndpointAddress(serverAddress));
        }
    }
}
