/*
 * Signs in to a security token service and hands out service clients that carry the resulting
 * token. Login builds a ThirdPartyMembershipIdentityClient from the credentials and DevKey, plus
 * an SDK sync check and version item when UsePocoContext is on, and stores it only after its own
 * Login returns. CreateDataService and the Create overloads then read that stored client's
 * security token for each data service context or channel they build. STSHost must be set and
 * Login must succeed before any Create call, because the private IdentityClient getter throws
 * otherwise. Logout and Dispose log the client out and close the channels held in the shared
 * ChannelCache.
 */
using System;
using System.Data.Services.Client;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using WELMEVEX.SDK.Update;
using Microsoft.IdentityModel.Protocols.WSTrust;
using Microsoft.IdentityModel.Tokens;
using WELMEVEX.Security.SecurityTokenService.Client;
using WELMEVEX.Security.SecurityTokenService.Contract;
using Internal;

namespace WELMEVEX.SDK
{
    public class ServiceProxy : IDisposable
    {
        /// <summary>
        /// Receives every channel made by the Create overloads; Logout calls CloseAll on it.
        /// </summary>
        ChannelCache factory;

        public ServiceProxy()
        {
            DevKey = "";
            factory = new ChannelCache();
        }

        /// <summary>
        /// SSL_HOST is the endpoint for the WELMEVEX STS Service
        /// </summary>
        public string STSHost { get; set; }


        /// <summary>
        /// Development key provided by WELMEVEX to identify the 3rd party SDK 
        /// </summary>
        public string DevKey { get; set; }

        /// <summary>
        /// Use poco context to register 3rd party SDK add-on
        /// </summary>
        public bool UsePocoContext
        {
            get
            {
                return usePocoContext;
            }
            set
            {
                if (usePocoContext != value)
                {
                    usePocoContext = value;
                }
            }
        }

        bool usePocoContext;

        public string Username { get; private set; }
        public string EnterpriseName { get; private set; }

        public bool IsLoggedIn { get; private set; }
        
        /// <summary>
        /// Every token read goes through this getter: it throws ArgumentNullException when STSHost
        /// is null or empty, and a plain Exception when no login has succeeded yet, so Create calls
        /// made before Login fail here.
        /// </summary>
        IdentityClientBase IdentityClient
        {
            get
            {
                if (string.IsNullOrEmpty(STSHost))
                    throw new ArgumentNullException("ServerAddress");

                if (identityClient == null)
                {
                    throw new Exception("You must login first.");
                }

                return identityClient;
            }

            set
            {
                // Log out the current client when another one replaces it
                if (identityClient != null && value != null)
                {
                    identityClient.Logout();
                }

                // Assigning null does not log out the old client, which is why Logout calls Logout
                // on it explicitly before clearing it.
                identityClient = value;
            }
        }
        IdentityClientBase identityClient;

        public void Login(string username, string password, string enterpriseName = null)
        {
            if (string.IsNullOrEmpty(username))
                throw new FailedAuthenticationException("EmptyUsername");

            // Check whether the SDK is synced
            if (UsePocoContext)
            {
                // Only the host part is checked: for STSHost "sts.local:8443" IndexOf returns 9
                // and serverAddress becomes "sts.local"; with no colon IndexOf returns -1 and the
                // whole value is used.
                var port = STSHost.IndexOf(":");
                var serverAddress = port > 0 ? STSHost.Substring(0, port) : STSHost;
                if (!SDKUpdater.IsSDKSynced(serverAddress))
                {
                    throw new FailedAuthenticationException("SDKNotSyncedError");
                }
            }

            // These are assigned before the login attempt, so a failed Login still replaces the
            // username and enterprise name while IsLoggedIn and any previous client stay as they
            // were.
            Username = username;
            EnterpriseName = enterpriseName;

            var client = new ThirdPartyMembershipIdentityClient();
            client.AppliesToUri = "https://localhost/";
            client.ServerAddress = STSHost;
            client.Credentials.Username = username;
            client.Credentials.Password = password;

            if (!string.IsNullOrEmpty(enterpriseName))
            {
                client.SetEnterprise(enterpriseName);
            }

            if (UsePocoContext)
                client.AdditionalContext.Add(new Microsoft.IdentityModel.SecurityTokenService.ContextItem(new Uri("urn:WELMEVEX/VER"), SDKUpdater.SDKVersion()));

            // The dev key is sent on every login; the version item above is sent only in
            // poco-context mode.
            client.AdditionalContext.Add(new Microsoft.IdentityModel.SecurityTokenService.ContextItem(new Uri("urn:WELMEVEX/DEVKEY"), DevKey));

            // The catches turn recognised failures into FailedAuthenticationException; an
            // exception rethrown from one catch is not caught by the catches that follow it.
            try
            {
                client.Login();
            }
            catch (MessageSecurityException msex)
            {
                var fault = msex.InnerException as FaultException;
                // Only a security fault whose subcode is FailedAuthentication is translated, using
                // the subcode name of the innermost exception when that is a FaultException; every
                // other security error propagates unchanged.
                if (fault != null && fault.Code.SubCode != null && fault.Code.SubCode.Name == "FailedAuthentication")
                {
                    var service_exception = msex.GetBaseException() as FaultException;
                    if (service_exception != null)
                        throw new FailedAuthenticationException(service_exception.Code.SubCode.Name);
                    else
                        throw new FailedAuthenticationException();
                }
                else
                {
                    throw;
                }
            }
            catch (FaultException fex)
            {
                throw new FailedAuthenticationException(fex.Code.Name, fex);
            }
            catch (Exception e)
            {
                // License and connection errors are recognised by their type name appearing in the
                // message text; an endpoint-not-found error is replaced by its inner exception.
                if (e.Message.Contains("LicenseNotFoundException"))
                    throw new FailedAuthenticationException("LicenseNotFoundException");
                else if (e.Message.Contains("AlreadyConnectedException"))
                    throw new FailedAuthenticationException("AlreadyConnectedException");
                else if (e.Message.Contains("UserLimitExceededException"))
                    throw new FailedAuthenticationException("UserLimitExceededException");
                else if (e is EndpointNotFoundException)
                    throw e.InnerException;
                else
                    throw;
            }
            // Reached only when client.Login returned normally; going through the property setter
            // logs out any earlier client first.
            IdentityClient = client;
            IsLoggedIn = true;
        }

        public void Logout()
        {
            // When not logged in this only clears the flag; otherwise the client is logged out
            // before the reference is cleared, and then all cached channels are closed.
            if (IsLoggedIn)
            {
                IdentityClient.Logout();
                IdentityClient = null;
                factory.CloseAll();
            }
            IsLoggedIn = false;
        }

        public DataServiceContext CreateDataService(Uri dataServiceUri)
        {
            if (IsLoggedIn == false)
            {
                throw new Exception("You must login first.");
            }

            // The token is fetched through a delegate that reads IdentityClient each time it runs,
            // so it uses whichever client is current at that moment and throws after Logout.
            DataServiceContext serviceContext = WIFAwareDataServiceContextFactory.BuildDataServiceContext(dataServiceUri,
                () => this.IdentityClient.SecurityToken);

            // NoTracking keeps the context from tracking the entities it materialises, so queries
            // return fresh objects.
            serviceContext.MergeOption = MergeOption.NoTracking;

            return serviceContext;
        }

        /// <summary>
        /// Each overload passes the cache a delegate that can build the channel factory, together
        /// with the current token; reading IdentityClient.SecurityToken throws when there is no
        /// login.
        /// </summary>
        public TChannel Create<TChannel>(string endpointName)
        {
            return factory.GetOrCreateChannel(() => new ChannelFactory<TChannel>(endpointName), IdentityClient.SecurityToken);
        }

        public TChannel Create<TChannel>(Binding binding, EndpointAddress endpointAddress)
        {
            return factory.GetOrCreateChannel(() => new ChannelFactory<TChannel>(binding, endpointAddress), IdentityClient.SecurityToken);
        }

        public TChannel Create<TChannel>(EndpointAddress endpointAddress)
        {
            // The binding is built on the first call and reused by every later call through this
            // overload.
            if (WS2007HttpBinding == null)
            {
                this.WS2007HttpBinding = BuildWSBinding();
            }

            return factory.GetOrCreateChannel(() => new ChannelFactory<TChannel>(this.WS2007HttpBinding, endpointAddress), IdentityClient.SecurityToken);
        }

        WS2007HttpBinding WS2007HttpBinding = null;

        /// <summary>
        /// Sets 15-minute timeouts, raises the message size and all reader quotas to
        /// Int32.MaxValue, and uses HTTPS transport with an issued token in message security, the
        /// same security settings the session service binding uses.
        /// </summary>
        private WS2007HttpBinding BuildWSBinding()
        {
            return new WS2007HttpBinding
            {
                CloseTimeout = new TimeSpan(0, 15, 0),
                OpenTimeout = new TimeSpan(0, 15, 0),
                ReceiveTimeout = new TimeSpan(0, 15, 0),
                SendTimeout = new TimeSpan(0, 15, 0),
                MaxBufferPoolSize = Int32.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                {
                    MaxDepth = int.MaxValue,
                    MaxStringContentLength = int.MaxValue,
                    MaxArrayLength = int.MaxValue,
                    MaxBytesPerRead = int.MaxValue,
                    MaxNameTableCharCount = int.MaxValue
                },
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

        /// <summary>
        /// Logs out only when a login is active; otherwise it does nothing.
        /// </summary>
        public void Dispose()
        {
            if (IsLoggedIn)
            {
                this.Logout();
            }
        }
    }
}
