/*
 * Report parameters for cash registers that are not closed, holding an optional date and offering
 * no settings UI.
 */
using WELMEVEX.Report;
using System;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class CashRegisterNotClosedReportContext : ReportPocoBase, IReportSetupContext
    {
        public DateTime? Date { get; set; }

        #region IReportSetupContext Members

        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        #endregion
    }
}
