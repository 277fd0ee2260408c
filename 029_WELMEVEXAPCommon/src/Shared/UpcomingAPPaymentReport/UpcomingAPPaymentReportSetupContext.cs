/*
 * Holds the options for the upcoming payment report and checks them through the validation block's
 * self-validation hook. The constructor sets ReportDate to today, and the other fields keep their
 * type defaults until set. SelfValidation runs the interval checks when IsUsingInterval is set,
 * and the membership check only otherwise, so a run that uses an interval never requires
 * MembershipId.
 */
using System;
using WELMEVEX.Core.Business;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.AP.Common.Shared.UpcomingAPPaymentReport
{
    [HasSelfValidation]
    public class UpcomingAPPaymentReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        public UpcomingAPPaymentReportSetupContext()
        {
            // DateTime.Today is the local date at midnight, read once when the object is built
            // rather than when the report runs.
            this.ReportDate = DateTime.Today;
        }

        public string Sorting { get; set; }
        public int NumberOfDiscountDueDays { get; set; }
        public bool IsIncludingDueDiscounts { get; set; }
        public bool IsIncludingDueInvoices { get; set; }
        public int NumberOfInvoiceDueDays { get; set; }
        public bool IsIncludingCredit { get; set; }
        public bool IsUsingInterval { get; set; }
        public string FromInterval { get; set; }
        public string ToInterval { get; set; }
        public string FromCurrencyCode { get; set; }
        public string ToCurrencyCode { get; set; }
        public string CurrencyFilter { get; set; }
        public bool IsAllCurrency { get; set; }
        public Guid PayableFilter { get; set; }
        public bool IsAllPayable { get; set; }
        public DateTime ReportDate { get; set; }
        public bool IsActiveDate { get; set; }
        public string UserCultureName { get; set; }
        public bool IsSimulation { get; set; }
        public bool IsStatement { get; set; }

        /// <summary>
        /// Returns a fixed literal that matches the class name, so renaming the class does not
        /// change what this returns.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "UpcomingAPPaymentReportSetupContext";
        }

        public Guid? MembershipId { get; set; }
        public bool IsUsingMembership { get; set; }

        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
            // An interval fails only when both bounds are blank; one bound alone passes. A null
            // bound counts as blank.
            if (IsUsingInterval)
            {
                // Interval bounds are checked only for the supplier-number and sort-key sorts, so
                // a currency sort or any other Sorting value passes with both bounds blank.
                if (this.Sorting == UPRSupplierSorts.SupplierNumber)
                {
                    if (string.IsNullOrWhiteSpace(this.FromInterval))
                    {
                        if (string.IsNullOrWhiteSpace(this.ToInterval))
                        {
                            // The error is keyed to ToInterval, although both bounds are blank at
                            // this point.
                            validationResults.AddNewResult(Properties.Resources.A0071M001_IntervalNotDefined, this, p => p.ToInterval);
                            return;
                        }
                    }
                }
                else if (this.Sorting == UPRSupplierSorts.SortKey)
                {
                    if (string.IsNullOrWhiteSpace(this.FromInterval))
                    {
                        if (string.IsNullOrWhiteSpace(this.ToInterval))
                        {
                            // Applies the same rule as the supplier-number branch, with a message
                            // specific to the sort key.
                            validationResults.AddNewResult(Properties.Resources.A0071M004_SortKeyIntervalNotDefined, this, p => p.ToInterval);
                            return;
                        }
                    }
                }
            }
            else if (this.IsUsingMembership)
            {
                // This is reached only when intervals are off; with membership on and no id, one
                // error keyed to MembershipId is added.
                if (this.MembershipId == null)
                {
                    validationResults.AddNewResult(Properties.Resources.A0071M005_NetworkMustBeSpecified, this, p => p.MembershipId);
                }
            }

        }


    }
}
