/*
 * Exposes access checks as instance methods by forwarding each one to SecurityRightsAvailable. It
 * also adds a way to run code under a temporary elevated mode and a static event for announcing
 * changed user rights.
 */
using System;
using Microsoft.IdentityModel.Claims;

namespace WELMEVEX.Security
{
	public class SecurityProvider : ISecurityProvider
	{
		public bool HasAccess(string key)
		{
			return SecurityRightsAvailable.HasAccess(key);
		}

		public bool HasEntityAccess(string fid)
		{
			return SecurityRightsAvailable.HasEntityAccess(fid);
		}

		public bool HasPropertyAccess(string fid)
		{
			return SecurityRightsAvailable.HasPropertyAccess(fid);
		}

		public bool HasPropertyAccess(string fid, IClaimsPrincipal principal)
		{
			return SecurityRightsAvailable.HasPropertyAccess(fid, principal);
		}

		public bool HasPropertyReadAccess(string fid)
		{
			return SecurityRightsAvailable.HasPropertyReadAccess(fid);
		}

		public bool HasPropertyReadAccess(string fid, IClaimsPrincipal principal)
		{
			return SecurityRightsAvailable.HasPropertyReadAccess(fid, principal);
		}

		public bool HasReadAccess(string key)
		{
			return SecurityRightsAvailable.HasReadAccess(key);
		}

		public bool HasLimitedAccess(string key)
		{
			return SecurityRightsAvailable.HasLimitedAccess(key);
		}

		public void UseGodMode(Action action)
		{
			// The using block disposes the grant when the action finishes or throws, so the
			// elevated mode lasts only for this call.
			using (WELMEVEXGodMode.Grant())
			{
				action();
			}
		}

		public bool IsGodModeActive
		{
			get { return WELMEVEXGodMode.IsActive; }
		}

		/// <summary>
		/// Static, so the flag is shared across all instances.
		/// </summary>
		public static bool IsDemo;

		public delegate void UserRightsChangedEventHandler();

		public static event UserRightsChangedEventHandler UserRightsChanged;

		public static void RaiseUserRightsChanged()
		{
			// The null check skips the call when nothing has subscribed, which would otherwise
			// throw.
			if (UserRightsChanged != null) UserRightsChanged();
		}

		public bool HasClaim(IClaimsPrincipal principal, String type)
		{
			return SecurityRightsAvailable.HasClaim(principal, type);
		}
	}
}
