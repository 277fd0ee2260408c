/*
 * Base for the Quartz jobs. Execute reads a manual-trigger flag and fetches the ZalberelService
 * stored in the scheduler context under "service". It then wraps the subclass's
 * Execute(ZalberelService) with begin, exception and end records in JobStateService. A failed job
 * is logged and recorded, never rethrown to Quartz. sendToProgression is a helper for subclasses
 * that POSTs encrypted JSON and returns the response body.
 */
using WELMEVEX.SDK.Update;
using HttpServer;
using HttpServer.Configurations;
using log4net;
using Quartz;
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Utilities;
using Utilities.Jobs.State;

namespace ZalberelWebService.Entities.Jobs
{
	public abstract class BaseJob : IJob
	{
		private readonly ILog LOG;
		public const string JOB_GROUP = "group1";
		public const String DATA_MANUAL_KEY = "ZalberelWebService.Entities.Jobs.manual";

		/// <summary>
		/// Determine if the job was triggered manually
		/// </summary>
		public bool Manual { get; private set; }

		public BaseJob()
		{
			LOG = LogManager.GetLogger(GetType());
		}

		/// <summary>
		/// Runs the job synchronously and only then returns a completed task, so Quartz sees the
		/// job finish after the work is done.
		/// </summary>
		System.Threading.Tasks.Task IJob.Execute(IJobExecutionContext context) { Execute(context); return System.Threading.Tasks.Task.CompletedTask; }

		public void Execute(IJobExecutionContext context)
		{
			// True only when the key exists, holds a bool and that bool is true; a string "true"
			// gives false.
			Manual = context.MergedJobDataMap.ContainsKey(DATA_MANUAL_KEY) && context.MergedJobDataMap[DATA_MANUAL_KEY] is bool && (bool)context.MergedJobDataMap[DATA_MANUAL_KEY];

			// This lookup sits outside the try, so a missing or wrong "service" entry escapes to
			// the scheduler instead of being recorded.
			var zalberelService = (ZalberelService)context.Scheduler.Context.Get("service");
			JobStateService jobStateService = zalberelService.JobStateService;
			var jobName = GetJobName();
			try
			{
				LOG.Info("Starting : " + GetType().Name);
				jobStateService.MarkBegin(jobName);
				Execute(zalberelService);
			}
			catch (Exception ex)
			{
				LOG.Error("Error executing job", ex);
				jobStateService.MarkException(jobName, ex);
			}
			finally
			{
				// Runs after both success and failure, so every MarkBegin gets a matching MarkEnd.
				jobStateService.MarkEnd(jobName);
				Thread.Sleep(1000);
				LOG.Info("Completed " + GetType().Name);
			}
		}

		public abstract string GetJobName();

		public abstract void Execute(ZalberelService zalberelService);

		protected String sendToProgression(ZalberelService zalberelService, string actionUrl, string data)
		{

			// The server configuration is re-read from the entry assembly's directory on every
			// call.
			HttpServerConfiguration configuration = HttpServerConfiguration.ReadFromXMLFile(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));

			HttpWebRequest request = ProgressionWebRequestFactory.Create(configuration.ProgressionLiveUrl + actionUrl, configuration.Username, configuration.Password, configuration.PassKey, SDKUpdater.SDKVersion().ToString(), System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
			request.Method = "POST";
			Stream stream = null;
			// With empty data no body is written and ContentLength stays unset.
			if (!String.IsNullOrEmpty(data))
			{
				request.ContentType = "application/json";
				// The body is the data encrypted, then escaped, then UTF-8 encoded, and
				// ContentLength is the byte count after all three steps.
				byte[] requestBytes = Encoding.UTF8.GetBytes(StringUtils.EscapeSpecialCharacters(EncryptionUtils.Encrypt(data)));
				request.ContentLength = requestBytes.Length;

				stream = request.GetRequestStream();
				stream.Write(requestBytes, 0, requestBytes.Length);
			}

			WebResponse response = null;
			try
			{
				response = request.GetResponse();

				// Response headers are handed to the processor before the body is read.
				ProgressionResponseHeadersProcessor.ProcessResponseHeaders(response, configuration.ConfigPath);

				string belibResult = null;
				StreamReader sr = new StreamReader(response.GetResponseStream());
				belibResult = sr.ReadToEnd();

				return belibResult;
			}
			catch (WebException webException)
			{
				// Closes the error response, then rethrows so the caller still sees the
				// WebException.
				if (webException.Response != null) webException.Response.Close();
				throw;
			}
			finally
			{
				if (response != null) response.Close();

				if (stream != null)
					stream.Close();
			}
		}
	}
}
