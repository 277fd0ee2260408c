/*
 * Defines the data for a purchase history report. The setup context carries the chosen template,
 * format type and a by-month chart flag. The result pairs that context with an array of
 * per-customer lines, and each line holds contact details plus a list of receivable data. The
 * result exposes its typed Lines array through IReportResult as object[].
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using WELMEVEX.CRM.Common.Shared.Reports;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.AR.Common.Shared.CustomerListReport;

namespace WELMEVEX.AR.Common.Shared.PurchaseHistoryReport
{
  [Serializable]
  public class PurchaseHistoryReportLine
  {
    public PurchaseHistoryReportLine()
    {
      // A new line starts with an empty ReceivableDatas list and empty strings for number, name,
      // address, country and email, so these are never null on a fresh line; Phones, city, zip
      // code and the remaining strings stay null until set.
      ReceivableDatas = new List<ReceivableData>();
      CustomerNumber = string.Empty;
      CustomerName = string.Empty;
      CustomerAddress = string.Empty;
      CustomerCountry = string.Empty;
      CustomerEmail = string.Empty;
    }

    public string CurrencyInfo { get; set; }
    public string SortingInfo { get; set; }
    /// <summary>
    /// CustomerId is nullable so a line can carry no customer; SalesRepId and TerritoryId are not
    /// nullable and read Guid.Empty when never assigned.
    /// </summary>
    public Guid? CustomerId { get; set; }
    public Guid SalesRepId { get; set; }
    public Guid TerritoryId { get; set; }
    public string CustomerNumber { get; set; }
    public string CustomerName { get; set; }
    public string CustomerFirstNameCareOf { get; set; }
    public string CustomerAddress { get; set; }
    public string CustomerCityRegionZipCode { get; set; }
    public string CustomerCity { get; set; }
    public string CustomerZipCode { get; set; }
    public string CustomerCountry { get; set; }
    public string CustomerEmail { get; set; }
    public IList<PhoneLine> Phones { get; set; }
    public List<ReceivableData> ReceivableDatas { get; set; }
    public bool IsSummary { get; set; }
  }

  [Serializable]
  public class PurchaseHistoryReportResult : IReportResult
  {
    public PurchaseHistoryReportSetupContext Context { get; set; }

    public PurchaseHistoryReportLine[] Lines { get; set; }

    #region IReportResult members
    /// <summary>
    /// The explicit interface member returns the same typed array, so callers working through
    /// IReportResult see the lines as object[]; a null Lines comes back as null.
    /// </summary>
    object[] IReportResult.Lines { get { return Lines; } }
    #endregion
  }

  [HasSelfValidation]
  public class PurchaseHistoryReportSetupContext : BaseReportSetupContext
  {
    #region Constructeur(s)
    public PurchaseHistoryReportSetupContext() { }
    #endregion

    public Guid SelectedTemplateReportId { get; set; }
    public string FormatType { get; set; }
    public bool IsChartByMonth { get; set; }
  }
}
