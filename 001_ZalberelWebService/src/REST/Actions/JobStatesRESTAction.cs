/*
 * REST action that returns every stored job state, taken from the ZalberelService found in the
 * shared context.
 */
using ZalberelWebService.Entities.REST.Responses;
using HttpServer;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities.Responses;

namespace ZalberelWebService.REST.Actions
{
	public class JobStatesRESTAction : BaseRESTAction, IRESTAction
	{
		private readonly IDictionary<string, object> context;

		public JobStatesRESTAction(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, IDictionary<string, object> context) :
			base(uri, paramsRequest, outputStream)
		{
			this.context = context;
		}

		#region IRESTAction Members

		public BaseResponse DoWork()
		{
			// Relies on the context holding the ZalberelService under "service", the same key
			// BaseJob reads from the scheduler context.
			var service = context["service"] as ZalberelService;
			return new JobStatesResponse(service.JobStateService.DAO.GetAll());
		}

		#endregion IRESTAction Members
	}
}
