/*
 * Holds the options set before the payments-on-hold report runs: post-dated-only filtering, an
 * optional report date, simulation mode and the user's culture name.
 */
using System;
using WELMEVEX.Report;


namespace WELMEVEX.AP.Common.Shared.PaymentsOnHoldReport
{
    public class PaymentsOnHoldReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public PaymentsOnHoldReportSetupContext():base()
        {
        }

        public bool HasPostDatedPaymentsOnly { get; set; }
        public DateTime? ReportDate { get; set; }

        public bool IsSimulation { get; set; }
        public string UserCultureName { get; set; }

        public string GetSettingClassUI()
        {

            // The class's own name as a fixed literal, so renaming the class leaves this value
            // unchanged.
            return "PaymentsOnHoldReportSetupContext";
        }


    }
}
