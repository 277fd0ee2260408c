/*
 * REST action that parses the request body as JSON into a Sale, creates it through SaleActions,
 * and returns the number of the created sale. Any failure is logged and returned as a BaseResponse
 * wrapping the exception, so the mapper receives an error response rather than an exception.
 */
using ZalberelWebService.Entities.Acomba;
using ZalberelWebService.REST.Responses;
using HttpServer;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities;
using Utilities.Responses;
using WELMEVEX.Core.Poco;
using WELMEVEX;

using Sale = WELMEVEX.Galvitix.PocoContext.Sale;
namespace ZalberelWebService.REST.Actions
{
	public class CreateSaleRESTAction : BaseRESTAction, IRESTAction
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(CreateSaleRESTAction));
		public CreateSaleRESTAction(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data) : base(uri, paramsRequest, outputStream, data)
		{
		}

		public BaseResponse DoWork()
		{
			try
			{
				// Logs the whole request body.
				LOG.Info($"DoWork ==> {Data}");
				JObject jo = JObject.Parse(Data);

				Sale sale =  jo.ToObject<Sale>();

				SaleActions saleActions = new SaleActions();
				// The result of Create is cast back to Sale. Only SaleNumber is filled in the
				// response, and the other CreateSaleResponse fields keep their defaults.
				Sale saleAfterCreated = (Sale)saleActions.Create(sale, null);
				CreateSaleResponse response = new CreateSaleResponse();
				response.SaleNumber = saleAfterCreated.Number;
				return response;
			}
			catch (Exception ex)
			{
				LOG.Error("Problem creating sale", ex);
				return new BaseResponse(ex);
			}
		}
	}
}
