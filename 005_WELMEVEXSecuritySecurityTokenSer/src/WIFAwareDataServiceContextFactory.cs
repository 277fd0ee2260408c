/*
 * Creates a data service client context that attaches an issued WIF token to every outgoing
 * request. The callback is invoked once, up front, so every request from the context reuses the
 * same token. A result that is not a GenericXmlSecurityToken, including null, throws before any
 * context is created.
 */
using WELMEVEX.Security.SecurityTokenService.Client.Properties;
using System;
using System.Data.Services.Client;
using System.IdentityModel.Tokens;

namespace WELMEVEX.Security.SecurityTokenService.Client
{
	public static class WIFAwareDataServiceContextFactory
	{
		public static DataServiceContext BuildDataServiceContext(Uri uri, Func<SecurityToken> GetSecurityTokenCallback)
		{
			//get the security token
			var securityToken = GetSecurityTokenCallback();
			GenericXmlSecurityToken genericXmlSecurityToken = securityToken as GenericXmlSecurityToken;
			if (genericXmlSecurityToken == null)
			{
				throw new Exception(Resources.GetSecurityTokenCallbackWrongResultType);
			}

			DataServiceContext dataServiceContext = new DataServiceContext(uri);
			dataServiceContext.SendingRequest += (sender, e) =>
				{
					//hook the WIF token into the request header
					e.RequestHeaders.Add(@"SecurityToken", genericXmlSecurityToken.TokenXml.OuterXml);
				};
			return dataServiceContext;
		}
	}
}
