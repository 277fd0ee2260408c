/*
 * Success response that carries the state of a single job.
 */
using HttpServer;
using Utilities.Jobs.State;

namespace ZalberelWebService.Entities.REST.Responses
{
	public class JobStateResponse : SuccessResponse
	{
		public JobState State { get; set; }

		public JobStateResponse(JobState state)
		{
			State = state;
		}
	}
}
