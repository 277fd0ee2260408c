/*
 * Routes POST requests by exact URI to a REST action. Actions that work from the body get Data,
 * "/local/triggerJob" gets the shared context, and the config update also gets ApplicationPath.
 * Any other URI gets NotFoundResponse. The chosen action runs immediately, and exceptions from
 * building or running it are logged and returned as a BaseResponse. RestartZalbeRel is raised
 * after a successful configuration update so the caller can restart.
 */
using ZalberelWebService.Entities.Jobs;
using ZalberelWebService.Entities.REST.Actions;
using ZalberelWebService.REST.Actions;
using HttpServer;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities.Jobs.State;
using Utilities.Responses;

namespace ZalberelWebService
{
	public class ZalberelPostMapperREST : BaseMapperREST
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ZalberelPostMapperREST));

		private const string GET_REST_URL = "/get";
		private const string LIST_REST_URL = "/list";
		private const string CREATE_SALE_REST_URL = "/createSale";
		private const string UPDATE_ZALBEREL_CONFIG_REST_URL = "/configureZalberelConfig";
		/// <summary>
		/// Public so other code can reuse the trigger path.
		/// </summary>
		public const string TRIGGER_JOB_URL = "/local/triggerJob";

		private const string _TEST_ZALBEREL_LOGIN = @"/local/testLogin";

		public const string LIST_ENTERPRISES = "/local/enterprises";

		private readonly IDictionary<string, object> context;

		public bool RestartZalbeRel { get; set; }

		/// <summary>
		/// Directory where the configuration update writes AccountingService.config.
		/// </summary>
		public string ApplicationPath { get; set; }

		public static string TEST_ZALBEREL_LOGIN => _TEST_ZALBEREL_LOGIN;

		public ZalberelPostMapperREST(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, string data, string applicationPath, IDictionary<string, object> context) :
			base(uri, paramsRequest, outputStream, data)
		{
			// Both values are stored for the routes that need them.
			ApplicationPath = applicationPath;
			this.context = context;
		}

		#region Override Method

		public override BaseResponse ExecuteRequest()
		{
			try
			{
				Boolean isValid = true;

				switch (Uri)
				{
					case GET_REST_URL:
						RESTAction = new GetRESTAction(Uri, ParamsRequest, OutputStream, Data);
						break;
					case LIST_REST_URL:
						RESTAction = new ListRESTAction(Uri, ParamsRequest, OutputStream, Data);
						break;
					case CREATE_SALE_REST_URL:
						RESTAction = new CreateSaleRESTAction(Uri, ParamsRequest, OutputStream, Data);
						break;
					case UPDATE_ZALBEREL_CONFIG_REST_URL:
						RESTAction = new SetZalbeRelParamRESTAction(Uri, ParamsRequest, OutputStream, Data);
						((SetZalbeRelParamRESTAction)RESTAction).ApplicationPath = ApplicationPath;
						break;
					case TRIGGER_JOB_URL:
						// Takes the shared context instead of Data; the job name comes from the
						// request parameters.
						RESTAction = new TriggerJobRESTAction(Uri, ParamsRequest, OutputStream, context);
						break;
					case LIST_ENTERPRISES:
						// This constructor parses Data, so malformed JSON fails inside the try and
						// becomes an error response.
						RESTAction = new ListEnterprisesRESTAction(Uri, ParamsRequest, OutputStream, Data);
						break;
					default:
						return new NotFoundResponse();
				}
				if (isValid && RESTAction != null)
				{
					BaseResponse response = RESTAction.DoWork();

					// Set only after DoWork returns without throwing, so a failed update does not
					// request a restart.
					if (RESTAction.GetType() == typeof(SetZalbeRelParamRESTAction))
						RestartZalbeRel = true;

					return response;
				}
			}
			catch (Exception ex)
			{
				LOG.Error("Problem executing request", ex);
				return new BaseResponse(ex);
			}
			return null;
		}

		#endregion Override Method
	}

}
