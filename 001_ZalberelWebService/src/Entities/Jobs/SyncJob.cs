/*
 * Serves as the base for jobs that push SDK records to the remote side one type at a time, in the
 * order getPocoTypes returns. For each type it fetches the filter and include lists and pages
 * records out in batches of LIMIT. Each batch is posted to /save/{type}, and the run's start time
 * is then stored as lastSync{type}.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;
using Quartz;
using Utilities;
using Utilities.Jobs;
using Newtonsoft.Json;
using ZalberelWebService.REST.Responses;

namespace ZalberelWebService.Entities.Jobs
{
    [DisallowConcurrentExecution]
    public abstract class SyncJob : BaseJob
    {
        protected static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(SyncJob));

        private static int LIMIT = 50;

        protected abstract string[] getPocoTypes();

        public override void Execute(ZalberelService zalberelService)
        {
            foreach (string type in getPocoTypes())
                innerExecute(zalberelService, type);
        }

        protected void innerExecute(ZalberelService zalberelService, string pocoType)
        {
            string maxTimestamp = DateTimeUtils.CurrentTimeMillis().ToString();

            string responseQuery = sendToProgression(zalberelService, string.Format("/getQueryParams/{0}", pocoType), null);

            // A type the remote side answers with Unsupported is skipped, including its last-sync
            // update.
            if (responseQuery.Equals("Unsupported"))
                return;

            JObject jsonQuery = JObject.Parse(responseQuery);
            JArray wheres = (JArray)jsonQuery["wheres"];
            JArray includes = (JArray)jsonQuery["includes"];
            int offset = 0;

            List<IPoco> pocos = null;
            do
            {
                pocos = ZalberelSDKWrapper.Instance.ListPoco(pocoType, wheres, includes, offset, LIMIT);

                if (pocos == null)
                {
                    break;
                }
                LOG.Info(string.Format("Sending {0} {1} (offset = {2})", pocos.Count, pocoType, offset));
                string json = new ZalbeRelResponse(pocos).ToJson();

                if (LOG.IsDebugEnabled)
                {
                    LOG.Debug(json);
                }

                sendToProgression(zalberelService, string.Format("/save/{0}", pocoType), json);

                // Paging stops at the first short page. With 120 records the batches are 50, 50
                // and 20 at offsets 0, 50 and 100. With exactly 100 records, a third, empty batch
                // is still sent before the loop ends.
                offset += pocos.Count;
            } while (pocos.Count == LIMIT);

            // Update the last sync date
            sendToProgression(zalberelService, string.Format("/updateMeta/lastSync{0}", pocoType), maxTimestamp);
        }
    }
}
