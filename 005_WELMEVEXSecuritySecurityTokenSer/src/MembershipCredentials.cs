/*
 * Supplies username-and-password credentials for requesting tokens from a WS-Trust service, and
 * can add a client certificate for mutual SSL. The certificate file and password sit in static
 * fields, so every instance shares them. The constructor fills them from the
 * IdentityCertificateFile and IdentityCertificatePassword app settings, and
 * SetClientIdentityCertificate can also set them directly. CreateFactory builds the factory
 * through the overridable BuildWSTrustChannelFactory, copies Username and Password onto it, and
 * attaches the certificate only when both static values are non-empty.
 */
using Microsoft.IdentityModel.Protocols.WSTrust;
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Security.Cryptography;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public class MembershipCredentials : IBAFCredentials
	{
		public MembershipCredentials()
		{
			// If either setting is missing or empty, the static values are left as they were, so
			// an earlier explicit SetClientIdentityCertificate call survives later construction.
			if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[@"IdentityCertificateFile"]))
			{
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings[@"IdentityCertificatePassword"]))
				{
					SetClientIdentityCertificate(ConfigurationManager.AppSettings[@"IdentityCertificateFile"], ConfigurationManager.AppSettings[@"IdentityCertificatePassword"]);
				}
			}
		}

		public string Username { get; set; }
		public string Password { get; set; }
		public Uri ServerAddress { get; set; }

		private static string identityCertificateFile { get; set; }
		private static string identityCertificatePassword { get; set; }
		/// <summary>
		/// Sets the Identity Client Certificate file and password for mutual SSL called from WCF trusts.
		/// </summary>
		/// <param name="certificateFile">The client mutual SSL certificate file.</param>
		/// <param name="certificatePassword">The client mutual SSL certificate password.</param>
		public static void SetClientIdentityCertificate(string certificateFile, string certificatePassword)
		{
			if (string.IsNullOrEmpty(certificateFile))
			{
				throw new ArgumentException(@"certificateFile");
			}
			if (string.IsNullOrEmpty(certificatePassword))
			{
				throw new ArgumentException(@"certificatePassword");
			}
			identityCertificateFile = certificateFile;
			identityCertificatePassword = certificatePassword;
		}
		/// <summary>
		/// Virtual so subclasses can supply a different factory. The same STSUsernameAuthClient
		/// name is given to the address helper and used as the endpoint configuration name.
		/// </summary>
		protected virtual WSTrustChannelFactory BuildWSTrustChannelFactory(string ServerAddress)
		{
			var endpoint = new EndpointAddress(AddressConfigurationHelper.GenerateAddress(@"STSUsernameAuthClient", ServerAddress));
			return new WSTrustChannelFactory(@"STSUsernameAuthClient", endpoint);
		}

		public WSTrustChannelFactory CreateFactory(string ServerAddress)
		{
			var trustChannelFactory = BuildWSTrustChannelFactory(ServerAddress);
			trustChannelFactory.Credentials.UserName.UserName = Username;
			trustChannelFactory.Credentials.UserName.Password = Password;

			if (!string.IsNullOrEmpty(identityCertificateFile))
			{
				if (!string.IsNullOrEmpty(identityCertificatePassword))
				{
					// The file name is resolved against the application base directory. If the
					// setting holds a rooted path, Path.Combine returns that path unchanged.
					var certificateFile = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).FullName, identityCertificateFile);
					trustChannelFactory.Credentials.ClientCertificate.Certificate = new X509Certificate2(certificateFile, identityCertificatePassword, X509KeyStorageFlags.Exportable);
				}
			}
			return trustChannelFactory;
		}

		public virtual bool ShouldManagePrincipal => true;
	}
}
