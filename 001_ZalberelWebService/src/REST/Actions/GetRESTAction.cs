/*
 * REST action that reads one record by type. The JSON body gives "entityType", a "wheres" array
 * and an "includes" array. getPocoById builds typed QueryParameters from these and logs in on the
 * shared ZalberelSDKWrapper. It then reads the first match and logs out again. Errors at any step
 * become a BaseResponse wrapping the exception.
 */
using ZalberelWebService.REST.Responses;
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;
using HttpServer;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Utilities.Responses;

namespace ZalberelWebService.REST.Actions
{
	public class GetRESTAction : BaseRESTAction, IRESTAction
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(GetRESTAction));

		public GetRESTAction(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, string data) :
			base(uri, paramsRequest, outputStream, data)
		{
		}

		#region IRESTAction Members

		public BaseResponse DoWork()
		{
			try
			{
				// A "wheres" or "includes" value that is not an array makes the JArray cast throw,
				// which the catch turns into an error response.
				JObject jo = JObject.Parse(Data);
				string entityType = (string)jo["entityType"];
				JArray jWheres = (JArray)jo["wheres"];
				JArray jIncludes = (JArray)jo["includes"];

				// The read yields the first match or null when nothing matches; either way it is
				// wrapped in ZalbeRelResponse.
				return new ZalbeRelResponse(getPocoById(entityType, jWheres, jIncludes));
			}
			catch (Exception ex)
			{
				LOG.Error("Error processing get request", ex);
				return new BaseResponse(ex);
			}
		}

		private IPoco getPocoById(string typePoco, JArray jWheres, JArray jIncludes)
		{
			try
			{
				// Matching ignores case, so "Customer" and "TAXGROUP" both match. A null
				// entityType throws here and ends in the catch below.
				switch (typePoco.ToLower())
				{
					case "customer":
						// Each supported type follows the same order: build parameters, Login,
						// Read, take FirstOrDefault, Logout.
						QueryParameters<Customer> customerQueryParam = new QueryParameters<Customer>();
						customerQueryParam.AddWhereJson(jWheres);
						customerQueryParam.AddIncludeJson(jIncludes);
						ZalberelSDKWrapper.Instance.Login();
						Customer client = ZalberelSDKWrapper.Instance.ZalbeRel.Read(customerQueryParam).FirstOrDefault();
						ZalberelSDKWrapper.Instance.Logout();
						return client;
					case "product":
						QueryParameters<Product> productQueryParam = new QueryParameters<Product>();
						productQueryParam.AddIncludeJson(jIncludes);
						productQueryParam.AddWhereJson(jWheres);
						ZalberelSDKWrapper.Instance.Login();
						Product product = ZalberelSDKWrapper.Instance.ZalbeRel.Read(productQueryParam).FirstOrDefault();
						ZalberelSDKWrapper.Instance.Logout();
						return product;
					case "taxgroup":
						QueryParameters<TaxGroup> taxQueryParam = new QueryParameters<TaxGroup>();
						taxQueryParam.AddIncludeJson(jIncludes);
						taxQueryParam.AddWhereJson(jWheres);
						ZalberelSDKWrapper.Instance.Login();
						TaxGroup taxGroup = ZalberelSDKWrapper.Instance.ZalbeRel.Read(taxQueryParam).FirstOrDefault();
						ZalberelSDKWrapper.Instance.Logout();
						return taxGroup;
					default:
						throw new Exception("ZalbeRel type (" + typePoco + ") not found. Check it is well spelled");
				}
			}
			catch (Exception e)
			{
				// Logs out on any failure so the shared session is not left open, even when Login
				// never ran. It then throws a new Exception with the original message and the
				// original's InnerException.
				ZalberelSDKWrapper.Instance.Logout();
				throw new Exception(e.Message, e.InnerException);
			}
		}


		#endregion IRESTAction Members
	}
}
