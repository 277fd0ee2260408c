/*
 * Serializable snapshot of one party's credit position in a currency: bill and unused-receipt
 * totals, a grand total, the amount due past a date limit, the credit line and available credit,
 * and insufficient-funds and credit-notice figures. CreditAuthorizationInfo holds two of these.
 */
using WELMEVEX.Core.Common;
using System.Runtime.Serialization;

namespace WELMEVEX.AR.Common.Shared
{
    [DataContract]
    public class CreditStatusInfo
    {
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public decimal TotalBills { get; set; }
        [DataMember]
        public decimal UnusedReceiptsTotal { get; set; }
        [DataMember]
        public decimal GrandTotal { get; set; }
        [DataMember]
        public decimal TotalDueOverDateLimit { get; set; }
        [DataMember]
        public decimal CreditLine { get; set; }
        [DataMember]
        public decimal AvailableCredit { get; set; }
        [DataMember]
        public decimal InsufficientFundsCheck { get; set; }
        [DataMember]
        public short CreditNotices { get; set; }
        [DataMember]
        public string CreditLineType { get; set; }
    }
}
