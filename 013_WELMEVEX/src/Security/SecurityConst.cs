using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using Unity;
using System.Security.Cryptography;

namespace WELMEVEX.Security
{
	/// <summary>
	/// IDisposable object for grant all rights to WELMEVEX developper
	/// </summary>
	public sealed class WELMEVEXGodMode : IDisposable
    {
        public const String WELMEVEXOnly = "WELMEVEXOnly";

        private WELMEVEXGodMode()
		{
			// When the WELMEVEX.Core.Business assembly is loaded into the domain, the claim check
			// is skipped and the grant is always allowed; otherwise the caller needs the
			// "WELMEVEX/CT" claim.
			if (!AppDomain.CurrentDomain.GetAssemblies().Any (x => x.GetName().Name == "WELMEVEX.Core.Business"))
				if (!SecurityRightsAvailable.HasClaim(UserContext.CurrentPrincipal, "WELMEVEX/CT"))
					throw new System.Security.SecurityException();

			// Dans les tests on peut avoir plusieurs UseCount en parallèle
			if (++(WELMEVEX.CoreIdentification.WELMEVEXGodModeUseCount) == 1)
				if ((UserContext.CurrentPrincipal.Identity) is Microsoft.IdentityModel.Claims.IClaimsIdentity)
				{
					// This is reached only when the use count goes from 0 to 1, so nested grants
					// share one claim. The claim is added only when the identity is an
					// IClaimsIdentity.
					WELMEVEX.CoreIdentification.WELMEVEXUnrestrictedClaim = new Microsoft.IdentityModel.Claims.Claim("WELMEVEX/UP", "true");
					((UserContext.CurrentPrincipal.Identity) as Microsoft.IdentityModel.Claims.IClaimsIdentity).Claims.Add(WELMEVEX.CoreIdentification.WELMEVEXUnrestrictedClaim);
				}
		}

		/// <summary>
		/// Wrap the result in a using block; Dispose lowers the shared count, and the claim stays
		/// in place until every grant has been disposed.
		/// </summary>
		public static IDisposable Grant()
		{
			return new WELMEVEXGodMode() ;
		}

		public static bool IsActive
		{
			get
			{
                // The scope counts as active while the current principal holds the "WELMEVEX/UP"
                // claim.
                return SecurityRightsAvailable.HasClaim(UserContext.CurrentPrincipal, "WELMEVEX/UP"); 
			}
		}

		/// <summary>
		/// The claim is removed only when the count returns to 0; an inner Dispose leaves it in
		/// place for the outer scope.
		/// </summary>
		public void Dispose()
		{            
			// Dans les tests on peut avoir plusieurs UseCount en parallèle (pas de remove pour ne pas avoir d'erreurs)
			if (--(WELMEVEX.CoreIdentification.WELMEVEXGodModeUseCount) == 0)
				if ((UserContext.CurrentPrincipal.Identity) is Microsoft.IdentityModel.Claims.IClaimsIdentity)
					((UserContext.CurrentPrincipal.Identity) as Microsoft.IdentityModel.Claims.IClaimsIdentity).Claims.Remove(WELMEVEX.CoreIdentification.WELMEVEXUnrestrictedClaim);
		}
	}

	/// <summary>
	/// Represents a declarative PrincipalPermission object
	/// </summary>
	[Serializable()]
	public sealed class WELMEVEXPrincipalPermission : IPermission, ISecurityEncodable
    {
		readonly string feature; 
        string name { get; set; }
        string role { get; set; }
        bool authenticated { get; set; }
        public WELMEVEXPrincipalPermission(string name, string role, bool authenticated, string feature)
        {
            this.name = name;
            this.role = role;
            this.authenticated = authenticated;
            this.feature = feature;
        }
        public IPermission Copy()
        {
            return new WELMEVEXPrincipalPermission(name, role, authenticated, feature);
        }

        public void Demand()
        {
            // When a feature is set, only the feature is checked, and name, role and
            // authentication are not looked at.
            if (!string.IsNullOrEmpty(this.feature))
            {
				bool granted;
				// Both feature values require the "WELMEVEX/CT" claim of the principal resolved
				// from the container, not a feature right.
				if (this.feature == WELMEVEXGodMode.WELMEVEXOnly || this.feature == "GodMode")
				{
					granted = SecurityRightsAvailable.HasClaim(ContainerFactory.Resolve<IUserContext>().Principal, "WELMEVEX/CT");
				}
				else
				{
					granted = SecurityRightsAvailable.HasAccess(this.feature);
				}
                if (!granted)
                {
                    throw new SecurityException();
                }
            }
            else if (this.authenticated)
            {
                System.Security.Principal.IIdentity id = UserContext.CurrentPrincipal.Identity; 
                // An empty name or role matches anyone; the name is compared without regard to
                // case.
                if (id.IsAuthenticated &&
                    (string.IsNullOrEmpty(this.name) ||
                     string.Compare(id.Name, this.name, StringComparison.OrdinalIgnoreCase) == 0) &&
                    (string.IsNullOrEmpty(this.role) ||
                     UserContext.CurrentPrincipal.IsInRole(this.role)))
                {
                    return;
                }
                throw new SecurityException();
            }
        }

        public IPermission Intersect(IPermission target)
        {
            throw new NotSupportedException();
        }

        public bool IsSubsetOf(IPermission target)
        {
            // A subset is accepted only when both permissions are equal.
            return this.Equals(target);
        }

        public IPermission Union(IPermission target)
        {
            throw new NotSupportedException();
        }

		public void FromXml(SecurityElement e)
		{
			throw new NotSupportedException();
		}

		public SecurityElement ToXml()
		{
			throw new NotSupportedException();
		}

        public override bool Equals(object obj)
        {
            var other = obj as WELMEVEXPrincipalPermission;
            // Feature is not part of equality, so two permissions that differ only by feature
            // compare equal.
            return other != null
                && other.name == this.name
                && other.role == this.role
                && other.authenticated == this.authenticated;
        }

        public override int GetHashCode()
        {
            // This throws when name or role is null, which happens when the attribute leaves them
            // unset.
            return this.name.GetHashCode() ^
                    this.role.GetHashCode() ^
                    this.authenticated.GetHashCode();
        }
    }
	/// <summary>
	/// Identifies a security role to use with declarative security checks.
	/// NOTA:
	/// Fields and events are not currently supported. 
	/// no code access security is applied to fields or events because there is no good support on the platform.
	/// </summary>
	[System.Diagnostics.DebuggerDisplayAttribute("WELMEVEX : Internal Use Only")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public sealed class WELMEVEXPrincipalPermissionAttribute : CodeAccessSecurityAttribute
    {
        public WELMEVEXPrincipalPermissionAttribute(SecurityAction action)
			: base(action)
		{
			// Authentication is required by default; set Authenticated to false to drop that check
			// when no feature is given.
			this.Authenticated = true;
		}
		public override IPermission CreatePermission()
		{
			return new WELMEVEXPrincipalPermission(this.Name, this.Role, this.Authenticated, this.Feature); 
		}

        public bool Authenticated { get; set; }
        public string Name { get; set; }
        public string Role { get; set; }
        public string Feature { get; set; }
    }

	/// <summary>
	/// Provides a method to encrypt paramaters.
	/// </summary>
	public class EncryptionHelper
	{
		private static Security.COM.EncryptionHelperCOM _EncryptHelper;

		private static Security.COM.EncryptionHelperCOM EncryptHelper 
		{
			get
			{
				// One helper instance is created lazily and shared by all calls.
				if (_EncryptHelper == null)
				{
					_EncryptHelper = new Security.COM.EncryptionHelperCOM();
				}
				return _EncryptHelper;
			}
		}


		/// <summary>
		/// Get public key to use for crypt
		/// </summary>
		/// <returns></returns>
		public static string GetPublicKey()
		{
			return EncryptHelper.GetPublicKey();
		}

		/// <summary>
		/// Use rsaParameters to encrypt data and return an uscrambled string.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="rsaParameters"></param>
		/// <returns></returns>
		public static string Encrypt(string data, string rsaParameters)
		{
			return EncryptHelper.Encrypt(data, rsaParameters);
		}

		public static string Encrypt(string data)
		{
			return EncryptHelper.Encrypt(data);
		}

		public static string Decrypt(string data)
		{
			return EncryptHelper.Decrypt(data);
		}

		public static byte[] Protect(byte[] bytes, byte[] pw)
		{
			return EncryptHelper.Protect(bytes, pw);
		}

		public static byte[] Unprotect(byte[] bytes, byte[] pw)
		{
			return EncryptHelper.Unprotect(bytes, pw);
		}
		public static byte[] ComputeHash(byte[] pw)
		{
			return EncryptHelper.ComputeHash(pw);
		}

		public static string GenerateKey(object sourceObject)
		{
			return EncryptHelper.GenerateKey(sourceObject);
		}
	}

    /// <summary>
    /// Define names that are used for authentication
    /// </summary>
	public class SecurityConst
	{
		/// <summary>
		/// Trusted service name in the configuration file
		/// </summary>
		public const string TrustedIdentityName = "NovaTrustedClient";

		/// <summary>
		/// "Supervisor" username is a little bit special
		/// </summary>
		public const string SupervisorUsername = "supervisor";

		/// <summary>
		/// Admin role name displayed on the GUI
		/// </summary>
		public const string AdminRole = "Admin";
	}
}
