using WELMEVEX.AP.Common.Properties;
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Report;
using WELMEVEX.Core.Business;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco.Validation;


namespace WELMEVEX.AP.Common.Shared.PurchaseRecordReport
{
    /// <summary>
    /// Supplier status choices for the report. The string values are stored and compared as they
    /// stand, so changing one breaks saved settings that use it.
    /// </summary>
    public class PRRSupplierFilters : SysEnumBase<PRRSupplierFilters>
    {
        public const string AllSuppliers = "A0094C015_100_NONE";
        public const string ActiveSuppliers = "A0094C015_200_ACTIVE_ONLY";
        public const string InactiveSuppliers = "A0094C015_300_INACTIVE_ONLY";
    }
    /// <summary>
    /// Sort orders for the report. Sorting is compared to these strings in SelfValidation, and the
    /// chosen one decides which message an empty range gets.
    /// </summary>
    public class PRRSupplierSorts : SysEnumBase<PRRSupplierSorts>
    {
        public const string SupplierNumber = "A0094C003_100_SUPPLIER_NUMBER";
        public const string SortKey = "A0094C004_200_SORT_KEY";
        public const string Currency = "A0094C005_300_CURRENCY";
    }

    /// <summary>
    /// HasSelfValidation makes the validation block call the SelfValidation method below when this
    /// setup is validated.
    /// </summary>
    [HasSelfValidation]
    public class PurchaseRecordReportSetupContext : ReportPocoBase, IReportSetupContext
    {

        #region Properties
         /// <summary>
            /// Property <see cref="HasToIncludeAdjustements"/> represent if
            /// the report build informs client purchases adjustments..
            /// </summary>
        public bool HasToIncludeAdjustements { get; set; }

        /// <summary>
        /// Property <see cref="HasToIncludeInterests"/> represent if report
        /// build informs client purchases interests.
        /// </summary>
        public bool HasToIncludeInterests { get; set; }

        /// <summary>
        /// Property <see cref="ReportDate"/> is the report outstanding date.
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// Property <see cref="Sorting"/> is the sort command according to
        /// selected sort direction on enum <see cref="PRRSupplierSorts"/>.
        /// </summary>
        public string Sorting { get; set; }

        /// <summary>
        /// Property <see cref="SupplierFilter"/> is the supplier filter according to
        /// selected supplier state on enum <see cref="PRRSupplierFilters"/>.
        /// </summary>
        public string SupplierFilter { get; set; }

        /// <summary>
        /// Property <see cref="IsUsingInterval"/> represent the interval state.
        /// </summary>
        public bool IsUsingInterval{ get; set;}

        /// <summary>
        /// Property <see cref="FromInterval"/> is the string from where interval result begin.
        /// </summary>
        public string FromInterval { get; set; }

        /// <summary>
        /// Property <see cref="ToInterval"/> is the string until where interval result end.
        /// </summary>
        public string ToInterval { get; set; }

        /// <summary>
        /// Property <see cref="FromCurrencyCode"/> is the ISO 4217 code from where
        /// interval result begin.
        /// </summary>
        public string FromCurrencyCode { get; set; }

        /// <summary>
        /// Property <see cref="ToCurrencyCode"/> is the ISO 4217 code until where
        /// interval result end.
        /// </summary>
        public string ToCurrencyCode { get; set; }

        /// <summary>
        /// Property <see cref="PayableFilter"/> is the unique identification of
        /// accounting setup to apply to report selection.
        /// </summary>
        public Guid PayableFilter { get; set; }

        /// <summary>
        /// Property <see cref="IsAllPayable"/> is the filter accounting setup setting 
        /// all 'Payable' if true.
        /// </summary>
        public bool IsAllPayable { get; set; }

        /// <summary>
        /// Property <see cref="CurrencyFilter"/> is the currency code to filter 
        /// on report selection.
        /// </summary>
        public string CurrencyFilter { get; set; }

        /// <summary>
        /// Property <see cref="IsAllCurrency"/> is the filter currency setting all
        /// if true.
        /// </summary>
        public bool IsAllCurrency { get; set; }

        /// <summary>
        /// Property <see cref="UserCultureName"/> represente the culture name of the
        /// connected user.
        /// </summary>
        public string UserCultureName { get; set; }

        /// <summary>
        /// Property <see cref="MembershipId"/> is the unique identification of
        /// membership that groups all users with more independancy on ERP software.
        /// </summary>
        public Guid? MembershipId { get; set; }

        /// <summary>
        /// Property <see cref="IsUsingMembership"/> indicate if membership filter is set.
        /// </summary>
        public bool IsUsingMembership { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Implement the ISettingClass UI to refer to settings UI class
        /// To be used by the ClientCore / ClientEngine for the Settings Library
        /// </summary>
        public string GetSettingClassUI()
        {
            // This name must stay the same as the settings UI class it refers to, so renaming this
            // class does not rename the settings link.
            return "PurchaseRecordReportSetupContext";
        }

        /// <summary>
        /// This property indicate if the report should be or is a "Simulation"
        /// </summary>
        public bool IsSimulation { get; set; }

        /// <summary>
        /// This property indicate if the report should be or is a "Statement"
        /// </summary>
        public bool IsStatement { get; set; }

        /// <summary>
        /// Reports an error only when a range is asked for and both ends are blank; a range with
        /// just one end filled in passes.
        /// </summary>
        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {

            // With no range requested, the From and To values are ignored whatever they hold.
            if (IsUsingInterval)
            {
                // A null FromInterval counts as blank.
                if (string.IsNullOrWhiteSpace(this.FromInterval))
                {
                    // Same on the To end. Both ends have to be blank before anything is reported.
                    if (string.IsNullOrWhiteSpace(this.ToInterval))
                    {
                        // The error is tied to ToInterval so the UI marks the To field.
                        if (Sorting == PRRSupplierSorts.SupplierNumber)
                        {
                            validationResults.AddNewResult<PurchaseRecordReportSetupContext>(Resources.A0071M001_IntervalNotDefined, this, p => p.ToInterval);
                        }
                        else if (Sorting == PRRSupplierSorts.SortKey)
                        {
                            // Sort key ranges get their own message so the user knows the range is
                            // on sort keys, not on supplier numbers.
                            validationResults.AddNewResult<PurchaseRecordReportSetupContext>(Resources.A0071M004_SortKeyIntervalNotDefined, this, p => p.ToInterval);
                        }
                        else if (IsUsingMembership)
                        {
                            // The network check runs only when both ends are blank and the sort is
                            // neither number nor sort key, so a missing MembershipId is not
                            // reported in other cases.
                            if (this.MembershipId == null)
                            {
                                // This error is tied to MembershipId instead of the range fields,
                                // so the UI marks the network choice.
                                validationResults.AddNewResult<PurchaseRecordReportSetupContext>(Resources.A0071M005_NetworkMustBeSpecified, this, p => p.MembershipId);
                            }
                        }
                    }
                }
            }
        }
        #endregion Methods
    }
}
