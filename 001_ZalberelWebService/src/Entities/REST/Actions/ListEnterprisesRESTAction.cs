/*
 * REST action that lists enterprises for a configuration supplied in the request body, returning
 * the names in a ListEnterprisesResponse.
 */
using ZalberelWebService.Entities.REST.Responses;
using HttpServer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities.Responses;

namespace ZalberelWebService.Entities.REST.Actions
{
	public class ListEnterprisesRESTAction : BaseRESTAction, IRESTAction
	{
		private AccountingServiceConfig config;
		public ListEnterprisesRESTAction(string uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, string data) :
			base(uri, paramsRequest, outputStream)
		{
			// Data must be JSON for an AccountingServiceConfig. Parsing happens at construction,
			// so malformed data fails before DoWork runs.
			config = JsonConvert.DeserializeObject<AccountingServiceConfig>(data);
		}

		public BaseResponse DoWork()
		{
			return new ListEnterprisesResponse(ZalberelSDKWrapper.Instance.ListEnterprises(config));
		}
	}
}
