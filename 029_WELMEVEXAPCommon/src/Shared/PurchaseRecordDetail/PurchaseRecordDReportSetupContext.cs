/*
 * Holds the parameters for running the report: a year and month, supplier name and number, a
 * currency code, flags for including adjustments and interests, and the user's culture name. It
 * derives from ReportPocoBase and implements IReportSetupContext.
 */
using WELMEVEX.Core.Common;

using WELMEVEX.Report;

namespace WELMEVEX.AP.Common.Shared.PurchaseRecordDetail
{
    public class PurchaseRecordDReportSetupContext : WELMEVEX.Report.ReportPocoBase, IReportSetupContext
    {
        public PurchaseRecordDReportSetupContext()
        { }

        public int Year { get; set; }

        public int Month { get; set; }

        public string SupplierName { get; set; }

        public string SupplierNumber { get; set; }

        public string CurrencyCode { get; set; }

        public bool IsIncludingAdjustments { get; set; }

        public bool IsIncludingInterests { get; set; }

        public string UserCultureName { get; set; }

        /// <summary>
        /// Returns a fixed literal equal to the class name instead of reading the type name at
        /// runtime.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "PurchaseRecordDReportSetupContext";
        }
    }
}
