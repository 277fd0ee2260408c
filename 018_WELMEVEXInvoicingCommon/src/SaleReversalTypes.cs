/*
 * Lists four ways to reverse a sale. The DataContract and EnumMember marks make data contract
 * serialization carry the member names.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Invoicing.Common
{
    [DataContract]
    public enum SaleReversalTypes
    {
        [EnumMember]
        AutomatedAtInvoiceDate,
        [EnumMember]
        AutomatedAtTodayDate,
        [EnumMember]
        ManualWithTrace,
        [EnumMember]
        ManualWithoutTrace
    }
}
