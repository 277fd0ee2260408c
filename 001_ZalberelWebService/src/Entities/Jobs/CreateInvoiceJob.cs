/*
 * Runs as a Quartz job that asks the remote side for pending sales, creates each one as an invoice
 * through SaleActions and posts back the outcome. Each request yields a CreateSaleResponse
 * carrying the sale number or the exception text. Requests with no Sale are the exception: they
 * are only logged and noted. After the loop the job reports the responses, stores the run's start
 * time as the last sync time, and records any error messages through JobStateService.
 */
using ZalberelWebService.Entities.Acomba;
using ZalberelWebService.REST.Responses;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Utilities;
using Utilities.Jobs.State;

namespace ZalberelWebService.Entities.Jobs
{
    /// <summary>
    /// Quartz will not start this job while another run of the same job definition is still
    /// executing.
    /// </summary>
    [DisallowConcurrentExecution]
    public class CreateInvoiceJob : BaseJob
    {
        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(CreateInvoiceJob));
        private static readonly string ACTION_GET_INVOICES_TO_CREATE = "/getInvoicesToCreate";
        private static readonly string ACTION_UPDATE_CREATED_INVOICES = "/updateCreatedInvoices";

        public const string JOB_NAME = "createInvoices";

        public override string GetJobName()
        {
            return JOB_NAME;
        }

        public override void Execute(ZalberelService zalberelService)
        {
            // Taken before the fetch, so the stored last-sync time is the start of this run, not
            // its end.
            string maxTimestamp = DateTimeUtils.CurrentTimeMillis().ToString();

            string action = ACTION_GET_INVOICES_TO_CREATE;

            // A manual run adds force=true to the query.
            if (Manual == true)
            {
                action += "?force=true";
            }

            string taches = sendToProgression(zalberelService, action, null);

            LOG.Info("Create invoice : " + taches);
            // JSON null text deserializes to null, and the loop below then does nothing.
            List<CreateSaleRequest> json = JsonConvert.DeserializeObject<List<CreateSaleRequest>>(taches);

            LOG.Info(string.Format("{0} invoice(s) to create ...", json != null ? json.Count : 0));

            JobStateService jobStateService = zalberelService.JobStateService;

            List<string> messages = new List<string>();

            List<CreateSaleResponse> results = new List<CreateSaleResponse>();
            if (json != null)
            {
                foreach (CreateSaleRequest sales in json)
                {
                    CreateSaleResponse sale = new CreateSaleResponse();
                    sale.TxCode = sales.TxCode;
                    sale.TxId = sales.TxId;

                    try
                    {
                        WELMEVEX.Galvitix.PocoContext.Sale poco = sales.Sale;

                        if (poco != null)
                        {
                            SaleActions actions = new SaleActions();
                            WELMEVEX.Galvitix.PocoContext.Sale createdSale = (WELMEVEX.Galvitix.PocoContext.Sale)actions.Create(poco,sales);
                            sale.SaleNumber = createdSale.Number;

                            LOG.Info(string.Format("Task #{0} ==> Invoice # {1} created", sales.TxCode, createdSale.Number));
                        }
                        else
                        {
                            // A request without a Sale adds a message such as TX12 : reason and
                            // skips results, so the update call never hears of it.
                            messages.Add(string.Format("{0} : {1}", sales.TxCode, sales.Message));
                            LOG.Warn(string.Format("Task #{0} has error(s) on progression side : [{1}] {2}", sales.TxCode, sales.MessageType, sales.Message));
                            continue;
                        }
                    }
                    catch (Exception e)
                    {
                        LOG.Error("Error creating invoice for task #" + sales.TxCode, e);

                        // A failed creation still adds its response, with Exception set, so the
                        // remote side learns of the failure. The message uses the remote Message
                        // when present and falls back to the exception's own message.
                        string message = sales.Message;
                        if (string.IsNullOrEmpty(message))
                        {
                            message = e.Message;
                        }
                        messages.Add(string.Format("{0} : {1}", sales.TxCode, message));

                        sale.Exception = e.ToString();
                    }
                    results.Add(sale);
                }
            }

            // Report the created invoices
            if (results.Count > 0)
                sendToProgression(zalberelService, ACTION_UPDATE_CREATED_INVOICES, JSonConverter.ConvertObjectToJSon(results));

            // Update the last sync date
            sendToProgression(zalberelService, "/updateMeta/lastSyncInvoiceCreation", maxTimestamp);

            // Update the error cache if needed
            if (messages.Count > 0)
            {
                // The last message is set only when something failed, so a clean run leaves the
                // previous message untouched. Messages are joined with CRLF, one per task.
                jobStateService.SetLastMessage(GetJobName(), MessageType.FAILURE, string.Join("\r\n", messages));
            }
        }
    }
}
