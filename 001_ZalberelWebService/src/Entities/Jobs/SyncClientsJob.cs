/*
 * Sync job for clients that sends taxes, then tax exceptions, then clients, each through the
 * shared paging in SyncJob.
 */
using Quartz;

namespace ZalberelWebService.Entities.Jobs
{
    [DisallowConcurrentExecution]
    public class SyncClientsJob : SyncJob
    {
        public const string JOB_NAME = "syncClients";

        public override string GetJobName()
        {
            return JOB_NAME;
        }

        protected override string[] getPocoTypes()
        {
            return new string[] {"Tax", "TaxException", "Client"};
        }
    }
}
