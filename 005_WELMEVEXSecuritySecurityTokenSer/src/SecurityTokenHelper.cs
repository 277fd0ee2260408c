/*
 * Obtains and parses security tokens over WCF. GetSecurityToken issues a token through a WS-Trust
 * channel from a supplied factory. GetFullSecurityToken presents such a token to a session service
 * and fetches a full token as XML. BuildSecurityToken then turns that XML back into a
 * SecurityToken using the configured WIF token handlers.
 */
using WELMEVEX.Security.SecurityTokenService.Client.Properties;
using WELMEVEX.Security.SecurityTokenService.Contract;
using Microsoft.IdentityModel.Protocols.WSTrust;
using Microsoft.IdentityModel.Protocols.WSTrust.Bindings;
using System.IdentityModel.Tokens;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public static class SecurityTokenHelper
	{
		public static SecurityToken BuildSecurityToken(string xml)
		{
			using (StringReader s = new StringReader(xml))
			{
				return Microsoft.IdentityModel.Web.FederatedAuthentication.ServiceConfiguration.SecurityTokenHandlers.ReadToken(new XmlTextReader(s));
			}
		}

		public static SecurityToken GetSecurityToken(RequestSecurityToken rst, WSTrustChannelFactory trustChannelFactory)
		{
			// Forces WS-Trust 1.3, overwriting whatever TrustVersion the caller's factory had.
			trustChannelFactory.TrustVersion = TrustVersion.WSTrust13;
			WSTrustChannel channel = null;
			try
			{
				channel = (WSTrustChannel)trustChannelFactory.CreateChannel();
				SecurityToken token = channel.Issue(rst);
				channel.Close();
				// Each object is nulled after a clean Close so the finally block skips it. On any
				// exception, whichever channel or factory is still non-null is aborted instead.
				channel = null;

				// The supplied factory is closed here as well, so a caller cannot reuse it after
				// this call.
				trustChannelFactory.Close();
				trustChannelFactory = null;

				return token;
			}
			finally
			{
				if (channel != null)
				{
					channel.Abort();
				}
				if (trustChannelFactory != null)
				{
					trustChannelFactory.Abort();
				}
			}
		}


		public static SecurityToken GetFullSecurityToken(SecurityToken sessionSecurityToken, string ServerAddress)
		{
			var endpoint = new EndpointAddress(AddressConfigurationHelper.GenerateAddress(@"ISessionServiceEndpoint", ServerAddress));
			var factory = new ChannelFactory<ISessionService>(@"ISessionServiceEndpoint", endpoint);

			Microsoft.IdentityModel.Protocols.WSTrust.ChannelFactoryOperations.ConfigureChannelFactory<ISessionService>(factory);
			// Disables interactive credential selection, so the channel uses only the token passed
			// in.
			factory.Credentials.SupportInteractive = false;

			try
			{
				ISessionService proxy = ChannelFactoryOperations.CreateChannelWithIssuedToken(factory, sessionSecurityToken);
				// The session token's Id is the lookup key sent to the service.
				string xml = proxy.GetFullSecurityTokenXML(sessionSecurityToken.Id);
				((IChannel)proxy).Close();

				factory.Close();
				factory = null;

				return BuildSecurityToken(xml);
			}
			finally
			{
				if (factory != null)
				{
					factory.Abort();
				}
			}
		}
	}
}
