/*
 * Options a user picks for the aged trial balance detail report: supplier, aging cycles and their
 * length, deferred and on-hold amounts, report date, payable filter and culture.
 */
namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceDetailReport
{
    using System;

    using WELMEVEX.Report;

    public class AgedTrialBalanceDetailReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public AgedTrialBalanceDetailReportSetupContext()
        {
        }

        public string SuplierNumber { get; set; }

        public int SpecificIntervalIndex { get; set; }

        public int NumberOfCycles { get; set; }

        public int NumberOfDaysPerCycle { get; set; }

        public bool HasToIncludeDeferredAmounts { get; set; }

        /// <summary>
        /// Date that goes with HasToIncludeDeferredAmounts; it is nullable, so it may be left
        /// unset.
        /// </summary>
        public DateTime? DeferredAmountsDate { get; set; }

        public bool HasToIncludeOnHoldAmounts { get; set; }

        public DateTime? ReportDate { get; set; }

        public bool IsExcludeSuperiorDate { get; set; }

        public Guid PayableFilter { get; set; }

        public string UserCultureName { get; set; }

        /// <summary>
        /// Always returns this class's name as a fixed string, so renaming the class does not
        /// change the value.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "AgedTrialBalanceDetailReportSetupContext";
        }
    }
}
