/*
 * Holds the parameters of the direct-deposit statement report: a report date, the EFT file
 * identifier and the user's culture name. They are set after the parameterless constructor runs,
 * through public setters.
 */
namespace WELMEVEX.AP.Common.Shared.DirectDepositStatement
{
  using WELMEVEX.Report;
  using Microsoft.Practices.EnterpriseLibrary.Validation;
  using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
  using System;

  [HasSelfValidation()]
  public class APDirectDepositStatementReportContext : ReportPocoBase, IReportSetupContext
  {
    public APDirectDepositStatementReportContext() : base()
    {

    }

    #region primary properties
    public DateTime ReportDate { get; set; }
    public Guid EFTFileId { get; set; }
    public String UserCultureName { get; set; }
    #endregion

    //===========================================================
    public String GetSettingClassUI()
    {
      // The key is a literal and lacks the class's "AP" prefix, so renaming the class leaves it
      // unchanged.
      const string r = "DirectDepositStatementReportContext";
      return r;
    }
  }
}
