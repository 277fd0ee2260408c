/*
 * Carries a delivery slip's company header details and its delivery lines as one report result.
 */
using WELMEVEX.Inv.Common.Shared;
using WELMEVEX.Inv.Common.Shared.DeliverySlip;
using WELMEVEX.Inv.Common.Shared.Reports;
using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{
    public class DeliverySlipReportResult : ISupportCompanyInfoHeader, IReportResult
    {
        public string CompanyName { get; set; }
        public string CompanyAddress { get; set; }

        public byte[] CompanyLogo { get; set; }

        public bool IsCompanyZipCodeOnAddressLine { get; set; }

        public DeliveryLine[] Lines { get; set; }

        #region IReportResult members

        object[] IReportResult.Lines
        {
            get
            {
                // Returns the typed DeliveryLine array as object[] through array covariance, so it
                // is null whenever Lines was never set.
                return this.Lines;
            }
        }

        #endregion
    }
}
