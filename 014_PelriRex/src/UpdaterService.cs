/*
 * Runs as a Windows service that keeps SDK libraries up to date. The constructor sets up logging
 * and builds a Quartz scheduler whose single job, UpdateJob, fires every minute; OnStart triggers
 * it once right away and starts the scheduler. A run updates when forced, which is true the first
 * time, or when the local HTTP server reports a job that failed with SDKNotSyncedError. To update,
 * it stops the sync service, makes sure the dependency service is running, syncs the SDK from the
 * configured server and restarts the sync service. The job reaches the service through the
 * scheduler context, and failures go to an error file beside the executable.
 */
using ZalberelWebService;
using ZalberelWebService.Entities.REST.Responses;
using WELMEVEX.SDK.Update;
using HttpServer.Configurations;
using log4net;
using Quartz;
using Quartz.Impl;
using Quartz.Util;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using Utilities;
using Utilities.Jobs.State;

namespace PelriRex
{
    public class UpdaterService : ServiceBase
    {
        /// <summary>
        /// Quartz creates this job itself, so the job holds no state; everything shared lives on
        /// the UpdaterService read from the scheduler context.
        /// </summary>
        private class UpdateJob : IJob
        {
            /// <summary>
            /// Quartz's asynchronous interface method does the work synchronously and returns a
            /// task that is already complete.
            /// </summary>
            System.Threading.Tasks.Task IJob.Execute(IJobExecutionContext context) { Execute(context); return System.Threading.Tasks.Task.CompletedTask; }

            public void Execute(IJobExecutionContext context)
            {
                UpdaterService service = (UpdaterService)context.Scheduler.Context.Get("service");

                // Short-circuit: while forceUpdate is true, the config file is not read and the
                // local server is not queried.
                if (service.forceUpdate || isUpdateNeeded(HttpServerConfiguration.ReadFromXMLFile(service.path)))
                {
                    // Cleared before the config check, so even a run that returns early for
                    // missing config leaves later runs to depend on the job states alone.
                    service.forceUpdate = false;

                    AccountingServiceConfig syncConfig = AccountingServiceConfig.ReadFromXMLFile(service.path);
                    if (syncConfig == null || string.IsNullOrWhiteSpace(syncConfig.ZalbeRelServerName))
                    {
                        LOG.Warn("No config found .. can't update sdk reference");
                        return;
                    }

                    LOG.Info("Trying to update sdk references ... " + syncConfig.ZalbeRelServerName);

                    try
                    {
                        //if sync service is running, we have to stop it
                        LOG.Info("Stopping sync service...");
                        Service.Stop(ZalberelService.PLIVE_SYNC_SERVICE_NAME);
                        LOG.Info("Sync service stopped !");

                        // This runs only when that service is installed. A StartPending service is
                        // waited on for up to 10 seconds, and any other non-running state is
                        // started. A timeout throws and lands in the catch below.
                        if (Service.IsServiceInstalled(ZalberelService.ACOMBA_WELMEVEX_SERVICE_NAME))
                        {
                            LOG.Info("Service WELMEVEX found locally ... ");

                            if (Service.GetServiceStatus(ZalberelService.ACOMBA_WELMEVEX_SERVICE_NAME) != ServiceControllerStatus.Running)
                            {
                                LOG.Info("Service `" + ZalberelService.ACOMBA_WELMEVEX_SERVICE_NAME + "` not running");
                                if (Service.GetServiceStatus(ZalberelService.ACOMBA_WELMEVEX_SERVICE_NAME) == ServiceControllerStatus.StartPending)
                                {
                                    ServiceController svcController = new ServiceController(ZalberelService.ACOMBA_WELMEVEX_SERVICE_NAME);
                                    svcController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(10000));
                                }
                                else
                                {
                                    Service.Start(ZalberelService.ACOMBA_WELMEVEX_SERVICE_NAME);
                                }
                            }
                        }

                        // let's update files
                        LOG.Info("Starting update sdk ...");
                        SDKUpdater.SyncSDKLib(syncConfig.ZalbeRelServerName);
                        // Reached only if SyncSDKLib did not throw, so the error file is removed
                        // only after a successful sync.
                        service.deleteErrorFile();
                        LOG.Info("Update completed !");
                    }
                    catch (Exception e)
                    {
                        LOG.Error("Unable to update ZalbeRelSDK", e);
                        // The exception text goes into the error file in the executable's folder,
                        // where OnStop and the next successful run delete it.
                        FileUtils.WriteInFile(service.path + "\\" + ZalberelService.SDK_UPDATE_ERR_FILE, e.ToString());
                    }


                    // This sits outside the try, so the sync service restarts whether the update
                    // succeeded or failed; only the early return for missing config skips it.
                    LOG.Info("Restarting sync service...");
                    Service.Start(ZalberelService.PLIVE_SYNC_SERVICE_NAME);
                    LOG.Info("Service restarted !");
                }
            }

            /// <summary>
            /// Asks the local HTTP server, on the port from its configuration, for the job states.
            /// It returns true as soon as any job's last exception message is exactly
            /// SDKNotSyncedError. A null response, no states, or any exception (logged as a
            /// warning) gives false.
            /// </summary>
            private bool isUpdateNeeded(HttpServerConfiguration config)
            {
                //obtenir l'état du job auprespect de la queue des fichiers a erreurs
                try
                {
                    string urlString = string.Format("http://localhost:{0}{1}", config.HttpServerListeningPort, "/local/jobStates");
                    JobStatesResponse stateResponse = REST.Get<JobStatesResponse>(urlString, REST.JSON);

                    if (stateResponse != null && stateResponse.States != null)
                    {
                        foreach (KeyValuePair<string, JobState> pair in stateResponse.States)
                        {
                            string jobName = pair.Key;
                            JobState state = pair.Value;
                            if (state.LastException != null && "SDKNotSyncedError".Equals(state.LastException.Message))
                            {
                                LOG.Info("Update needed !");
                                return true;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    LOG.Warn(e.Message);
                }
                return false;
            }
        }


        private static readonly ILog LOG = LogManager.GetLogger(typeof(UpdaterService));

        public static readonly string SERVICE_NAME = "Progression - ZalbeRel - SDK Updater";
        /// <summary>
        /// Quartz cron with seconds at 0 and minutes every 1 starting from 0, so the job fires at
        /// the start of every minute.
        /// </summary>
        private static readonly string CRON_UPDATE = "0 0/1 * 1/1 * ? *";

        private IScheduler scheduler;
        /// <summary>
        /// Folder of the entry executable; the configuration XML is read from it and the error file
        /// is written there.
        /// </summary>
        private string path;
        private IJobDetail jobDetail = null;

        private bool forceUpdate = true; // first time we force the update, after it's based on the status of the jobs

        private System.ComponentModel.IContainer components = null;

        public UpdaterService()
        {
            InitializeComponent();

            path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            //Log
            Assembly assembly = Assembly.GetExecutingAssembly();
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
            string productVersion = fileVersionInfo.FileVersion;
            LogUtils.LogContext logContext = new LogUtils.LogContext("zalberel", HttpServerConfiguration.ReadFromXMLFile(path).ProgressionLiveUrl, path, assembly);
            LogUtils.InitializeLog4net(logContext);

            //scheduler
            scheduler = ConfigureScheduledJob();
        }

        protected override void OnStart(string[] args)
        {
            // TriggerJob on a scheduler still in standby queues a one-off fire that runs as soon
            // as Start is called, so the forced first update doesn't wait for the next minute.
            // jobDetail was set by ConfigureScheduledJob in the constructor.
            scheduler.TriggerJob(jobDetail.Key);
            scheduler.Start();
        }

        protected override void OnStop()
        {
            if (scheduler != null)
            {
                // Shutdown(true) waits for a running update to finish before the error file is
                // removed.
                scheduler.Shutdown(true).Wait();
            }

            string fileErrPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + ZalberelService.SDK_UPDATE_ERR_FILE;
            if (File.Exists(fileErrPath))
            {
                try
                {
                    File.Delete(fileErrPath);
                }
                catch (Exception e)
                {
                    LOG.Error("Unable to delete file " + fileErrPath, e);
                }
            }
        }

        private IScheduler ConfigureScheduledJob()
        {
            // With a single worker thread, two update runs never execute at the same time.
            NameValueCollection properties = new NameValueCollection
            {
                ["quartz.threadPool.threadCount"] = "1"
            };

            StdSchedulerFactory factory = new StdSchedulerFactory(properties);

            IScheduler scheduler = factory.GetScheduler().Result;
            // Clears any jobs and triggers the factory's default scheduler already holds before
            // scheduling this one.
            scheduler.Clear().Wait();

            jobDetail = JobBuilder.Create(typeof(UpdateJob)).Build();

            ITrigger trigger = TriggerBuilder
                .Create()
                .WithIdentity("updateSDK", "updateGroup")
                .WithCronSchedule(CRON_UPDATE)
                .ForJob(jobDetail)
                .Build();

            scheduler.ScheduleJob(jobDetail, trigger).Wait();
            // Stored before the scheduler starts, so every run of UpdateJob can cast this entry
            // back to UpdaterService.
            scheduler.Context.Put("service", this);

            return scheduler;
        }


        private void deleteErrorFile()
        {
            string fileErrPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + ZalberelService.SDK_UPDATE_ERR_FILE;
            if (File.Exists(fileErrPath))
            {
                try
                {
                    File.Delete(fileErrPath);
                }
                catch (Exception e)
                {
                    LOG.Error("Unable to delete file " + fileErrPath, e);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CanShutdown lets the service control manager notify the service when the system shuts
        /// down.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanShutdown = true;
        }
    }
}
