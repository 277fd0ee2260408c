using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Poco.Validation;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using WELMEVEX.AP.Common.Properties;

namespace WELMEVEX.AP.Common.Shared.SupplierReport {
  /// <summary>
  /// HasSelfValidation makes the Validation Application Block run the SelfValidation method below
  /// whenever this context is validated.
  /// </summary>
  [HasSelfValidation]
	public class SupplierListReportSetupContext : ReportPocoBase, IReportSetupContext {
    /// <summary>
    /// The report types « combobox »
    /// </summary>
    public string ReportType { get; set; }

    /// <summary>
    /// The supplier filter
    /// </summary>
    public string SupplierFilter { get; set; }

    /// <summary>
    /// The sorting
    /// </summary>
    public string Sorting { get; set; }

    /// <summary>
    /// Whether an interval sort (supplier number or sort key) is being used
    /// </summary>
    public bool IsUsingInterval { get; set; }

    /// <summary>
    /// The sort key for interval filtering
    /// </summary>
    public string FromInterval { get; set; }

    /// <summary>
    /// The sort key for interval filtering
    /// </summary>
    public string ToInterval { get; set; }

    /// <summary>
    /// The causale associated with the supplier filtering
    /// </summary>
    public Guid? MembershipId { get; set; }

    /// <summary>
    /// Whether a membership filter is being used
    /// </summary>
    public bool IsUsingMembership { get; set; }

    /// <summary>
    /// The report date
    /// </summary>
    public DateTime? ReportDate { get; set; }

    /// <summary>
    /// Whether the associated AP purchases should be reseted
    /// when generating the final report
    /// </summary>
    public bool ResetPurchasesOnReportGeneration { get; set; }

    /// <summary>
    /// The currency used for translating values
    /// </summary>
    public string FromCurrencyCode { get; set; }

    /// <summary>
    /// The currency being translated to
    /// </summary>
    public string ToCurrencyCode { get; set; }

    /// <summary>
    /// Whether to include notes in the report output
    /// </summary>
    public bool IsIncludingNotes { get; set; }

    /// <summary>
    /// Whether to include cardex in the report output
    /// </summary>
    public bool IsIncludingCardex { get; set; }

    public string UserCultureName { get; set; }

    /// <summary>
    /// Returns a fixed name, which differs from this class's own name.
    /// </summary>
    public string GetSettingClassUI() {
      return "SupplierReportSetupContext";
    }

    /// <summary>
    /// The "in-process" flag
    /// </summary>
    public bool IsSimulation { get; set; }

    /// <summary>
    /// The "in-statement" report mode flag
    /// </summary>
    public bool IsStatement { get; set; }

    /// <summary>
    /// Interval checks take precedence: when IsUsingInterval is set, the membership check is
    /// skipped even if IsUsingMembership is also set.
    /// </summary>
    [SelfValidation]
    public void SelfValidation(ValidationResults validationResults) {

      if (IsUsingInterval) {
        if (Sorting == SRSupplierSorts.SupplierNumber) {
          // An interval fails only when both bounds are blank after trimming; setting just one
          // bound passes. A whitespace-only bound counts as blank.
          if ((FromInterval?.Trim()).IsNullOrEmpty()) {
            if ((ToInterval?.Trim()).IsNullOrEmpty()) {
              // The error is attached to ToInterval, so the UI flags the upper bound even though
              // both are empty.
              validationResults.AddNewResult(
                Resources.A0071M001_IntervalNotDefined,
                this,
                p => p.ToInterval
              );
              // Stops after the first interval error so no further results are added.
              return;
            }
          }
        } else if (Sorting == SRSupplierSorts.SortKey) {
          // Same rule as the supplier number interval, but with the sort key message. A Currency
          // sort has no interval check at all.
          if ((FromInterval?.Trim()).IsNullOrEmpty()) {
            if ((ToInterval?.Trim()).IsNullOrEmpty()) {
              validationResults.AddNewResult(
                Resources.A0071M004_SortKeyIntervalNotDefined,
                this,
                p => p.ToInterval);
              return;
            }
          }
        }
      } else if (IsUsingMembership) {
        // Only presence is checked here; whether the Guid refers to an existing membership is not
        // verified.
        if (!MembershipId.HasValue) {
          validationResults.AddNewResult(
            Resources.A0071M005_NetworkMustBeSpecified,
            this,
            p => p.MembershipId);
        }
      }
    }
  }
}
