/*
 * Hosts the ZalbeRel HTTP service. The constructor sets up logging and loads configuration into
 * the SDK wrapper singleton. When the HTTP config URL and a ZalbeRel server name are both present,
 * it schedules the sync jobs with Quartz, fires each once and starts the scheduler. Start and Stop
 * attach and detach the GET, POST and push-refresh handlers. The REST handlers build a mapper per
 * request with a context holding this service, and reload configuration into the wrapper when the
 * mapper asks for it. TriggerSyncJob lets callers queue a named job on demand.
 */
using HttpServer;
using System;
using System.Reflection;
using log4net;
using System.IO;
using System.Collections.Generic;
using Utilities;
using System.Collections.Specialized;
using Quartz;
using Quartz.Impl;
using HttpServer.Configurations;
using System.Diagnostics;
using Utilities.Responses;
using Utilities.Jobs.State;
using ZalberelWebService.Entities.Jobs;
using WELMEVEX.SDK.Update;

namespace ZalberelWebService
{
	public class ZalberelService : HttpServerService
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(ZalberelService));

		/// <summary>
		/// Milliseconds, compared against DateTimeUtils.CurrentTimeMillis.
		/// </summary>
		private static long HEARTBEAT_DELAY = 3600000; // Every hour

		public static readonly string PLIVE_SYNC_SERVICE_NAME = "Progression - ZalbeRel Synchronization Service";

		public static readonly string ACOMBA_WELMEVEX_SERVICE_NAME = "WELMEVEX.Core.Service.Host";

		public static readonly string SDK_UPDATE_ERR_FILE = "sdk-update.err";

		public static readonly string TALRAVIK_MODULE_NAME = "zalberel";

		public JobStateService JobStateService { get; private set; }
		private readonly IScheduler scheduler;
		/// <summary>
		/// Maps job names to Quartz job keys. Only jobs with a cron expression are added, so
		/// TriggerSyncJob rejects any other name.
		/// </summary>
		private readonly IDictionary<string, JobKey> jobKeys;

		public ZalberelService() : base(Path.GetDirectoryName(
			Assembly.GetEntryAssembly().Location))
		{
			InitializeLog4Net();
			jobKeys = new Dictionary<string, JobKey>();
			JobStateService = new JobStateService(new JobStateDAO(AccountingWebServiceInstallationPath));
			AccountingServiceConfig config = GetZalbeRelConfiguration(null);
			ZalberelSDKWrapper.Instance.SetConfig(config);
			// Creates the SDK object now; a failure is only logged inside the wrapper.
			ZalberelSDKWrapper.Instance.InitializeSDK();
			// Without both values the scheduler stays null, and TriggerSyncJob, TriggerSyncJobsNow
			// and Stop each check for that.
			if (config != null
				&& HttpServerConfig != null
				&& !string.IsNullOrWhiteSpace(
					HttpServerConfig.ProgressionLiveUrl)
			  && !string.IsNullOrWhiteSpace(
				  config.ZalbeRelServerName))
			{
				this.scheduler =
					ConfigureScheduledJobs(config);
				// Each declared job is triggered once before Start. These triggers carry no data
				// map, so they lack the manual flag that TriggerSyncJob sets.
				TriggerSyncJobsNow(); // Update at startup
				scheduler.Start();
			}
		}

		private HttpServer.BaseMapperREST mapperREST = null;
		private long lastHeartbeat = 0;
		private string lastPublicIP = null;

		public IScheduler ConfigureScheduledJobs(AccountingServiceConfig accountingServiceConfig)
		{
			NameValueCollection properties = new NameValueCollection();
			// One worker thread lets at most one job run at a time; another fired job waits for a
			// free thread.
			properties["quartz.threadPool.threadCount"] = "1";
			StdSchedulerFactory schedulerFactory = new StdSchedulerFactory(properties);

			IScheduler scheduler = schedulerFactory.GetScheduler().Result;

			// Removes any jobs and triggers already held by the scheduler. jobKeys.Add throws on a
			// repeated name, so this method can be called only once per service instance.
			scheduler.Clear().Wait();

			if (!string.IsNullOrEmpty(accountingServiceConfig.CronSyncClients))
			{
				// The job gets a generated key; the trigger's JobKey is recorded so manual
				// triggers hit this same job.
				IJobDetail job_sync_clients = JobBuilder.Create(typeof(SyncClientsJob)).Build();
				ITrigger trigger_sync_clients = TriggerBuilder.Create()
					.WithIdentity("syncClients", "group1")
					.WithCronSchedule(accountingServiceConfig.CronSyncClients)
					.ForJob(job_sync_clients)
					.Build();

				scheduler.ScheduleJob(job_sync_clients, trigger_sync_clients).Wait();

				jobKeys.Add("syncClients", trigger_sync_clients.JobKey);
				// Declares a state record for the job; TriggerSyncJob returns null for a name
				// whose state is missing.
				JobStateService.Declare("syncClients");
			}

			if (!string.IsNullOrEmpty(accountingServiceConfig.CronSyncProducts))
			{
				IJobDetail job_sync_products =
					JobBuilder.Create(typeof(SyncProductsJob)).Build();

				ITrigger trigger_sync_products = TriggerBuilder.Create()
									.WithIdentity("syncProducts", "group1")
									.WithCronSchedule(accountingServiceConfig.CronSyncProducts)
									.ForJob(job_sync_products)
									.Build();

				scheduler.ScheduleJob(job_sync_products, trigger_sync_products).Wait();

				jobKeys.Add("syncProducts", trigger_sync_products.JobKey);
				JobStateService.Declare("syncProducts");
			}
			if (!string.IsNullOrEmpty(accountingServiceConfig.CronCreateInvoices))
			{
				IJobDetail job_create_invoices =
					JobBuilder.Create(typeof(CreateInvoiceJob)).Build();

				ITrigger trigger_create_invoices = TriggerBuilder.Create()
									.WithIdentity("createInvoices", "group1")
									.WithCronSchedule(accountingServiceConfig.CronCreateInvoices)
									.ForJob(job_create_invoices)
									.Build();

				scheduler.ScheduleJob(job_create_invoices, trigger_create_invoices).Wait();

				jobKeys.Add("createInvoices", trigger_create_invoices.JobKey);
				JobStateService.Declare("createInvoices");
			}
			// Jobs reach this service through the scheduler context under the key "service".
			scheduler.Context.Put("service", this);
			return scheduler;
		}

		/**
		 * Trigger an immediate sync.
		 */
		public JobState TriggerSyncJob(string name)
		{
			// Returns null when there is no scheduler, the name is unknown or no state is stored.
			// Returns the current state unchanged when the job is not IDLE, so a queued or running
			// job is not queued again.
			if (scheduler == null)
				return null;

			JobKey jobKey = null;
			if (!jobKeys.TryGetValue(name, out jobKey))
				return null;

			JobState state = JobStateService.DAO.Get(name);
			if (state == null)
				return null;

			if (state.CurrentStatus != JobState.Status.IDLE)
				return state;

			JobDataMap data = new JobDataMap();
			// The job reads this flag from the data map to tell a manual run from a scheduled one.
			data.Add("ZalberelWebService.Entities.Jobs.manual", true);
			// The state is marked queued before triggering, so a second call arriving before the
			// job starts already sees a non-IDLE status.
			state = JobStateService.MarkQueued(name);
			scheduler.TriggerJob(jobKey, data);
			return state;
		}

		private void TriggerSyncJobsNow()
		{
			if (scheduler != null)
			{
				foreach (JobKey jobKey in jobKeys.Values)
					scheduler.TriggerJob(jobKey);
			}
		}

		public override void Start()
		{
			// Attach to events
			SpecificGetRESTRequestHandler += OnSpecificGetRESTRequestHandler;
			SpecificPostRESTRequestHandler += OnSpecificPostRESTRequestHandler;
			RefreshDataToPush += OnRefreshDataToPushHandler;
			// Start all agents here
			StartAll();
		}

		public override void Stop()
		{
			// Detach from events
			SpecificGetRESTRequestHandler -= OnSpecificGetRESTRequestHandler;
			SpecificPostRESTRequestHandler -= OnSpecificPostRESTRequestHandler;
			RefreshDataToPush -= OnRefreshDataToPushHandler;
			// Shutdown(true) waits for running jobs to finish before the agents are stopped.
			if (scheduler != null)
				scheduler.Shutdown(true).Wait();
			StopAll();
		}

		private void OnRefreshDataToPushHandler(List<DataToPush> dataToPushes)
		{
			try
			{
				// Both the address message and the heartbeat carry the SDK and module versions.
				string sdkVersionNumber = SDKUpdater.SDKVersion().ToString();
				string moduleVersionNumber = Assembly.GetExecutingAssembly().GetName().Version.ToString();

				if (dataToPushes != null)
				{
					if (!HttpServerConfig.DisableIPLookup)
					{
						int port = HttpServerConfig.HttpServerListeningPort;

						string newPublicIP = Utilities.NetworkUtils.GetPublicIp();
						// A message carrying the address goes out on the first lookup and whenever
						// the public IP changes; an unchanged IP adds nothing here.
						if (string.IsNullOrEmpty(lastPublicIP)
							|| !newPublicIP.Equals(lastPublicIP))
						{
							string externalAccess =
								"http" + "://" + newPublicIP + ":" + port;
							DataToPush dataToPushHello =
								new DataToPush(Utilities.Action.UPDATE, externalAccess,
									sdkVersionNumber, moduleVersionNumber);
							dataToPushes.Add(dataToPushHello);
						}

						lastPublicIP = newPublicIP;
					}

					long now = DateTimeUtils.CurrentTimeMillis();
					// The first call always sends a heartbeat; later ones send when more than
					// HEARTBEAT_DELAY ms have passed since the previous heartbeat.
					if (lastHeartbeat == 0 || lastHeartbeat + HEARTBEAT_DELAY < now)
					{
						DataToPush dataToPushHeartbeat = new DataToPush(
							Utilities.Action.HEARTBEAT,
							null,
							sdkVersionNumber,
							moduleVersionNumber
						);
						dataToPushes.Add(dataToPushHeartbeat);
						// Example: a heartbeat at now = 1,000,000 blocks further heartbeats until
						// now passes 4,600,000.
						lastHeartbeat = now;
					}
				}
			}
			catch (Exception e)
			{
				// Any failure, such as the IP lookup throwing, is logged; the list keeps whatever
				// was added before the failure.
				LOG.Error("Problem OnRefreshDataToPushHandler", e);
			}
		}

		private IDictionary<string, object> CreateRESTRequestContext()
		{
			IDictionary<string, object> context = new Dictionary<string, object>();
			// Mapper code reaches this service through the "service" entry, as jobs do through the
			// scheduler context.
			context["service"] = this;
			return context;
		}

		private BaseResponse OnSpecificGetRESTRequestHandler(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream)
		{
			try
			{
				mapperREST = new ZalberelGetMapperREST(uri, paramsRequest, outputStream, CreateRESTRequestContext());
				BaseResponse response = mapperREST.ExecuteRequest();
				// response is null means the rest message was not a StandardRoutes
				if (response == null && ((ZalberelGetMapperREST)mapperREST).RestartZalbeRel == true)
				{
					ZalberelSDKWrapper.Instance.SetConfig(GetZalbeRelConfiguration(null));
					return new SuccessResponse();
				}
				else
				{
					return response;
				}
			}
			catch (Exception e)
			{
				LOG.Error("Problem processing get rest request", e);
				// Exceptions become an error BaseResponse instead of propagating to the HTTP
				// server.
				return new BaseResponse(e);
			}
		}

		private BaseResponse OnSpecificPostRESTRequestHandler(string uri, IDictionary<string, string> paramsRequest, StreamWriter outputStream, string data)
		{
			try
			{
				// Unlike the GET mapper, the POST mapper also receives the request body and the
				// installation path.
				mapperREST = new ZalberelPostMapperREST(uri, paramsRequest, outputStream, data, AccountingWebServiceInstallationPath, CreateRESTRequestContext());
				BaseResponse response = mapperREST.ExecuteRequest();
				// response is null means the rest message was not a StandardRoutes
				if (response == null && ((ZalberelPostMapperREST)mapperREST).RestartZalbeRel == true)
				{
					ZalberelSDKWrapper.Instance.SetConfig(GetZalbeRelConfiguration(null));
					return new SuccessResponse();
				}
				else
				{
					return response;
				}
			}
			catch (Exception e)
			{
				LOG.Error("Problem processing post rest request", e);
				return new BaseResponse(e);
			}
		}

		public static AccountingServiceConfig GetZalbeRelConfiguration(string path)
		{
			// The path is passed through unchanged; the constructor and both REST handlers pass
			// null.
			return AccountingServiceConfig.ReadFromXMLFile(path);
		}

		public static void WriteConfiguration(AccountingServiceConfig accountingServiceConfig, string path)
		{
			string accountingServiceConfigScript =
				XmlUtils.ToXml(accountingServiceConfig);

			// Joins path and file name with a backslash, so a path "svc" gives
			// "svc\AccountingService.config".
			FileUtils.WriteInFile(path + @"\" + ZALBEREL_WEB_SERVICE_CONFIG_FILE_NAME, accountingServiceConfigScript);
		}

		public const string ZALBEREL_WEB_SERVICE_CONFIG_FILE_NAME = "AccountingService.config";

		private void InitializeLog4Net()
		{
			string servicePath = AccountingWebServiceInstallationPath;
			Assembly assembliy = Assembly.GetExecutingAssembly();
			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembliy.Location);
			string version = fvi.FileVersion;


			// The log context combines the module name, the HTTP config URL read from the
			// installation folder, that folder and the executing assembly.
			LogUtils.LogContext logInfo = new LogUtils.LogContext(TALRAVIK_MODULE_NAME,
					HttpServerConfiguration.ReadFromXMLFile(servicePath)
					.ProgressionLiveUrl,
				servicePath,
				assembliy);
			LogUtils.InitializeLog4net(logInfo);
		}

	}
}
