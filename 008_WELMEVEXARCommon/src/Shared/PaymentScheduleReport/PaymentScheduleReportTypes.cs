using System;
using System.Collections.Generic;

using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.AR.Common.Shared.PaymentScheduleReport
{
  /// <summary>
  /// Classe décrivant une ligne d'échéances de l'état.
  /// </summary>
  [Serializable]
  public class PaymentScheduleItemReportLine
  {
    /// <summary>
    /// One due instalment: Balance is what remains owing after it, Days a count of days tied to
    /// Date.
    /// </summary>
    public DateTime Date { get; set; }      
    public decimal Amount { get; set; }
    public decimal Balance { get; set; }
    public int Days { get; set; }
  }

  /// <summary>
  /// Classe décrivant une ligne de l'état.
  /// </summary>
  [Serializable]
  public class PaymentScheduleReportLine
  {
    #region Membres
    public Guid Id { get; set; }
    public string Number { get; set; }
    public string Type { get; set; }
    public DateTime Date { get; set; }
    /// <summary>
    /// Currency of the receivable as text.
    /// </summary>
    public string Recevable_Currency { get; set; }
    public Guid CustomerId { get; set; }
    public string CustomerInfo { get; set; }
    /// <summary>
    /// The bill-to customer may differ from CustomerId.
    /// </summary>
    public Guid BillToCustomerId { get; set; }
    public string BillToCustomerInfo { get; set; }
    public string Description { get; set; }
    public string Reference { get; set; }
    public string TermDescription { get; set; }
    public decimal Amount { get; set; }
    public decimal Balance { get; set; }
    #endregion

    /// <summary>
    /// Three separate lists: the planned instalments, the settlements applied with their discounts,
    /// and what is still to be paid.
    /// </summary>
    public IList<PaymentScheduleItemReportLine> ScheduledPayments{ get; set; }
    public IList<PaymentScheduleSettlementItemReportLine> SettlementItems { get; set; }
    public IList<PaymentScheduleItemReportLine> RemainingPayments { get; set; }
  }

  /// <summary>
  /// Classe décrivant le résultat retourné par la fonction du rapport.
  /// </summary>
  [Serializable]
  public class PaymentScheduleReportResult : IReportResult
  {
    public PaymentScheduleReportSetupContext Context { get; set; }

    #region IReportResult Members
    /// <summary>
    /// Exposes the typed lines through the untyped report interface without copying them.
    /// </summary>
    object[] IReportResult.Lines
    {
      get { return Lines; }
    }
    #endregion

    public PaymentScheduleReportLine[] Lines { get; set; }
  }

  /// <summary>
  /// Classe héritant du contexte de base du rapport afin d'ajouter les attributs
  /// propres au rapport d'échéancier.
  /// </summary>
  [HasSelfValidation, Serializable]
  public class PaymentScheduleReportSetupContext : BaseReportSetupContext
  {
    /// <summary>
    /// EntryID only points to one entry when FromEntry is true.
    /// </summary>
    public Guid EntryID { get; set; }
    public Boolean FromEntry { get; set; }
  }

  /// <summary>
  /// Classe décrivant une ligne d'escompte de l'état.
  /// </summary>
  [Serializable]
  public class PaymentScheduleSettlementItemReportLine
  {
    /// <summary>
    /// A settlement applied to the receivable; Discount is kept apart from Amount, and Balance is
    /// what remains after both.
    /// </summary>
    public Guid Id { get; set; }
    public string Number { get; set; }
    public DateTime Date { get; set; }      
    public decimal Amount { get; set; }
    public decimal Discount { get; set; }
    public decimal Balance { get; set; }
    public int Days { get; set; }
  };

}
