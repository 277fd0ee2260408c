/*
 * Credentials for requesting a token through Windows authentication. CreateFactory only builds a
 * WS-Trust factory for the STSWindowsAuthClient endpoint and sets no username, password or
 * certificate on it.
 */
using Microsoft.IdentityModel.Protocols.WSTrust;
using System;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public class WindowsCredentials : IBAFCredentials
	{
		public WindowsCredentials()
		{
		}

		public WSTrustChannelFactory CreateFactory(string ServerAddress)
		{
			var endpoint = new EndpointAddress(AddressConfigurationHelper.GenerateAddress(@"STSWindowsAuthClient", ServerAddress));
			return new WSTrustChannelFactory(@"STSWindowsAuthClient", endpoint);
		}
		public Uri ServerAddress { get; set; }
		public bool ShouldManagePrincipal => true;
	}
}
