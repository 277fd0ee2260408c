/*
 * Transaction kinds with explicit values 0 to 6, None being zero.
 */
using System.Runtime.CompilerServices;

namespace WELMEVEX.Accounting.Common
{
    public enum TransactionType
    {
        None = 0,
        Entry = 1,
        Cheque = 2,
        Deposit = 3,
        Pending = 4,
        Adjustement = 5,
        Opening = 6
    }
}
