// Stand-in for the WS-Trust client of Windows Identity Foundation 3.5
// (Microsoft.IdentityModel.Protocols.WSTrust, Microsoft.IdentityModel.SecurityTokenService), a
// sign-in framework: token requests and the channel that sends them to the token service. That
// service checks the SDK's developer key, a licence check; no service answers here, so every issue
// request is refused.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.IdentityModel.SecurityTokenService;
using Microsoft.IdentityModel.Tokens;

namespace Microsoft.IdentityModel.Protocols.WSTrust
{
    public enum TrustVersion
    {
        WSTrust13
    }

    [ServiceContract]
    public interface IWSTrustChannelContract
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Issue(Message request);
    }

    /// <summary>
    /// A WCF channel factory for the token service endpoint (from configuration by name, or from a
    /// binding and address), holding the client credentials sent with a token request.
    /// </summary>
    public class WSTrustChannelFactory : ChannelFactory<IWSTrustChannelContract>
    {
        public WSTrustChannelFactory(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public WSTrustChannelFactory(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public TrustVersion TrustVersion { get; set; }

        public new WSTrustChannel CreateChannel()
        {
            return new WSTrustChannel(this);
        }
    }

    public class WSTrustChannel
    {
        internal WSTrustChannel(WSTrustChannelFactory factory)
        {
            Factory = factory;
        }

        public WSTrustChannelFactory Factory { get; private set; }

        /// <summary>
        /// Refused: no token service with a developer-key check answers here, so no token is ever
        /// issued. The fault code is the WS-Security one for a refused sign-in.
        /// </summary>
        public SecurityToken Issue(RequestSecurityToken rst)
        {
            throw new FailedAuthenticationException("FailedAuthentication");
        }

        /// <summary>Nothing was opened, so there is nothing to close or abort.</summary>
        public void Close()
        {
        }

        public void Abort()
        {
        }
    }

    public class Entropy
    {
        public Entropy(byte[] secret)
        {
            Secret = secret;
        }

        public byte[] Secret { get; private set; }
    }

    public class RequestSecurityToken
    {
        public RequestSecurityToken(string requestType)
        {
            RequestType = requestType;
        }

        public string RequestType { get; set; }

        public Entropy Entropy { get; set; }

        public EndpointAddress AppliesTo { get; set; }

        public AdditionalContext AdditionalContext { get; set; }

        public Microsoft.IdentityModel.Tokens.SecurityTokenElement OnBehalfOf { get; set; }
    }

    public static class ChannelFactoryOperations
    {
        /// <summary>
        /// WIF 3.5 set the factory up here so its channels could carry an issued token; since .NET
        /// 4.5 ChannelFactory&lt;T&gt;.CreateChannelWithIssuedToken does that itself, so nothing is
        /// left to change on the factory.
        /// </summary>
        public static void ConfigureChannelFactory<T>(this ChannelFactory<T> channelFactory)
        {
        }

        /// <summary>
        /// Uses the runtime's ChannelFactory&lt;T&gt;.CreateChannelWithIssuedToken where it has one
        /// (.NET 4.5 and later); a runtime without it (Mono) gets a plain channel without the token.
        /// </summary>
        public static T CreateChannelWithIssuedToken<T>(this ChannelFactory<T> channelFactory, SecurityToken issuedToken)
        {
            var method = typeof(ChannelFactory<T>).GetMethod("CreateChannelWithIssuedToken", new[] { typeof(SecurityToken) });
            return method != null
                ? (T)method.Invoke(channelFactory, new object[] { issuedToken })
                : channelFactory.CreateChannel();
        }
    }
}

namespace Microsoft.IdentityModel.Protocols.WSTrust.Bindings
{
    // 005 imports this namespace without using any of its types; this keeps the namespace present.
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.IdentityModel.SecurityTokenService
{
    /// <summary>One named value sent with a token request.</summary>
    public class ContextItem
    {
        public ContextItem(Uri name, string value)
        {
            Name = name;
            Value = value;
        }

        public Uri Name { get; private set; }

        public string Value { get; private set; }
    }

    public class AdditionalContext
    {
        public AdditionalContext(IEnumerable<ContextItem> items)
        {
            Items = new List<ContextItem>(items);
        }

        public IList<ContextItem> Items { get; private set; }
    }

    /// <summary>The scope a token is issued for; passed through to issuance policies.</summary>
    public class Scope
    {
    }
}
