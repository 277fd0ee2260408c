/*
 * Success response that carries job states keyed by a string, as returned by the job-state store.
 */
using HttpServer;
using Utilities.Jobs.State;

namespace ZalberelWebService.Entities.REST.Responses
{
	public class JobStatesResponse : SuccessResponse
	{
		public System.Collections.Generic.IDictionary<string, JobState> States { get; set; }

		public JobStatesResponse(System.Collections.Generic.IDictionary<string, JobState> states)
		{
			States = states;
		}
	}
}
