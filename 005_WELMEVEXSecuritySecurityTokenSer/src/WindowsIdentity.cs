/*
 * Identity client specialised for WindowsCredentials. It adds no members and calls the base
 * class's parameterless constructor implicitly.
 */
using Microsoft.IdentityModel.Protocols.WSTrust;
using Microsoft.IdentityModel.Web;
using Microsoft.IdentityModel.Web.Configuration;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using System.Security.Cryptography;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public class WindowsIdentity : GenericIdentityClient<WindowsCredentials>
	{
		public WindowsIdentity()
		{
		}
	}
}
