/*
 * Holds the options chosen for an aged trial balance report and checks them before use. Enterprise
 * Library validation calls SelfValidation, which adds one message per broken rule: blank interval
 * bounds when intervals are on, a missing membership when membership is on, and a deferred-amounts
 * date that is not after the report date. The properties do no checking themselves; every rule
 * lives in SelfValidation.
 */
using System;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.AP.Common.Properties;
using WELMEVEX.Report;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport
{
    /// <summary>
    /// Without this attribute the validation block does not look for the SelfValidation method, so
    /// none of its rules would run.
    /// </summary>
    [HasSelfValidation]
    public class AgedTrialBalanceReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region Constructor

        public AgedTrialBalanceReportSetupContext()
        {
            // Sets the value a bool already defaults to, so detail data stays off unless a caller
            // turns it on.
            IsIncludingDetailledData = false;
        }

        #endregion


        #region Properties

        public bool IsIncludingDetailledData { get; set; }
        public int NumberOfCycles { get; set; }
        public int NumberOfDaysPerCycle { get; set; }
        public bool HasToIncludeTotals { get; set; }
        public bool HasToIncludeDeferredAmounts { get; set; }
        public DateTime? DeferredAmountsDate { get; set; }
        public bool HasToIncludeOnHoldAmounts { get; set; }
        public bool HasToIncludeZeroBalanceAccounts { get; set; }
        /// <summary>
        /// When null, the deferred-date rule compares against today's date instead.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        public bool IsExcludeSuperiorDate { get; set; }
        public string Sorting { get; set; }
        public bool IsUsingInterval { get; set; }
        public string FromInterval { get; set; }
        public string ToInterval { get; set; }
        public Guid PayableFilter { get; set; }
        public bool IsAllPayable { get; set; }
        public string CurrencyFilter { get; set; }
        public bool IsAllCurrency { get; set; }
        public string UserCultureName { get; set; }
        public bool IsSimulation { get; set; }

        #region Properties Network

        public Guid? MembershipId { set; get; }
        public bool IsUsingMembership { get; set; }

        #endregion

        #endregion


        #region Public Methods

        #region IReportSetupContext Stuff
        /// <summary>
        /// Returns a fixed literal, so renaming the class does not change this value.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "AgedTrialBalanceReportSetupContext";
      
        }
        #endregion

        #endregion


        #region Validation Methods

        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            if (IsUsingInterval)
            {
                // A null, empty or whitespace-only bound produces a message when intervals are on.
                if (string.IsNullOrWhiteSpace(FromInterval) || string.IsNullOrWhiteSpace(ToInterval))
                {
                    // If Sorting matches neither sort constant, blank bounds produce no message at
                    // all.
                    if (Sorting == ATBSupplierSorts.SupplierNumber)
                    {
                        // The message is attached to ToInterval even when only FromInterval is
                        // blank.
                        validationResults.AddNewResult(Resources.A0071M001_IntervalNotDefined, this, p => p.ToInterval);

                    }
                    else if (Sorting== ATBSupplierSorts.SortKey)
                    {
                        validationResults.AddNewResult(Resources.A0071M004_SortKeyIntervalNotDefined, this, p => p.ToInterval);
                    }
                }
            }

            if (IsUsingMembership)
            {
                if (MembershipId == null)
                {
                    validationResults.AddNewResult(Resources.A0071M005_NetworkMustBeSpecified, this, p => p.MembershipId);
                }
            }

            if (HasToIncludeDeferredAmounts)
            {
                var compareDate = ReportDate.HasValue ? ReportDate.Value : DateTime.Today;

                // The deferred date must be strictly later: on the same day as the compare date
                // CompareTo returns 0 and the message is added, while a day later passes; a null
                // deferred date always fails.
                if (!DeferredAmountsDate.HasValue || DeferredAmountsDate.Value.CompareTo(compareDate) <= 0)
                {
                    validationResults.AddNewResult(Resources.A0111M003_DateMustBeAfterReportDate, this, p => p.DeferredAmountsDate);
                }
            }

        }

        #endregion
    }
}
