/*
 * Declares two small client contracts. One lets a client name an enterprise. The other runs
 * impersonation under an IBAFCredentials instance and returns an IDisposable handle.
 */
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Configuration;
using Microsoft.IdentityModel.Protocols.WSTrust;
using Microsoft.IdentityModel.Protocols.WSTrust.Bindings;
using Microsoft.IdentityModel.SecurityTokenService;
using System;
using System.ServiceModel;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Authentication;
using System.Security.Principal;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public interface IEnterpriseAwareClient
	{
		void SetEnterprise(string name);
	}

	public interface IGenericIdentityClient
	{
		/// <summary>
		/// The type parameter is constrained to IBAFCredentials, so any credential passed here can
		/// also build a WS-Trust factory.
		/// </summary>
		IDisposable Impersonate<TImpersonatedCredentials>(TImpersonatedCredentials credentials) where TImpersonatedCredentials : IBAFCredentials;
	}
}
