/*
 * Describes one tax entry for a purchase order report, holding its identifying strings and amount;
 * PurchaseOrderReportLine carries an array of these in TaxDescriptions.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Inv.Common.Shared.PurchaseOrderReport
{
    [DataContract]
    public class PurchaseOrderReportTaxDescriptionLine
    {
        [DataMember]
        public string TaxAbbrev { get; set; }

        [DataMember]
        public string TaxNumber { get; set; }

        [DataMember]
        public string ExemptionNumber { get; set; }

        [DataMember]
        public string TaxCode { get; set; }

        [DataMember]
        public decimal TaxAmount { get; set; }

        [DataMember]
        public string TaxationNumber { get; set; }
    }
}
