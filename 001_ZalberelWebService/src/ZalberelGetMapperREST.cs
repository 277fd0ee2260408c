/*
 * Routes GET requests by exact URI to a REST action: "/echo" goes to EchoRESTAction and
 * "/local/jobStates" to JobStatesRESTAction. Any other URI gets NotFoundResponse. The selected
 * action runs at once, and any exception it throws is logged and returned as a BaseResponse.
 */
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
	public class ZalberelGetMapperREST : BaseMapperREST
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ZalberelGetMapperREST));
		public const string ECHO_REST_URL = @"/echo";
		public const string JOB_STATES_URL = "/local/jobStates";

		private readonly IDictionary<string, object> context;
		public bool RestartZalbeRel { get; set; }

		public ZalberelGetMapperREST(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, IDictionary<string, object> context) :
			base(uri, paramsRequest, outputStream)
		{
			// The shared context is passed on to actions that need the ZalberelService stored in
			// it.
			this.context = context;
		}

		#region Override Method

		public override BaseResponse ExecuteRequest()
		{
			try
			{
				var isValid = true;

				// Matching is exact and case-sensitive, so "/Echo" or "/echo/" falls to
				// NotFoundResponse.
				switch (Uri)
				{
					case ECHO_REST_URL:
						RESTAction = new EchoRESTAction(Uri, ParamsRequest, OutputStream);
						break;
					case JOB_STATES_URL:
						RESTAction = new JobStatesRESTAction(Uri, ParamsRequest, OutputStream, context);
						break;
					default:
						return new NotFoundResponse();
				}
				if (isValid && RESTAction != null)
				{
					// DoWork runs inside the try, so an action's exception becomes a response
					// rather than escaping the server.
					BaseResponse response = RESTAction.DoWork();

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
