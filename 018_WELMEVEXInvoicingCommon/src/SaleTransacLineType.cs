/*
 * Lists the kinds of sale transaction line, with fixed values 0 to 3. Data contract serialization
 * carries them by member name.
 */
using System.Runtime.Serialization;

namespace WELMEVEX.Invoicing.Common
{
    [DataContract]
    public enum SaleTransacLineType
    {
        [EnumMember]
        Recevable = 0,
        [EnumMember]
        Sale = 1,
        [EnumMember]
        Transport = 2,
        [EnumMember]
        Tax = 3,
    }
}
