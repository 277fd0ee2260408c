/*
 * Success response that carries a list of enterprise names, exposed under the lowercase property
 * enterprises.
 */
using HttpServer;
using System.Collections.Generic;

namespace ZalberelWebService.Entities.REST.Responses
{
	public class ListEnterprisesResponse : SuccessResponse
	{
		public ListEnterprisesResponse(List<string> enterprises)
		{
			this.enterprises = enterprises;
		}

		public List<string> enterprises { get; set; }
	}
}
