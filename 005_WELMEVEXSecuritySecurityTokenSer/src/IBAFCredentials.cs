/*
 * Contract for credential types that build a WS-Trust channel factory for a given server address.
 */
using Microsoft.IdentityModel.Protocols.WSTrust;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public interface IBAFCredentials
	{
		bool ShouldManagePrincipal { get;}
		WSTrustChannelFactory CreateFactory(string ServerAddress);
	}
}
