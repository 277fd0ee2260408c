/*
 * Holds two process-wide static settings: a thread reference and a callback that accepts an
 * IClaimsPrincipal.
 */
using Microsoft.IdentityModel.Claims;
using System;
using System.Threading;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public static class ClientContext
	{
		public static System.Threading.Thread MainThread { get; set; }

		public static Action<IClaimsPrincipal> ChangePrincipalDelegate { get; set; }
	}
}
