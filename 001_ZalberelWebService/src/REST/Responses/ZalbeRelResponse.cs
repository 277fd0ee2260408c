/*
 * Success response that wraps any result object, including null, under Pocos.
 */
using HttpServer;
using System;

namespace ZalberelWebService.REST.Responses
{
	class ZalbeRelResponse : SuccessResponse
	{
		public ZalbeRelResponse(Object pocos)
		{
			Pocos = pocos;
		}

		public Object Pocos { get; set; }
	}
}
