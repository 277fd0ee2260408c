/*
 * Names the three receipt sources a deposit slip transaction can come from. Data contract
 * serialization carries them by name.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Invoicing.Common.Shared
{
    [DataContract]
    public enum DepositSlipTransactionSource
    {
        [EnumMember]
        ARReceipt,
        [EnumMember]
        SaleReceipt,
        [EnumMember]
        ExternalReceipt,
    }
}
