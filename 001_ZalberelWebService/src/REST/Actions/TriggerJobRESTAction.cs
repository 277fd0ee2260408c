/*
 * REST action that starts a job by the "name" request parameter and returns the job's resulting
 * state.
 */
using ZalberelWebService.Entities.REST.Responses;
using HttpServer;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities.Responses;

namespace ZalberelWebService.REST.Actions
{
	public class TriggerJobRESTAction : BaseRESTAction, IRESTAction
	{
		private readonly IDictionary<string, object> context;

		public TriggerJobRESTAction(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, IDictionary<string, object> context) :
			base(uri, paramsRequest, outputStream)
		{
			this.context = context;
		}

		public BaseResponse DoWork()
		{
			var name = GetParamValueString("name");

			// A missing or empty name, and also an unknown job for which TriggerSyncJob returns
			// null, both give NotFoundResponse.
			if (string.IsNullOrEmpty(name))
				return new NotFoundResponse();

			var service = context["service"] as ZalberelService;

			var state = service.TriggerSyncJob(name);

			if (state == null)
				return new NotFoundResponse();

			return new JobStateResponse(state);
		}
	}

}
