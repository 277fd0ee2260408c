/*
 * Sync job for products that sends taxes, tax exceptions, product categories and then products
 * through the paging in SyncJob.
 */
using Quartz;

namespace ZalberelWebService.Entities.Jobs
{
    [DisallowConcurrentExecution]
    public class SyncProductsJob : SyncJob
    {
        public const string JOB_NAME = "syncProducts";

        public override string GetJobName()
        {
            return JOB_NAME;
        }

        protected override string[] getPocoTypes()
        {
            return new string[] { "Tax", "TaxException", "ProductCategory", "Product" };
        }
    }
}
