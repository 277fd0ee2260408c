/*
 * Membership-credential identity client that can add extra context items to its token request: an
 * enterprise name, and a super-user username and password. Each setter adds its items at most once
 * per instance, and later calls are ignored even with different values.
 */
using Microsoft.IdentityModel.SecurityTokenService;
using System;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public class MembershipIdentityClient : GenericIdentityClient<MembershipCredentials>, IEnterpriseAwareClient
	{

		/// <summary>
		/// Uses MembershipCredentials, whose constructor picks up certificate settings from
		/// configuration.
		/// </summary>
		public MembershipIdentityClient()
			: this(new MembershipCredentials())
		{
		}

		public MembershipIdentityClient(IBAFCredentials credentials) : base(credentials)
		{
		}


		private bool haveSetContext;

		public void SetEnterprise(string name)
		{
			//set the request
			if (!haveSetContext)
			{
				AdditionalContext.Add(new ContextItem(new Uri(@"urn:WELMEVEX/E"), name));
				haveSetContext = true;
			}
		}

		private bool haveSetSuperUserContext;

		public void SetSuperUserInfo(string superUsername, string superUserPassword)
		{
			//set the request
			if (!haveSetSuperUserContext)
			{
				AdditionalContext.Add(new ContextItem(new Uri(@"urn:WELMEVEX/SUN"), superUsername));
				AdditionalContext.Add(new ContextItem(new Uri(@"urn:WELMEVEX/SUP"), superUserPassword));
				haveSetSuperUserContext = true;
			}
		}
	}
}
