/*
 * Holds the parameters of the payment audit trail report. These are a report date, the Guid of the
 * AP entry to trace, three boolean switches and the user's culture name. They are set through
 * public setters after the parameterless constructor runs.
 */
namespace WELMEVEX.AP.Common.Shared.PaymentAuditTrailReport
{
  using System;
  using WELMEVEX.Report;
  using Microsoft.Practices.EnterpriseLibrary.Validation;
  using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

  [HasSelfValidation()]
  public class PaymentAuditTrailReportSetupContext : ReportPocoBase, IReportSetupContext
  {
    public PaymentAuditTrailReportSetupContext() : base()
    {

    }


    #region primary properties
    public DateTime ReportDate { get; set; }
    public Guid APEntryId { get; set; }
    public bool IsActiveDate { get; set; }
    public bool IsMultiPayable { get; set; }
    public bool IsMultiCurrency { get; set; }
    public String UserCultureName { get; set; }
    #endregion

    //===========================================================
    public String GetSettingClassUI()
    {
      // Unlike the other report contexts, this key is identical to the class name, but as a
      // literal it still does not change if the class is renamed.
      const string r = "PaymentAuditTrailReportSetupContext";
      return r;
    }
  }
}
