namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// Selects between the customers on hold report and the order journal report.
    /// </summary>
    public enum OrderReportType
    {
        CustomerOnHold,
        Journal
    }
}
