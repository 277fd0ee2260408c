/*
 * Carries, over a data contract, whether a transaction needs credit authorization, the credit
 * status of the client and of the bill-to party, and the transaction total.
 */
using WELMEVEX.Core.Common;
using System.Runtime.Serialization;

namespace WELMEVEX.AR.Common.Shared
{
    [DataContract]
    public class CreditAuthorizationInfo
    {
        [DataMember]
        public bool AuthorizationRequired { get; set; }
        [DataMember]
        public CreditStatusInfo ClientCreditStatus { get; set; }
        [DataMember]
        public CreditStatusInfo BillToCreditStatus { get; set; }
        [DataMember]
        public decimal CurrentTransactionTotal { get; set; }
    }
}
